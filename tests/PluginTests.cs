/*
 * Checks that a hit of 5 on a three-section rock adds one RPC per section at 50, but only when a
 * local player is set.
 */
using System.Collections.Generic;
using SeleniumMineBoom;
using Xunit;

public class PluginTests
{
    // Started once, as the loader does; a second start would patch twice.
    static PluginTests() => new SeleniumPlugin();

    static List<string> Hit(Player local)
    {
        Player.m_localPlayer = local;
        var rock = new MineRock5(3);
        var hit = new HitData { m_damage = { m_damage = 5 } };
        rock.Damage(hit);
        // The caller's HitData must still hold 5 after the plugin's extra calls.
        Assert.Equal(5, hit.m_damage.m_damage);
        return rock.m_nview.m_sent;
    }

    [Fact]
    public void LocalPlayerHitsEverySection() =>
        Assert.Equal(["Damage 5 0", "Damage 50 0", "Damage 50 1", "Damage 50 2"], Hit(new Player()));

    [Fact]
    public void NoLocalPlayerAddsNothing() => Assert.Equal(["Damage 5 0"], Hit(null));
}
