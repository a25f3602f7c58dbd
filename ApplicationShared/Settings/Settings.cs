/*
 * Every get rereads the whole settings file. Every put rereads it, changes one entry and writes
 * all entries back, so no state is held between calls.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Config
{
    /// <summary>
    /// Named string settings kept as "name=value" lines in one file under the user's
    /// application-data folder, so they survive a restart.
    /// </summary>
    public class Settings
    {
        private static readonly string path = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "CustomNames", "settings.txt");

        public string GetSetting(string name, string defaultValue)
        {
            string value;
            return Read().TryGetValue(name, out value) ? value : defaultValue;
        }

        public void PutSetting(string name, string value)
        {
            var settings = Read();
            settings[name] = value;

            // Creates the CustomNames folder on the first save and does nothing if the folder
            // already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            var lines = new List<string>();
            foreach (var setting in settings)
                lines.Add(setting.Key + "=" + setting.Value);
            File.WriteAllLines(path, lines);
        }

        private static Dictionary<string, string> Read()
        {
            var settings = new Dictionary<string, string>();
            if (File.Exists(path))
            {
                foreach (var line in File.ReadAllLines(path))
                {
                    // Splits at the first '=', so a value may itself contain '=': "a=b=c" gives
                    // name "a" and value "b=c". Lines with no '=' or with an empty name are
                    // skipped, and a later line with the same name wins.
                    int split = line.IndexOf('=');
                    if (split > 0)
                        settings[line.Substring(0, split)] = line.Substring(split + 1);
                }
            }
            return settings;
        }
    }
}
