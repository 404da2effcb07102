// Stand-ins for the game, BepInEx, OtherLoader and HarmonyX.
using System;
using System.Reflection;

// The game's part: create each plugin and wake it, as BepInEx and Unity do.
foreach (var type in Assembly.GetExecutingAssembly().GetTypes())
    if (type.GetCustomAttribute<BepInEx.BepInPlugin>() != null)
        type.GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Activator.CreateInstance(type), null);

namespace BepInEx
{
    public class BaseUnityPlugin
    {
        protected Logging.ManualLogSource Logger = new();
    }

    public class BepInPlugin(string guid, string name, string version) : Attribute;
}

namespace BepInEx.Logging
{
    public class ManualLogSource;
}

namespace OtherLoader
{
    public class OtherLoader
    {
        /// <summary>
        /// This stub only prints the call, where OtherLoader itself registers the path for loading.
        /// </summary>
        public static void RegisterDirectLoad(string path, string guid, string dependencies, string loadFirst, string loadAny, string loadLast) =>
            Console.WriteLine($"{guid}: [{loadFirst}] [{loadAny}] [{loadLast}] after [{dependencies}] from {path}");
    }
}

namespace HarmonyLib
{
    public static class HarmonyX
    {
        extension(Harmony)
        {
            public static void CreateAndPatchAll(Assembly assembly, string id) => new Harmony(id).PatchAll(assembly);
        }
    }
}
