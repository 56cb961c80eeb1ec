using System.Security.Cryptography;
using System.Text;

namespace Cross_platform.Shared;

/// <summary>
/// Account validation shared by the client (live hints) and server (authority).
/// Passwords are SHA-256'd on the client before they are sent.
/// Known limit: a hash is as good as a password on the wire.
/// </summary>
public static class AccountRules
{
    public const int MinUsername = 3;
    public const int MaxUsername = 20;
    public const int MinPassword = 8;
    public const int MaxPassword = 128;

    private static readonly string[] Reserved =
    {
        "admin", "administrator", "gm", "gamemaster", "moderator",
        "mod", "system", "server", "support", "staff", "root", "daldabex"
    };

    /// <summary>Username rules; returns the first violated rule, or null when it's fine.</summary>
    public static string? CheckUsername(string name)
    {
        // Length counts UTF-16 units, but only ASCII passes the loop below, so here it equals the
        // visible character count. The rules run in order and only the first failure is reported.
        if (name.Length < MinUsername || name.Length > MaxUsername)
            return $"Account names are {MinUsername}-{MaxUsername} characters.";
        foreach (var c in name)
        {
            // ASCII only: accented or non-Latin letters are refused even though char.IsLetter
            // would accept them.
            bool ok = c is >= 'a' and <= 'z' or >= 'A' and <= 'Z' or >= '0' and <= '9' or '-' or '_';
            if (!ok)
                return "Account names use letters, digits, - and _ only.";
        }
        // The match is whole-name and case-insensitive, so "ADMIN" is refused while "admin1"
        // passes.
        if (Array.Exists(Reserved, r => string.Equals(r, name, StringComparison.OrdinalIgnoreCase)))
            return "That name is reserved.";
        return null;
    }

    public static string? CheckPassword(string password, string username)
    {
        if (password.Length < MinPassword)
            return $"Passwords need at least {MinPassword} characters.";
        if (password.Length > MaxPassword)
            return "That password is too long.";
        // Case-insensitive, so "Alice123" is refused as a password for user "alice123".
        if (string.Equals(password, username, StringComparison.OrdinalIgnoreCase))
            return "Don't use your account name as the password.";
        return null;
    }

    /// <summary>Client/server both run this: the password's wire form is hex SHA-256.</summary>
    public static string ClientHash(string password)
    {
        // Always 64 lowercase hex chars. Client and server must produce the same string, so keep
        // UTF-8 and the lowercasing in step on both sides.
        byte[] hash = SHA256.HashData(Encoding.UTF8.GetBytes(password));
        return Convert.ToHexString(hash).ToLowerInvariant();
    }
}
