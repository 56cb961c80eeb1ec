namespace Cross_platform.Shared.Enums;

/// <summary>
/// Members take implicit values from 0 in declaration order. Inserting or reordering changes the
/// number behind every stored or sent value.
/// </summary>
public enum EquipmentSlot { Weapon, Offhand, Helmet, Chest, Legs, Boots, Gloves, Accessory }
public enum ItemRarity    { Common, Uncommon, Rare, Epic, Legendary }
public enum SessionState  { Connected, Authenticated, InCharSelect, InWorld }
public enum ChatChannel   { Local, Global, Party, System, Loot, Guild, Whisper }
/// <summary>
/// None is 0, so an unset VocationId means no vocation.
/// </summary>
public enum VocationId    { None, Warrior, Ranger, Mage, Sentinel, Mystic }
public enum EnemyType     { Normal, Brute, Caster }
public enum AnimState     { Idle, Running, Jumping, Attacking, Dying }
/// <summary>What kind of thing an entity is.</summary>
public enum EntityType    { Player, Enemy, NPC, LootDrop }

/// <summary>
/// The five Wu Xing elements.
/// <see cref="None"/> is the unforged piece; it is not a sixth element.
/// </summary>
public enum WuxingElementId
{
    /// <summary>
    /// Explicit values keep each element's number fixed even if members are reordered.
    /// </summary>
    None  = 0,
    Wood  = 1,
    Fire  = 2,
    Earth = 3,
    Metal = 4,
    Water = 5,
}
