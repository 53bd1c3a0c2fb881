// Stand-in for Unity's UnityEngine.Resources, so the scripts run outside the engine: Load(path) gives the TextAsset
// of the file at that path, extension left off, under the Resources folder beside the program, or null.
using System;
using System.IO;

namespace UnityEngine
{
    public static class Resources
    {
        public static Object Load(string path)
        {
            string file = Path.Combine(AppContext.BaseDirectory, "Resources", path);
            string dir = Path.GetDirectoryName(file);
            if (Directory.Exists(dir))
            {
                foreach (string found in Directory.GetFiles(dir, Path.GetFileName(file) + ".*"))
                {
                    return new TextAsset(File.ReadAllText(found));
                }
            }
            return null;
        }
    }
}
