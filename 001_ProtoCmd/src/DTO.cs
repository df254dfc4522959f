/*
 * Declares three protobuf-net enums for equipment messages: the kind of improvement operation
 * requested, the slot an item sits in, and the attribute a set bonus raises. Each member's
 * ProtoEnum Value equals its C# value, so the number written on the wire and the number held in
 * memory are the same. The Name strings give the names protobuf-net uses for the contracts and
 * members. Changing a C# value without its attribute, or the reverse, would make the two numbers
 * differ and break agreement with the other side of the protocol.
 */
namespace ProtoCmd
{
    using ProtoBuf;
    using ProtoCmd;

    /// <summary>
    /// Members run without gaps from 0 to 26 (0x1a). The mix of hex and decimal literals is only
    /// notation; neither style leaves holes in the sequence. A new operation that keeps the run
    /// unbroken would take 27, with its ProtoEnum Value set to match.
    /// </summary>
    [ProtoContract(Name="EquipImproveOpType")]
    public enum EquipImproveOpType
    {
        /// <summary>
        /// Zero is default(EquipImproveOpType), so a field never assigned in C# reads as None
        /// rather than as any real operation.
        /// </summary>
        [ProtoEnum(Name="EquipImproveOpType_None", Value=0)]
        EquipImproveOpType_None=0,
        [ProtoEnum(Name="EquipImproveOpType_Reform", Value=1)]
        EquipImproveOpType_Reform=1,
        [ProtoEnum(Name="EquipImproveOpType_Strengthen", Value=2)]
        EquipImproveOpType_Strengthen=2,
        [ProtoEnum(Name="EquipImproveOpType_TakeOutStone", Value=3)]
        EquipImproveOpType_TakeOutStone=3,
        [ProtoEnum(Name="EquipImproveOpType_EmbedStone", Value=4)]
        EquipImproveOpType_EmbedStone=4,
        [ProtoEnum(Name="EquipImproveOpType_Merge", Value=5)]
        EquipImproveOpType_Merge=5,
        [ProtoEnum(Name="EquipImproveOpType_Advance", Value=6)]
        EquipImproveOpType_Advance=6,
        [ProtoEnum(Name="EquipImproveOpType_EmbedRune", Value=7)]
        EquipImproveOpType_EmbedRune=7,
        [ProtoEnum(Name="EquipImproveOpType_TakeOutRune", Value=8)]
        EquipImproveOpType_TakeOutRune=8,
        [ProtoEnum(Name="EquipImproveOpType_RuneAdvance", Value=9)]
        EquipImproveOpType_RuneAdvance=9,
        [ProtoEnum(Name="EquipImproveOpType_Decompose", Value=10)]
        EquipImproveOpType_Decompose=10,
        [ProtoEnum(Name="EquipImproveOpType_Fuse", Value=11)]
        EquipImproveOpType_Fuse=11,
        [ProtoEnum(Name="EquipImproveOpType_WingAdvance", Value=12)]
        EquipImproveOpType_WingAdvance=12,
        [ProtoEnum(Name="EquipImproveOpType_StrengthenWeapon", Value=13)]
        EquipImproveOpType_StrengthenWeapon=13,
        [ProtoEnum(Name="EquipImproveOpType_ReformSpiritStone", Value=14)]
        EquipImproveOpType_ReformSpiritStone=14,
        [ProtoEnum(Name="EquipImproveOpType_RevertSpiritStone", Value=15)]
        EquipImproveOpType_RevertSpiritStone=15,
        /// <summary>
        /// 0x10 is 16, directly after RevertSpiritStone at 15. The next two, 0x11 and 0x12, are 17
        /// and 18.
        /// </summary>
        [ProtoEnum(Name="EquipImproveOpType_EmbedSpiritStone", Value=0x10)]
        EquipImproveOpType_EmbedSpiritStone=0x10,
        [ProtoEnum(Name="EquipImproveOpType_TakeOutSpiritStone", Value=0x11)]
        EquipImproveOpType_TakeOutSpiritStone=0x11,
        [ProtoEnum(Name="EquipImproveOpType_SpiritStoneUpgrade", Value=0x12)]
        EquipImproveOpType_SpiritStoneUpgrade=0x12,
        /// <summary>
        /// 0x13 is 19.
        /// </summary>
        [ProtoEnum(Name="EquipImproveOpType_ReformConfirm", Value=0x13)]
        EquipImproveOpType_ReformConfirm=0x13,
        /// <summary>
        /// Written in decimal, 20 is the same as 0x14, so the sequence continues from ReformConfirm
        /// at 19 to ReformWeapon at 0x15, which is 21.
        /// </summary>
        [ProtoEnum(Name="EquipImproveOpType_Transfer", Value=20)]
        EquipImproveOpType_Transfer=20,
        [ProtoEnum(Name="EquipImproveOpType_ReformWeapon", Value=0x15)]
        EquipImproveOpType_ReformWeapon=0x15,
        /// <summary>
        /// 0x16 is 22 and ReformEquip below is 0x17, or 23.
        /// </summary>
        [ProtoEnum(Name="EquipImproveOpType_CutStone", Value=0x16)]
        EquipImproveOpType_CutStone=0x16,
        [ProtoEnum(Name="EquipImproveOpType_ReformEquip", Value=0x17)]
        EquipImproveOpType_ReformEquip=0x17,
        /// <summary>
        /// Operations the client's replies name (raising a socketed gem, raising wings, stopping a cut) that
        /// have no number in the protocol's table: numbered on from the last one.
        /// </summary>
        [ProtoEnum(Name="EquipImproveOpType_StoneAdvance", Value=0x18)]
        EquipImproveOpType_StoneAdvance=0x18,
        [ProtoEnum(Name="EquipImproveOpType_WingUp", Value=0x19)]
        EquipImproveOpType_WingUp=0x19,
        [ProtoEnum(Name="EquipImproveOpType_StopCutStone", Value=0x1a)]
        EquipImproveOpType_StopCutStone=0x1a
    }

