// Stand-in for Unity's PlayerPrefs: the keys live in a plain JSON text file, read when first used
// and written by Save (and so on quit), so a saved game survives a new launch.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    /// <summary>
    /// Keeps ints, floats and strings in three maps. The file is read into memory on the first
    /// access, or again after Open; every get and set works on that copy. Setting a key first
    /// removes it from all three maps, so a key holds one type at a time.
    /// </summary>
    public static class PlayerPrefs
    {
        class Store
        {
            public Dictionary<string, int> ints { get; set; } = new Dictionary<string, int>();
            public Dictionary<string, float> floats { get; set; } = new Dictionary<string, float>();
            public Dictionary<string, string> strings { get; set; } = new Dictionary<string, string>();
        }

        static string path = "PlayerPrefs.json";
        static Store store;

        static Store Keys
        {
            get
            {
                if (store == null)
                    store = File.Exists(path) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(path)) : new Store();
                return store;
            }
        }

        /// <summary>
        /// Uses another file from now on, as a test does to start from its own save.
        /// </summary>
        public static void Open(string file)
        {
            path = file;
            store = null;
        }

        public static void Save()
        {
            File.WriteAllText(path, JsonSerializer.Serialize(Keys));
        }

        public static bool HasKey(string key)
        {
            return Keys.ints.ContainsKey(key) || Keys.floats.ContainsKey(key) || Keys.strings.ContainsKey(key);
        }

        public static void DeleteAll()
        {
            store = new Store();
        }

        public static void SetInt(string key, int value)
        {
            DeleteKey(key);
            Keys.ints[key] = value;
        }

        public static void SetFloat(string key, float value)
        {
            DeleteKey(key);
            Keys.floats[key] = value;
        }

        public static void SetString(string key, string value)
        {
            DeleteKey(key);
            Keys.strings[key] = value;
        }

        public static int GetInt(string key, int defaultValue = 0)
        {
            return Keys.ints.TryGetValue(key, out int value) ? value : defaultValue;
        }

        public static float GetFloat(string key, float defaultValue = 0f)
        {
            return Keys.floats.TryGetValue(key, out float value) ? value : defaultValue;
        }

        public static string GetString(string key, string defaultValue = "")
        {
            return Keys.strings.TryGetValue(key, out string value) ? value : defaultValue;
        }

        public static void DeleteKey(string key)
        {
            Keys.ints.Remove(key);
            Keys.floats.Remove(key);
            Keys.strings.Remove(key);
        }
    }
}
