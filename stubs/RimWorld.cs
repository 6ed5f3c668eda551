// Stand-in for the game and the SoftWarmBeds mod: the members the mod calls, and a Main that loads it.
using System;
using System.Collections.Generic;
using System.Reflection;
using RimWorld;
using Verse;

namespace Verse
{
    public class ModContentPack { }
    /// <summary>
    /// Ignores content, whereas RimWorld's Mod keeps it for its Content property.
    /// </summary>
    public abstract class Mod { protected Mod(ModContentPack content) { } }
    public static class Log { public static void Message(string text) => Console.WriteLine(text); }
    public class StatDef { }
    /// <summary>
    /// statBases is a dictionary here, whereas RimWorld uses a list of StatModifier.
    /// </summary>
    public class ThingDef { public Dictionary<StatDef, float> statBases = new Dictionary<StatDef, float>(); }
}

namespace RimWorld
{
    public static class StatDefOf { public static StatDef StuffPower_Insulation_Cold = new StatDef(), StuffPower_Insulation_Heat = new StatDef(); }
    public static class StatUtility { public static float GetStatValueFromList(Dictionary<StatDef, float> statBases, StatDef stat, float defaultValue) => statBases.TryGetValue(stat, out var value) ? value : defaultValue; }
}

namespace SoftWarmBeds
{
    public static class SoftWarmBeds_SpecialInjector
    {
        public static float CalculateSoftness(ThingDef def) => StatUtility.GetStatValueFromList(def.statBases, StatDefOf.StuffPower_Insulation_Cold, 0f) / 100;

        public static void Main(string[] args)
        {
            Activator.CreateInstance(Array.Find(Assembly.LoadFrom(args[0]).GetTypes(), type => type.IsSubclassOf(typeof(Mod))), new ModContentPack());
            var def = new ThingDef { statBases = { [StatDefOf.StuffPower_Insulation_Cold] = float.Parse(args[1]), [StatDefOf.StuffPower_Insulation_Heat] = float.Parse(args[2]) } };
            Console.WriteLine(CalculateSoftness(def));
        }
    }
}
