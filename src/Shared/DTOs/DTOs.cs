using Cross_platform.Shared.Enums;

namespace Cross_platform.Shared.DTOs;

/// <summary>Compact snapshot for a single entity (player, enemy, NPC) in the world state.</summary>
public class EntitySnapshot
{
    public string EntityId { get; set; } = "";
    public EntityType Type { get; set; }
    public float PosX { get; set; }
    public float PosY { get; set; }
    public float PosZ { get; set; }
    public float FacingAngle { get; set; }
    /// <summary>
    /// HpPercent starts at 1f and IsAlive at true, so a snapshot with neither set reads as a live
    /// entity, not a dead one.
    /// </summary>
    public float HpPercent { get; set; } = 1f;
    public AnimState AnimState { get; set; }
    public bool IsAlive { get; set; } = true;
    /// <summary>
    /// Set on every snapshot. For a non-enemy it stays at its zero value, Normal, so check Type
    /// before reading it.
    /// </summary>
    public EnemyType EnemyType { get; set; }
    /// <summary>Player character name or NPC display name.</summary>
    public string DisplayName { get; set; } = "";
    /// <summary>Player or enemy level.</summary>
    public int Level { get; set; } = 1;
}

public class ActiveQuestDto
{
    public string QuestId { get; set; } = "";
    /// <summary>ObjectiveId → current count toward that objective's RequiredCount.</summary>
    public Dictionary<string, int> ObjectiveProgress { get; set; } = new();
}

/// <summary>Full character state sent on EnterWorld and on inventory/progression changes.</summary>
public class CharacterFullStateDto
{
    public string CharacterId { get; set; } = "";
    public string Name { get; set; } = "";
    public int Level { get; set; } = 1;
    /// <summary>
    /// Defaults to VocationId.None (0), unlike CtsCreateCharacterPacket, which defaults to Warrior.
    /// </summary>
    public VocationId Vocation { get; set; }
    public int CurrentXP { get; set; }

    /// <summary>
    /// CurrentHealth and CurrentMana default to 0 while their maxima default to 100 and 50. An
    /// unfilled DTO reads as empty bars, not full ones.
    /// </summary>
    public float CurrentHealth { get; set; }
    public float MaxHealth { get; set; } = 100f;
    public float CurrentMana { get; set; }
    public float MaxMana { get; set; } = 50f;

    /// <summary>
    /// A DTO built without setting these starts with 5 of each, not 0.
    /// </summary>
    public int HealthPotions { get; set; } = 5;
    public int ManaPotions { get; set; } = 5;
    public int Gold { get; set; }
    /// <summary>Hair/skin style index.</summary>
    public byte Appearance { get; set; }

    public List<ItemDto> Inventory { get; set; } = new();
    /// <summary>
    /// Keyed by int rather than EquipmentSlot. Nothing in the type stops a key outside that enum's
    /// range.
    /// </summary>
    public Dictionary<int, ItemDto> EquippedItems { get; set; } = new();

    /// <summary>Quest ids already turned in.</summary>
    public List<string> CompletedQuestIds { get; set; } = new();

    public List<int> AllocatedPassiveNodes { get; set; } = new();
    public int PassivePoints { get; set; }

    /// <summary>Quests the player has accepted but not yet turned in, with per-objective progress.</summary>
    public List<ActiveQuestDto> ActiveQuests { get; set; } = new();
    /// <summary>Ids of every achievement this character has been awarded.</summary>
    public List<string> UnlockedAchievementIds { get; set; } = new();

    /// <summary>Guild membership — empty when the character belongs to no guild.</summary>
    public string GuildId { get; set; } = "";

    /// <summary>Display name of the zone the character is standing in.</summary>
    public string ZoneName { get; set; } = "";

    public int PvpKills { get; set; }
    public int PvpDeaths { get; set; }
    public int Bounty { get; set; }

    public float PosX { get; set; }
    public float PosY { get; set; }
    public float PosZ { get; set; }

    /// <summary>
    /// Until set this is DateTime.MinValue, and the type fixes no DateTimeKind.
    /// </summary>
    public DateTime LastSaved { get; set; }
}

/// <summary>
/// Equipment stats that travel over the wire.
/// </summary>
public class EquipmentDataDto
{
    public EquipmentSlot Slot { get; set; }
    public ItemRarity Rarity { get; set; }
    public int Enhancement { get; set; }
    /// <summary>The element this copy was forged with.</summary>
    public WuxingElementId Element { get; set; }
    public float AttackDamage { get; set; }
    public float Armor { get; set; }
    public float MaxHealthBonus { get; set; }
    public float MaxManaBonus { get; set; }
    public float MoveSpeedBonus { get; set; }
    public float HealthRegen { get; set; }
    public float ManaRegen { get; set; }
    public float CritChance { get; set; }
    public float AttackSpeed { get; set; }
    /// <summary>
    /// Defaults to 1, so an unset requirement never blocks anyone.
    /// </summary>
    public int RequiredLevel { get; set; } = 1;
}

/// <summary>One inventory stack or equipped piece.</summary>
public class ItemDto
{
    /// <summary>Item key the client sends back to equip, use, drop or sell it.</summary>
    public string Key { get; set; } = "";
    public string Name { get; set; } = "";
    /// <summary>Stack size.</summary>
    public int Count { get; set; } = 1;
    /// <summary>Equipment stats; null for an item that isn't equipment.</summary>
    public EquipmentDataDto? Equipment { get; set; }
}

/// <summary>One character on the account, as the character list shows it.</summary>
public class CharacterSummaryDto
{
    public string CharacterId { get; set; } = "";
    public string Name { get; set; } = "";
    public int Level { get; set; } = 1;
    public VocationId Vocation { get; set; }
}

/// <summary>One item a shop sells.</summary>
public class ShopItemDto
{
    public string ItemKey { get; set; } = "";
    public string Name { get; set; } = "";
    /// <summary>Price in gold.</summary>
    public int Price { get; set; }
}

/// <summary>One party member.</summary>
public class PartyMemberDto
{
    public string Name { get; set; } = "";
    public bool IsLeader { get; set; }
    public int Level { get; set; } = 1;
    public float HpPercent { get; set; } = 1f;
}
