/*
 * Replaces another mod's softness calculation with one derived from a def's heat and cold
 * insulation stats, installed by patching this assembly's Harmony-annotated classes when the mod
 * is constructed.
 */
using HarmonyLib;
using RimWorld;
using Verse;

namespace SoftWarmBedsRebalanced
{
    [HarmonyPatch]
    public static class HarmonyPatches
    {
        [HarmonyPatch(typeof(SoftWarmBeds.SoftWarmBeds_SpecialInjector), "CalculateSoftness")]
        public static bool Prefix(ref float __result, ThingDef def)
        {
            // Stats absent from the list read as 0; with cold 20 and heat 10 the result is (20 + 5
            // - 12 - 0.25) / 100 = 0.1275.
            float hotStat = StatUtility.GetStatValueFromList(def.statBases, StatDefOf.StuffPower_Insulation_Heat, 0f);
            float coldStat = StatUtility.GetStatValueFromList(def.statBases, StatDefOf.StuffPower_Insulation_Cold, 0f);

            // Insulation means resist temperature change, cold and warm.
            __result = (coldStat + (hotStat / 2) - 12 - 0.25f) / 100;

            // Prefix returns false and skips original method.
            return false;
        }
    }

    public class Mod_SoftWarmBedsRebalanced : Mod
    {
        public Mod_SoftWarmBedsRebalanced(ModContentPack content) : base(content)
        {
            Log.Message("Softness Recalculated");
            var harmony = new Harmony("softwarmbedsreblanced");
            // Scans this assembly for HarmonyPatch attributes, so the prefix above is applied
            // here.
            harmony.PatchAll(System.Reflection.Assembly.GetExecutingAssembly());
        }


    }
}
