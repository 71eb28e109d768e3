/*
 * Constants combined in the plugin attribute; Guid also names the Harmony instance.
 */
namespace SeleniumMineBoom
{
    public static class PluginInfo
    {
        public const string Name = "VelriVik";
        public const string Guid = "SeleniumMineBoom";
        public const string Version = "1.0";
    }
}
