/*
 * Wraps a BepInEx log source named NoGhostEnemy, created once in the static constructor, behind
 * static helpers; Verbose discards its input.
 */
using BepInEx.Logging;

namespace NoGhostEnemy
{
    internal static class NoGhostEnemyLogger
    {
        private static readonly ManualLogSource _logger;

        static NoGhostEnemyLogger()
        {
            _logger = new ManualLogSource("NoGhostEnemy");
            // Adding the source to Logger.Sources lets BepInEx's registered listeners receive its
            // entries.
            BepInEx.Logging.Logger.Sources.Add(_logger);
        }

        private static string Format(object msg) => msg.ToString();

        public static void Info(object data) => _logger.LogMessage(Format(data));

        public static void Verbose(object data) { }

        public static void Debug(object data) => _logger.Log(LogLevel.Debug, Format(data));

        public static void Error(object data) => _logger.Log(LogLevel.Error, Format(data));
    }
}
