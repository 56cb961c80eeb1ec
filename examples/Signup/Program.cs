/*
 * Prints the version label, then the first failed account rule or else the password's client hash.
 */
using Cross_platform.Shared;

string name = args[0], password = args[1];
Console.WriteLine(GameVersion.Label);
Console.WriteLine(AccountRules.CheckUsername(name)
    ?? AccountRules.CheckPassword(password, name)
    ?? AccountRules.ClientHash(password));
