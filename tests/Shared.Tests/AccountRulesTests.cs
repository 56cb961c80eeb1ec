/*
 * Checks account rules and the version label against fixed cases: each rule check returns a
 * message for a broken rule or null when none is, and the hash must match a known digest.
 */
namespace Cross_platform.Shared.Tests;

public class AccountRulesTests
{
    [Theory]
    [InlineData("Lin_99-x", null)]
    [InlineData("ab", "Account names are 3-20 characters.")]
    [InlineData("abcdefghijklmnopqrstu", "Account names are 3-20 characters.")]
    [InlineData("Lin 99", "Account names use letters, digits, - and _ only.")]
    [InlineData("ADMIN", "That name is reserved.")]
    public void CheckUsername_GivesFirstBrokenRule(string name, string? expected)
    {
        Assert.Equal(expected, AccountRules.CheckUsername(name));
    }

    [Theory]
    [InlineData("short7x", "Passwords need at least 8 characters.")]
    [InlineData(null, "That password is too long.")] // null: one character over MaxPassword
    [InlineData("ALICEALICE", "Don't use your account name as the password.")]
    [InlineData("hunter22x", null)]
    public void CheckPassword_GivesFirstBrokenRule(string? password, string? expected)
    {
        // With "aliceAlice" as the name, "ALICEALICE" matches it only when case is ignored, which
        // the expected message requires.
        Assert.Equal(expected, AccountRules.CheckPassword(password ?? new string('x', AccountRules.MaxPassword + 1), "aliceAlice"));
    }

    [Fact]
    public void ClientHash_IsLowercaseHexSha256()
    {
        Assert.Equal("5e884898da28047151d0e56f8dc6292773603d0d6aabbdd62a11ef721d1542d8",
            AccountRules.ClientHash("password"));
    }

    [Fact]
    public void Label_IsProtocolAndShortCommit()
    {
        // The doubled braces become {7}, so the label must be v, the protocol, a space and seven
        // lowercase hex digits or dev in parentheses.
        Assert.Matches($@"^v{GameVersion.Protocol} \(([0-9a-f]{{7}}|dev)\)$", GameVersion.Label);
    }
}
