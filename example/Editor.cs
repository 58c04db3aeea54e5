// The start: does the Unity editor's part; each typed line clicks the button of that label.
using System;
using UnityEngine;
public static class Editor {
    public static void Main() {
        var gui = new MLMES2ExampleGUI();
        gui.SendMessage("OnEnable");
        gui.SendMessage("OnGUI");
        Application.isPlaying = true;
        gui.SendMessage("OnGUI");
        string line;
        while ((line = Console.ReadLine()) != null) {
            GUILayout.clicked = line;
            gui.SendMessage("OnGUI");
            GUILayout.clicked = null;
            gui.SendMessage("OnGUI");
        }
    }
}
