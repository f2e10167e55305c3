// Stand-in for the Unity engine: PlayerPrefs, a key/value store kept in a file.
// The file is PLAYERPREFS_FILE if that is set, else PlayerPrefs.txt in the working folder;
// it is read at first use and written by Save.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static Dictionary<string, object> values;

        static string FilePath => Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "PlayerPrefs.txt";

        static Dictionary<string, object> Values
        {
            get
            {
                if (values == null)
                {
                    values = new Dictionary<string, object>();
                    if (File.Exists(FilePath))
                        foreach (string[] f in File.ReadAllLines(FilePath).Select(l => l.Split('\t')).Where(f => f.Length == 3))
                            values[f[1]] = f[0] == "int" ? int.Parse(f[2], CultureInfo.InvariantCulture)
                                : (object)float.Parse(f[2], CultureInfo.InvariantCulture);
                }
                return values;
            }
        }

        public static float GetFloat(string key, float defaultValue) => Values.TryGetValue(key, out object v) && v is float f ? f : defaultValue;

        public static void SetFloat(string key, float value) => Values[key] = value;

        public static int GetInt(string key, int defaultValue) => Values.TryGetValue(key, out object v) && v is int i ? i : defaultValue;

        public static void SetInt(string key, int value) => Values[key] = value;

        public static void Save() =>
            File.WriteAllLines(FilePath, Values.Select(p =>
                (p.Value is int ? "int" : "float") + "\t" + p.Key + "\t" + ((IFormattable)p.Value).ToString("R", CultureInfo.InvariantCulture)));
    }
}
