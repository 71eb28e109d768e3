/*
 * Postfix on MineRock5.Damage that, when a local player exists, re-sends the same hit to every hit
 * area through the rock's network view at tenfold damage.
 */
using BepInEx.Configuration;
using HarmonyLib;
using UnityEngine;
using System.Collections.Generic;
using System.Reflection.Emit;

namespace SeleniumMineBoom
{
    [HarmonyPatch]
    public static class Patches
    {
         [HarmonyPostfix]
         [HarmonyPatch(typeof(MineRock5), "Damage")]
         public static void MineRock5_Damage(MineRock5 __instance, ZNetView ___m_nview, List<HitArea> ___m_hitAreas, EffectList ___m_destroyedEffect, HitData hit)
         {
            if(Player.m_localPlayer != null)
            {
                 // The original value is saved because the loop writes into the caller's HitData,
                 // so 5 becomes 50 for each area and is then put back.
                 float damage = hit.m_damage.m_damage;
                 for(int area = 0; area < ___m_hitAreas.Count; area++)
                 {
                         hit.m_damage.m_damage = damage * 10;
                         ___m_nview.InvokeRPC("Damage", hit, area);
                 }
                 hit.m_damage.m_damage = damage;
         }
         }
         
    }
}
