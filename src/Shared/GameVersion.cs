using System.Reflection;

namespace Cross_platform.Shared;

/// <summary>
/// Two facts about the build: the protocol number (bump it on any wire-layout
/// change) and a display label made of that number plus the short git commit
/// baked in at publish time, so the label tells which build is running.
/// </summary>
public static class GameVersion
{
    /// <summary>Wire protocol revision. Bump on any packet-layout change.</summary>
    public const int Protocol = 9;

    public static string Label
    {
        get
        {
            // Missing attribute gives "", which falls through to "dev" below.
            var full = typeof(GameVersion).Assembly
                .GetCustomAttribute<AssemblyInformationalVersionAttribute>()
                ?.InformationalVersion ?? "";
            int plus = full.IndexOf('+');
            // Needs at least 7 characters after '+'. "1.0.0+3f9c2a1b" gives "3f9c2a1"; with no '+'
            // or a shorter suffix the label becomes "v9 (dev)".
            string commit = plus >= 0 && full.Length > plus + 7
                ? full.Substring(plus + 1, 7)
                : "dev";
            return $"v{Protocol} ({commit})";
        }
    }
}
