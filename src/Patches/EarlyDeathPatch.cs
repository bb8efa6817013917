/*
 * Prefixes on the two hit-react state classes act when a Dead hit reaction is about to activate.
 * An enemy still on normal updates is then registered with the update manager under ghost update
 * mode. One patch covers ordinary enemies and the other covers flyers, with the same logic. As
 * Harmony prefixes, they run before the original ActivateState.
 */
using Enemies;
using HarmonyLib;
using SNetwork;

namespace NoGhostEnemy
{
    [HarmonyPatch(typeof(ES_Hitreact), "ActivateState")]
    internal static class Patch_EarlyDeath
    {
        internal static void Prefix(ES_Hitreact __instance, ES_HitreactType hitreactType)
        {
            // Register dying enemies that are still fully updated as ghosts
            if (hitreactType == ES_HitreactType.Dead)
            {
                var enemyAgent = __instance.m_enemyAgent;
                // Enemies already in any other update mode are left as they are, so they are not
                // registered again.
                if (enemyAgent.UpdateMode == NodeUpdateMode.NORMAL_UPDATE)
                {
                    EnemyUpdateManager.Current.Register(enemyAgent, NodeUpdateMode.GHOST_UPDATE);
                }
            }
        }
    }

    [HarmonyPatch(typeof(ES_HitreactFlyer), "ActivateState")]
    internal static class Patch_EarlyDeathFlyer
    {
        internal static void Prefix(ES_HitreactFlyer __instance, ES_HitreactType hitreactType)
        {
            // Register dying enemies that are still fully updated as ghosts
            if (hitreactType == ES_HitreactType.Dead)
            {
                var enemyAgent = __instance.m_enemyAgent;
                if (enemyAgent.UpdateMode == NodeUpdateMode.NORMAL_UPDATE)
                {
                    EnemyUpdateManager.Current.Register(enemyAgent, NodeUpdateMode.GHOST_UPDATE);
                }
            }
        }
    }
}
