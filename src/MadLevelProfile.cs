/*
 * Keeps integer settings by key in memory, loads them once from profile.txt as key=value lines
 * when the class is first used, and rewrites the whole file on Save. Sets change only memory until
 * Save runs.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
namespace MadLevelManager {
/// <summary>
/// Integers stored by key; Save writes them to profile.txt, which the next start loads.
/// </summary>
public static class MadLevelProfile {
    private const string FilePath = "profile.txt";
    private static readonly Dictionary<string, int> values = new();
    static MadLevelProfile() {
        if (File.Exists(FilePath)) {
            foreach (var line in File.ReadAllLines(FilePath)) {
                var pair = line.Split('=');
                // For the line "a=5", the key is a and the value is 5. A repeated key keeps the
                // last value.
                values[pair[0]] = int.Parse(pair[1]);
            }
        }
    }
    public static int GetProfileInteger(string key, int defaultValue) {
        // A missing key returns defaultValue without storing it.
        return values.GetValueOrDefault(key, defaultValue);
    }
    public static void SetProfileInteger(string key, int value) {
        values[key] = value;
    }
    public static void Save() {
        File.WriteAllLines(FilePath, values.Select(pair => pair.Key + "=" + pair.Value));
    }
}
}
