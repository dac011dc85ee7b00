// Stand-in for Unity's Resources: an asset is the JSON file Resources/<name>.json beside the
// program, read into a new ScriptableObject.
using System;
using System.IO;
using Newtonsoft.Json;

namespace UnityEngine
{
    public static class Resources
    {
        public static T Load<T>(string path) where T : ScriptableObject
        {
            string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".json");
            if (!File.Exists(file))
                return null;
            T asset = ScriptableObject.CreateInstance<T>();
            asset.name = path;
            JsonConvert.PopulateObject(File.ReadAllText(file), asset);
            return asset;
        }
    }
}
