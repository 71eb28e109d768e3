/*
 * Plugin entry point: on load it binds settings, applies every Harmony patch in the assembly and
 * exposes the BepInEx logger through a static property.
 */
using BepInEx;
using BepInEx.Configuration;
using BepInEx.Logging;
using HarmonyLib;
using System;

namespace SeleniumMineBoom
{
    [BepInPlugin(PluginInfo.Guid + "-" + PluginInfo.Name, PluginInfo.Guid, PluginInfo.Version)]
    public class SeleniumPlugin : BaseUnityPlugin
    {
        public static ManualLogSource Log { get; private set; }

        public static class Settings
        {
            public static void BindConfig(ConfigFile configFile)
            {
                
            }
        }

        private void Awake()
        {
            Settings.BindConfig(Config);

            var harmony = new Harmony(PluginInfo.Guid);
            harmony.PatchAll();

            // Set after patching, so Log is still null while PatchAll runs.
            Log = Logger;
        }
    }
}
