// Stand-ins for BepInEx 5, Unity and the game, which are not rebuilt: only what src/ calls.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Unlike Unity, which creates components itself and calls Awake afterwards, this stub runs
    /// Awake from the base constructor, before the subclass constructor body.
    /// </summary>
    public class MonoBehaviour
    {
        // Unity calls a component's private Awake when it creates it.
        public MonoBehaviour() => GetType().GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
    }
}

namespace BepInEx
{
    public class BepInPlugin : System.Attribute
    {
        public BepInPlugin(string guid, string name, string version) { }
    }

    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        protected Configuration.ConfigFile Config { get; } = new();
        protected Logging.ManualLogSource Logger { get; } = new();
    }
}

namespace BepInEx.Configuration { public class ConfigFile { } }

namespace BepInEx.Logging { public class ManualLogSource { } }

public class Player { public static Player m_localPlayer; }

public class EffectList { }

public class HitArea { }

public class HitData
{
    public DamageTypes m_damage;

    public struct DamageTypes { public float m_damage; }
}

public class ZNetView
{
    public List<string> m_sent = new();

    public void InvokeRPC(string method, params object[] parameters) =>
        m_sent.Add(string.Join(" ", parameters.Select(p => p is HitData h ? h.m_damage.m_damage : p).Prepend(method)));
}

public class MineRock5
{
    public ZNetView m_nview = new();
    List<HitArea> m_hitAreas;
    EffectList m_destroyedEffect = new();

    public MineRock5(int sections) => m_hitAreas = Enumerable.Range(0, sections).Select(_ => new HitArea()).ToList();

    public void Damage(HitData hit) => m_nview.InvokeRPC("Damage", hit, 0);
}
