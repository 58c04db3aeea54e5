/*
 * Draws an IMGUI panel that shows setup instructions in edit mode and, in play mode, shows and
 * edits two integers held in MadLevelProfile. The points and lives properties read and write the
 * profile on every access, so each button click writes through to it, while Save runs only from
 * the Flush Now button.
 */
using UnityEngine;

[ExecuteInEditMode]
public class MLMES2ExampleGUI : MonoBehaviour {

    private bool hasData;

    public int points {
        get {
            return MadLevelManager.MadLevelProfile.GetProfileInteger("points", 0);
        }
        set {
            MadLevelManager.MadLevelProfile.SetProfileInteger("points", value);
        }
    }

    public int lives {
        get {
            // Lives default to 3 when the profile has no entry.
            return MadLevelManager.MadLevelProfile.GetProfileInteger("lives", 3);
        }
        set {
            MadLevelManager.MadLevelProfile.SetProfileInteger("lives", value);
        }
    }

    void OnEnable() {
        hasData = true;
    }
    
	/// <summary>
	/// ExecuteInEditMode makes this run outside play mode too, so Application.isPlaying picks the
	/// branch.
	/// </summary>
	void OnGUI () {
        GUILayout.BeginVertical();
	
        if (Application.isPlaying) {
            OnGUIPlaying();
        } else {
            OnGUINotPlaying();
        }

        GUILayout.EndVertical();
	}

    void OnGUINotPlaying() {
        GUILayout.Label("This scene is used to test Easy Save 2 backends.\n" +
                        "Setup your backend based on documentation, hit the Play button\n" +
                        "and watch the console!");
    }

    void OnGUIPlaying() {
        if (!hasData) {
            GUILayout.Label("Downloading save data...");
            return;
        }

        GUILayout.Label("Points: " + points);
        GUILayout.Label("Lives: " + lives);

        if (GUILayout.Button("+ 50 points")) {
            // Reads the profile, adds 50, then writes the sum back.
            points += 50;
        }
        if (GUILayout.Button("- 50 points")) {
            points -= 50;
        }

        if (GUILayout.Button("+ 1 life")) {
            lives++;
        }
        if (GUILayout.Button("- 1 life")) {
            lives--;
        }

        if (GUILayout.Button("Flush Now")) {
            MadLevelManager.MadLevelProfile.Save();
        }
    }
}
