/*
 * Round-trips several server packets through System.Text.Json and checks that nested DTOs, enums,
 * collections and unset defaults come back with the same values. The packets are built with
 * collection initializers, so their collection properties must already exist after construction.
 */
using System.Text.Json;
using Cross_platform.Shared.DTOs;
using Cross_platform.Shared.Enums;
using Cross_platform.Shared.Packets;

namespace Cross_platform.Shared.Tests;

public class PacketTests
{
    /// <summary>
    /// Uses default serializer options in both directions; the null-forgiving operator assumes the
    /// JSON never reads back as null.
    /// </summary>
    private static T RoundTrip<T>(T packet) => JsonSerializer.Deserialize<T>(JsonSerializer.Serialize(packet))!;

    [Fact]
    public void Packets_ComeBackThroughJsonWithTheirDtos()
    {
        var world = RoundTrip(new StcEnterWorldPacket
        {
            CharacterState = new CharacterFullStateDto
            {
                Name = "Lin",
                Inventory = { new ItemDto { Key = "potion_hp", Name = "Health Potion", Count = 3 } },
                EquippedItems =
                {
                    [(int)EquipmentSlot.Weapon] = new ItemDto
                    {
                        Key = "sword_01", Name = "Iron Sword",
                        Equipment = new EquipmentDataDto { Slot = EquipmentSlot.Weapon, Element = WuxingElementId.Fire, AttackDamage = 12.5f },
                    },
                },
            },
        });
        var potion = Assert.Single(world.CharacterState.Inventory);
        Assert.Equal(("potion_hp", "Health Potion", 3), (potion.Key, potion.Name, potion.Count));
        // Equipment was never set, so it must stay null rather than come back as an empty object.
        Assert.Null(potion.Equipment);
        var sword = world.CharacterState.EquippedItems[(int)EquipmentSlot.Weapon];
        // Count is expected as 1 although the sword sets none, so an unset ItemDto count reads
        // back as 1.
        Assert.Equal(("sword_01", "Iron Sword", 1), (sword.Key, sword.Name, sword.Count));
        // 12.5 is exact in binary floating point, so plain equality holds after the round trip.
        Assert.Equal((EquipmentSlot.Weapon, WuxingElementId.Fire, 12.5f),
            (sword.Equipment!.Slot, sword.Equipment.Element, sword.Equipment.AttackDamage));

        var list = RoundTrip(new StcCharacterListPacket
        {
            Characters = { new CharacterSummaryDto { CharacterId = "c1", Name = "Lin", Level = 7, Vocation = VocationId.Mage } },
        });
        var summary = Assert.Single(list.Characters);
        Assert.Equal(("c1", "Lin", 7, VocationId.Mage), (summary.CharacterId, summary.Name, summary.Level, summary.Vocation));

        var shop = RoundTrip(new StcShopOpenPacket
        {
            ShopId = "smith", Items = { new ShopItemDto { ItemKey = "sword_01", Name = "Iron Sword", Price = 40 } },
        });
        var offer = Assert.Single(shop.Items);
        Assert.Equal(("smith", "sword_01", "Iron Sword", 40), (shop.ShopId, offer.ItemKey, offer.Name, offer.Price));

        var party = RoundTrip(new StcPartyRosterPacket
        {
            Members = { new PartyMemberDto { Name = "Lin", IsLeader = true, Level = 7, HpPercent = 0.5f } },
        });
        var member = Assert.Single(party.Members);
        // 0.5 is likewise exact, so the float compares equal.
        Assert.Equal(("Lin", true, 7, 0.5f), (member.Name, member.IsLeader, member.Level, member.HpPercent));
    }
}
