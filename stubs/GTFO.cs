// Stand-in for the game GTFO: only the enemy types and members NoGhostEnemy uses.
using System.Runtime.CompilerServices;
using SNetwork;

namespace SNetwork
{
    public enum NodeUpdateMode { NORMAL_UPDATE, GHOST_UPDATE }
}

namespace Enemies
{
    public enum ES_HitreactType { Light, Dead }

    public class EnemyAgent { public NodeUpdateMode UpdateMode { get; internal set; } }

    public class EnemyUpdateManager
    {
        public static EnemyUpdateManager Current { get; } = new();
        public void Register(EnemyAgent agent, NodeUpdateMode mode) => agent.UpdateMode = mode;
    }

    public class ES_Hitreact
    {
        public EnemyAgent m_enemyAgent;
        [MethodImpl(MethodImplOptions.NoInlining)] public void ActivateState(ES_HitreactType hitreactType) { }
    }

    public class ES_HitreactFlyer
    {
        public EnemyAgent m_enemyAgent;
        [MethodImpl(MethodImplOptions.NoInlining)] public void ActivateState(ES_HitreactType hitreactType) { }
    }
}
