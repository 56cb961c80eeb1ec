using Cross_platform.Shared.Enums;
using Cross_platform.Shared.DTOs;

namespace Cross_platform.Shared.Packets;

public class StcLoginResultPacket
{
    public bool Success { get; set; }
    public string SessionToken { get; set; } = "";
    public string Message { get; set; } = "";
}

public class StcCharacterListPacket
{
    public List<CharacterSummaryDto> Characters { get; set; } = new();
}

public class StcEnterWorldPacket
{
    public string ZoneId { get; set; } = "world";
    /// <summary>
    /// A uint here, while EntitySnapshot.EntityId and StcPlayerDiedPacket.EntityId are strings.
    /// Matching them needs a conversion.
    /// </summary>
    public uint EntityId { get; set; }
    public float SpawnX { get; set; }
    public float SpawnY { get; set; }
    public float SpawnZ { get; set; }
    /// <summary>
    /// An int here, while snapshot and input ticks are uint.
    /// </summary>
    public int ServerTick { get; set; }
    /// <summary>Full starting state for this character (level, xp, stats, inventory).</summary>
    public CharacterFullStateDto CharacterState { get; set; } = null!;
    /// <summary>Name of the map the client builds.</summary>
    public string MapName { get; set; } = "proving_grounds";
}

/// <summary>
/// World state snapshot sent to a player.
/// </summary>
public class StcWorldSnapshotPacket
{
    public uint TickNumber { get; set; }
    public List<EntitySnapshot> Entities { get; set; } = new();
}

/// <summary>Full loot drop descriptor — sent when a loot item spawns in the player's AOI.</summary>
public class StcLootSpawnedPacket
{
    public int DropId { get; set; }
    public string ItemName { get; set; } = "";
    /// <summary>Item definition key.</summary>
    public string ItemKey { get; set; } = "";
    public int Count { get; set; } = 1;
    public float PosX { get; set; }
    public float PosY { get; set; }
    public float PosZ { get; set; }
    public ItemRarity Rarity { get; set; }

    /// <summary>True while the drop can only be looted by <see cref="DroppedBy"/>.</summary>
    public bool IsProtected { get; set; }

    /// <summary>Entity id of the claimant (the killer).</summary>
    public uint DroppedBy { get; set; }

    /// <summary>Protection window length in server ticks.</summary>
    public uint ProtectedFor { get; set; }

    /// <summary>The same deadline in absolute server ticks.</summary>
    public int ProtectedUntilTick { get; set; }
}

/// <summary>Tells clients to remove a loot descriptor (item picked up or despawned).</summary>
public class StcLootRemovedPacket
{
    public int DropId { get; set; }
}

public class StcPlayerDiedPacket
{
    public string EntityId { get; set; } = "";
}

public class StcSystemMessagePacket
{
    public string Text { get; set; } = "";
}

/// <summary>Sent after an inventory / equipment change to sync the full state.</summary>
public class StcInventoryUpdatePacket
{
    /// <summary>
    /// null! leaves this null unless the sender fills it.
    /// </summary>
    public CharacterFullStateDto State { get; set; } = null!;
}

public class StcShopOpenPacket
{
    public string ShopId { get; set; } = "";
    public string ShopName { get; set; } = "";
    public List<ShopItemDto> Items { get; set; } = new();
}

public class StcKickedPacket
{
    public string Message { get; set; } = "";
}

public class StcPartyRosterPacket
{
    public List<PartyMemberDto> Members { get; set; } = new();
}

/// <summary>One side of an open trade, as the other side must see it.</summary>
public class TradeSideDto
{
    public int Gold { get; set; }
    public List<TradeItemDto> Items { get; set; } = new();
    public bool Locked { get; set; }
    public bool Confirmed { get; set; }
}

/// <summary>
/// Your complete view of the trade — both offers, both flags, and any notice
/// the server has for you.
/// </summary>
public class StcTradeStatePacket
{
    public bool Open { get; set; }
    public string Partner { get; set; } = "";
    /// <summary>
    /// Both sides default to empty offers, not null, so a closed trade still serializes both.
    /// </summary>
    public TradeSideDto Mine { get; set; } = new();
    public TradeSideDto Theirs { get; set; } = new();
    public string Message { get; set; } = "";
}

/// <summary>
/// A request that needs the recipient's answer.
/// </summary>
public enum InviteKind : byte
{
    Party,
    Guild,
    Trade,
}

public class StcInvitePacket
{
    public InviteKind Kind { get; set; }
    public string From { get; set; } = "";

    /// <summary>Set for a guild invite, so the prompt can name what you're
    /// being asked to join rather than just a name.</summary>
    public string GuildName { get; set; } = "";
}

/// <summary>One guild member, online or not.</summary>
public class GuildMemberDto
{
    public string Name { get; set; } = "";
    public bool IsLeader { get; set; }
    public bool Online { get; set; }
}

public class StcGuildRosterPacket
{
    public string GuildName { get; set; } = "";
    public int MaxMembers { get; set; }
    public List<GuildMemberDto> Members { get; set; } = new();
}

public class TopEntryDto
{
    public string Name { get; set; } = "";
    public int Kills { get; set; }
    public int Deaths { get; set; }
    public int Bounty { get; set; }
}

/// <summary>
/// Ranking board entries.
/// </summary>
public class StcTopResultPacket
{
    public List<TopEntryDto> Entries { get; set; } = new();
}
