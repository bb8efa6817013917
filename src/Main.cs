/*
 * Loads as a BepInEx IL2CPP plugin and installs this assembly's Harmony patches.
 */
using BepInEx.IL2CPP;
using HarmonyLib;

namespace NoGhostEnemy
{
    [BepInEx.BepInPlugin("NoGhostEnemy", "NoGhostEnemy", "1.0.0")]
    public class EntryPoint : BasePlugin
    {
        private Harmony m_Harmony;
        public override void Load()
        {
            m_Harmony = new Harmony("NoGhostEnemy");
            // PatchAll finds every HarmonyPatch class in this assembly, so both hit-react prefixes
            // take effect here.
            m_Harmony.PatchAll();
        }
    }
}
