/*
 * Loads the plugin, then hits a fresh ground enemy and a fresh flying enemy with each reaction
 * type, and checks that only Dead switches them to GHOST_UPDATE.
 */
using Enemies;
using SNetwork;
using Xunit;

namespace NoGhostEnemy
{
    public class PatchTests
    {
        [Fact]
        public void Load_MakesOnlyDyingNormalEnemiesGhosts()
        {
            new EntryPoint().Load();
            foreach (var (type, mode) in new[] { (ES_HitreactType.Dead, NodeUpdateMode.GHOST_UPDATE), (ES_HitreactType.Light, NodeUpdateMode.NORMAL_UPDATE) })
            {
                // New agents start in NORMAL_UPDATE, the enum's zero value, so the Light case
                // passes only if the patch leaves them unchanged.
                EnemyAgent ground = new(), flyer = new();
                new ES_Hitreact { m_enemyAgent = ground }.ActivateState(type);
                new ES_HitreactFlyer { m_enemyAgent = flyer }.ActivateState(type);
                Assert.Equal(mode, ground.UpdateMode);
                Assert.Equal(mode, flyer.UpdateMode);
            }
        }
    }
}