    /// <summary>
    /// The contract and type are spelled EquipPostion, while most members use an EquipPosition_
    /// prefix. Because Name is set explicitly, renaming the C# type alone leaves the contract name
    /// unchanged. Editing the Name string changes the name protobuf-net reports for the contract.
    /// </summary>
    [ProtoContract(Name="EquipPostion")]
    public enum EquipPostion
    {
        /// <summary>
        /// The weapon slot is 0, so default(EquipPostion) is the weapon, not an empty or unknown
        /// slot.
        /// </summary>
        [ProtoEnum(Name="EquipPosition_Weapon", Value=0)]
        EquipPosition_Weapon=0,
        [ProtoEnum(Name="EquipPosition_ShoulderArmor", Value=1)]
        EquipPosition_ShoulderArmor=1,
        [ProtoEnum(Name="EquipPosition_Helmet", Value=2)]
        EquipPosition_Helmet=2,
        [ProtoEnum(Name="EquipPosition_ChestArmor", Value=3)]
        EquipPosition_ChestArmor=3,
        [ProtoEnum(Name="EquipPosition_ArmArmor", Value=4)]
        EquipPosition_ArmArmor=4,
        [ProtoEnum(Name="EquipPosition_Belt", Value=5)]
        EquipPosition_Belt=5,
        [ProtoEnum(Name="EquipPosition_Boots", Value=6)]
        EquipPosition_Boots=6,
        [ProtoEnum(Name="EquipPosition_Wing", Value=7)]
        EquipPosition_Wing=7,
        [ProtoEnum(Name="EquipPosition_Fashion", Value=8)]
        EquipPosition_Fashion=8,
        /// <summary>
        /// The necklace slot, which opens its own tips window. Its number is not known from the files.
        /// </summary>
        [ProtoEnum(Name="Necklace", Value=9)]
        Necklace=9
    }

    /// <summary>
    /// Zero is None and 1 to 12 are the attributes, ending with the poison entry at 12.
    /// </summary>
    [ProtoContract(Name="EquipSuitAttrType")]
    public enum EquipSuitAttrType
    {
        [ProtoEnum(Name="EquipSuitAttrType_None", Value=0)]
        EquipSuitAttrType_None=0,
        [ProtoEnum(Name="EquipSuitAttrType_Power", Value=1)]
        EquipSuitAttrType_Power=1,
        [ProtoEnum(Name="EquipSuitAttrType_Intell", Value=2)]
        EquipSuitAttrType_Intell=2,
        [ProtoEnum(Name="EquipSuitAttrType_Agile", Value=3)]
        EquipSuitAttrType_Agile=3,
        [ProtoEnum(Name="EquipSuitAttrType_Body", Value=4)]
        EquipSuitAttrType_Body=4,
        [ProtoEnum(Name="EquipSuitAttrType_Phy_att", Value=5)]
        EquipSuitAttrType_Phy_att=5,
        [ProtoEnum(Name="EquipSuitAttrType_MP_att", Value=6)]
        EquipSuitAttrType_MP_att=6,
        [ProtoEnum(Name="EquipSuitAttrType_Miss_Damage_per", Value=7)]
        EquipSuitAttrType_Miss_Damage_per=7,
        [ProtoEnum(Name="EquipSuitAttrType_Abnormal_per", Value=8)]
        EquipSuitAttrType_Abnormal_per=8,
        [ProtoEnum(Name="EquipSuitAttrType_Miss_Ice_Abnormal_per", Value=9)]
        EquipSuitAttrType_Miss_Ice_Abnormal_per=9,
        [ProtoEnum(Name="EquipSuitAttrType_Miss_Fire_Abnormal_per", Value=10)]
        EquipSuitAttrType_Miss_Fire_Abnormal_per=10,
        [ProtoEnum(Name="EquipSuitAttrType_Miss_Ele_Abnormal_per", Value=11)]
        EquipSuitAttrType_Miss_Ele_Abnormal_per=11,
        [ProtoEnum(Name="EquipSuitAttrType_Miss_Poison_Abnormal_per", Value=12)]
        EquipSuitAttrType_Miss_Poison_Abnormal_per=12,
        /// <summary>
        /// Max is 13, one past the last attribute, so a check 0 &lt; v &lt; Max admits exactly the
        /// twelve attributes and rejects both None and Max.
        /// </summary>
        [ProtoEnum(Name="EquipSuitAttrType_Max", Value=13)]
        EquipSuitAttrType_Max=13
    }
}
