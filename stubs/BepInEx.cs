// Stand-in for BepInEx IL2CPP: only the members NoGhostEnemy uses.
using System;
using System.Collections.Generic;

namespace BepInEx
{
    /// <summary>
    /// Discards its arguments; BepInEx keeps them as plugin GUID, name, version.
    /// </summary>
    public class BepInPlugin : Attribute { public BepInPlugin(string guid, string name, string version) { } }
}

namespace BepInEx.IL2CPP
{
    public abstract class BasePlugin { public abstract void Load(); }
}

namespace BepInEx.Logging
{
    public enum LogLevel { Error, Message, Debug }

    public static class Logger { public static List<ManualLogSource> Sources { get; } = new(); }

    public class ManualLogSource(string name)
    {
        public void Log(LogLevel level, object data) => Console.WriteLine($"[{level}: {name}] {data}");
        public void LogMessage(object data) => Log(LogLevel.Message, data);
    }
}
