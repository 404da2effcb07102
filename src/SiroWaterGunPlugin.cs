/*
 * A BepInEx plugin whose Awake applies every Harmony patch in its own assembly, then registers the
 * plugin's folder with OtherLoader for direct loading under the name "sirowattergun".
 */
using BepInEx;
using HarmonyLib;
using OtherLoader;
using System.Reflection;
using System.IO;

namespace MelleRen.SiroWaterGun
{
    [BepInPlugin("MelleRen.SiroWaterGun", "SiroWaterGun", "1.0.0")]
    public partial class SiroWaterGunPlugin : BaseUnityPlugin
    {
        private static readonly string BasePath;
        internal new static BepInEx.Logging.ManualLogSource Logger;
        static SiroWaterGunPlugin()
        {
            // Resolved once, from the folder holding the plugin DLL, before any Awake runs.
            BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }
        private void Awake()
        {
            // Exposes the instance logger through a static field so other code in the plugin can
            // log.
            Logger = base.Logger;
            LoadAssets();
        }
        private void LoadAssets()
        {
            // Patches every Harmony-attributed class in this assembly, all under one ID.
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "MelleRen.SiroWaterGun");
            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "MelleRen.SiroWaterGun", "", "", "sirowattergun", "");
        }
    }
}
