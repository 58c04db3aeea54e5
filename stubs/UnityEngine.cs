// Stand-in for the Unity engine: only what the project calls; the GUI is drawn as text lines.
using System;
using System.Reflection;
namespace UnityEngine {
public class ExecuteInEditMode : Attribute { }
public class MonoBehaviour {
    public void SendMessage(string methodName) {
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
    }
}
public static class Application {
    public static bool isPlaying { get; set; }
}
public static class GUILayout {
    // The label of the button clicked in this pass; a pass with a click draws nothing.
    public static string clicked;
    public static void BeginVertical() { }
    public static void EndVertical() { }
    public static void Label(string text) {
        if (clicked == null) {
            Console.WriteLine(text);
        }
    }
    public static bool Button(string text) {
        Label("[" + text + "]");
        return text == clicked;
    }
}
}
