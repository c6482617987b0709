// Stand-in for BepInEx, the mod loader.
using System.Reflection;

namespace BepInEx
{
    public class BepInPlugin(string guid, string name, string version) : Attribute
    {
        public string Name = name;
    }

    public class PluginInfo { public string Location; }

    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        public PluginInfo Info;
        protected Logging.ManualLogSource Logger;

        protected BaseUnityPlugin()
        {
            Info = new PluginInfo { Location = GetType().Assembly.Location };
            Logger = new Logging.ManualLogSource(GetType().GetCustomAttribute<BepInPlugin>().Name);
        }
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource(string name)
    {
        /// <summary>
        /// Writes straight to the console; a BepInEx log source only raises an event for its
        /// listeners.
        /// </summary>
        public void LogInfo(object message) => Console.WriteLine($"[Info: {name}] {message}");
        public void LogError(object message) => Console.WriteLine($"[Error: {name}] {message}");
    }

    public static class Logger
    {
        public static ManualLogSource CreateLogSource(string name) => new ManualLogSource(name);
    }
}
