// Stand-in for the Unity engine. A bundle is a text file naming one clip a line; as on Windows,
// a '\' in its path separates folders.
namespace UnityEngine
{
    public class Object
    {
        public string name;

        public static implicit operator bool(Object obj) => obj != null;
    }

    public class MonoBehaviour : Object { }

    public class AudioClip : Object { }

    public class AssetBundle : Object
    {
        private string[] names;

        public static AssetBundle LoadFromFile(string path)
        {
            path = path.Replace('\\', '/');
            return File.Exists(path) ? new AssetBundle { names = File.ReadAllLines(path) } : null;
        }

        public T[] LoadAllAssets<T>() where T : Object, new() => names.Select(n => new T { name = n }).ToArray();
    }
}
