using Cross_platform.Shared.Enums;

namespace Cross_platform.Shared.Packets;

public class CtsSelectCharacterPacket
{
    public string SessionToken { get; set; } = "";
    public string CharacterId { get; set; } = "";
}

public class CtsCreateCharacterPacket
{
    public string SessionToken { get; set; } = "";
    public string Name { get; set; } = "";
    /// <summary>
    /// Defaults to Warrior, so a packet with no vocation creates a Warrior, never None.
    /// </summary>
    public VocationId Vocation { get; set; } = VocationId.Warrior;

    /// <summary>Hair/skin style index.</summary>
    public byte Appearance { get; set; }
}

public class CtsPlayerInputPacket
{
    public string SessionToken { get; set; } = "";
    /// <summary>
    /// Monotonically increasing tick number.
    /// </summary>
    public uint TickNumber { get; set; }
    /// <summary>World-space X movement direction.</summary>
    public float MoveX { get; set; }
    /// <summary>
    /// World-space Z movement direction. No Y axis is sent; vertical movement comes only from the
    /// jump bit.
    /// </summary>
    public float MoveZ { get; set; }
    /// <summary>Yaw in radians the character model should face (movement direction OR attack target).</summary>
    public float FacingAngle { get; set; }
    /// <summary>Bitfield: bit0 = wants-attack, bit1 = jump, bit2 = use-potion (further bits reserved).</summary>
    public byte ActionFlags { get; set; }
}

public class CtsPickupLootPacket
{
    public string SessionToken { get; set; } = "";
    public int DropId { get; set; }
}

public class CtsInteractNpcPacket
{
    public string SessionToken { get; set; } = "";
    public int NpcId { get; set; }
}

public class CtsChatMessagePacket
{
    public string SessionToken { get; set; } = "";
    public ChatChannel Channel { get; set; }
    public string Text { get; set; } = "";
}

public class CtsRequestRespawnPacket
{
    public string SessionToken { get; set; } = "";
}

// ── Inventory / Equipment ──────────────────────────────────────────────────────

/// <summary>Equip an item from inventory.</summary>
public class CtsEquipItemPacket
{
    public string ItemKey { get; set; } = "";
}

public class CtsUnequipItemPacket
{
    public EquipmentSlot Slot { get; set; }
}

public class CtsUseItemPacket
{
    public string ItemKey { get; set; } = "";
}

public class CtsDropItemPacket
{
    public string ItemKey { get; set; } = "";
    public int Count { get; set; } = 1;
}

// ── Shop / Guild / Ranking ─────────────────────────────────────────────────────

public class CtsShopBuyPacket
{
    public string ShopId { get; set; } = "";
    public string ItemKey { get; set; } = "";
    public int Count { get; set; } = 1;
}

public class CtsShopSellPacket
{
    public string ShopId { get; set; } = "";
    public string ItemKey { get; set; } = "";
    /// <summary>How many of the stack to sell.</summary>
    public int Count { get; set; } = 1;
}

/// <summary>
/// Carries no fields; the packet type itself is the request.
/// </summary>
public class CtsGuildRosterRequestPacket { }

/// <summary>
/// Ranking query.
/// </summary>
public class CtsTopRequestPacket { }

// ── Quest ──────────────────────────────────────────────────────────────────────

/// <summary>Client accepts a quest on an NPC.</summary>
public class CtsQuestAcceptPacket
{
    public int    NpcId   { get; set; }
    public string QuestId { get; set; } = "";
}

/// <summary>
/// Client turns in a quest on an NPC.
/// </summary>
public class CtsQuestTurnInPacket
{
    public int    NpcId   { get; set; }
    public string QuestId { get; set; } = "";
}

/// <summary>Client asks the server to open an NPC's shop.</summary>
public class CtsOpenShopPacket
{
    public int NpcId { get; set; }
}

/// <summary>
/// A step in a trade between two players.
/// </summary>
public enum TradeAction : byte
{
    /// <summary>
    /// Values are byte-sized and start at 0 in this order. Offer replaces the whole offer, matching
    /// CtsTradePacket.Items.
    /// </summary>
    Offer,      // set my offer to exactly this gold + item list
    Lock,       // freeze my offer
    Unlock,
    Confirm,    // commit
    Cancel,
}

/// <summary>One item stack put up in a trade.</summary>
public class TradeItemDto
{
    public int Count { get; set; }
    public string Key { get; set; } = "";
}

public class CtsTradePacket
{
    public TradeAction Action { get; set; }
    /// <summary>
    /// Together with Items, this is the full offer, not an amount to add.
    /// </summary>
    public int Gold { get; set; }
    /// <summary>Items this client is putting up — the complete offer, never a delta.</summary>
    public List<TradeItemDto> Items { get; set; } = new();
}
