// Example host: loads NoGhostEnemy as BepInEx would and hits the enemies given as GTFO would.
#:project ../src/NoGhostEnemy.csproj
#:property PublishAot=false
using Enemies;
using SNetwork;

// Load runs first so the patches are in place before any hit below.
new NoGhostEnemy.EntryPoint().Load();
foreach (var arg in args)
{
    // Each argument is kind:mode:hitreact, so ground:NORMAL_UPDATE:Dead prints GHOST_UPDATE.
    var part = arg.Split(':');
    var agent = new EnemyAgent();
    EnemyUpdateManager.Current.Register(agent, Enum.Parse<NodeUpdateMode>(part[1]));
    var type = Enum.Parse<ES_HitreactType>(part[2]);
    if (part[0] == "ground") new ES_Hitreact { m_enemyAgent = agent }.ActivateState(type);
    else if (part[0] == "flyer") new ES_HitreactFlyer { m_enemyAgent = agent }.ActivateState(type);
    else throw new ArgumentException($"unknown kind: {part[0]}");
    Console.WriteLine($"{arg} -> {agent.UpdateMode}");
}
