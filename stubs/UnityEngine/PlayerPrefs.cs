// Stand-in for the Unity engine's PlayerPrefs: keys kept in memory, read from a plain text file on
// first use and written to it by Save(). The file is PlayerPrefs.txt in the working directory
// unless the environment variable PLAYERPREFS names another. A line is: int|string TAB key TAB value.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static Dictionary<string, object> keys;

        static string FileName => Environment.GetEnvironmentVariable("PLAYERPREFS") ?? "PlayerPrefs.txt";

        static Dictionary<string, object> Keys
        {
            get
            {
                if (keys == null)
                {
                    keys = new Dictionary<string, object>();
                    if (File.Exists(FileName))
                        foreach (var parts in File.ReadAllLines(FileName).Select(line => line.Split('\t', 3)))
                            keys[parts[1]] = parts[0] == "int" ? int.Parse(parts[2]) : parts[2];
                }
                return keys;
            }
        }

        public static bool HasKey(string key) => Keys.ContainsKey(key);
        public static int GetInt(string key) => Keys.TryGetValue(key, out var value) && value is int number ? number : 0;
        public static string GetString(string key) => Keys.TryGetValue(key, out var value) && value is string text ? text : "";
        public static void SetInt(string key, int value) => Keys[key] = value;
        public static void SetString(string key, string value) => Keys[key] = value;
        public static void DeleteAll() => Keys.Clear();

        public static void Save() =>
            File.WriteAllLines(FileName, Keys.Select(k => (k.Value is int ? "int" : "string") + "\t" + k.Key + "\t" + k.Value));
    }
}
