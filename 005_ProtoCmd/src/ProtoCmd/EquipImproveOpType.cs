/*
 * Equipment improvement operations for protobuf-net, numbered without gaps from None at 0 to
 * CutStone at 22. The Value in each ProtoEnum attribute is the number written on the wire.
 * Renumbering a member breaks messages exchanged with peers that keep the old number, so a new
 * operation belongs at 23.
 */
using ProtoBuf;

namespace ProtoCmd
{
  [ProtoContract(Name = @"EquipImproveOpType")]
  public enum EquipImproveOpType
  {
    /// <summary>
    /// None is 0, which is also what an uninitialised C# field of this type holds.
    /// </summary>
    [ProtoEnum(Name = @"EquipImproveOpType_None", Value = 0)]
    EquipImproveOpType_None = 0,
    /// <summary>
    /// Reform at 1 and ReformConfirm at 19 are separate values, as are ReformSpiritStone at 14 and
    /// ReformWeapon at 21; related names are not grouped by number.
    /// </summary>
    [ProtoEnum(Name = @"EquipImproveOpType_Reform", Value = 1)]
    EquipImproveOpType_Reform = 1,
    [ProtoEnum(Name = @"EquipImproveOpType_Strengthen", Value = 2)]
    EquipImproveOpType_Strengthen = 2,
    [ProtoEnum(Name = @"EquipImproveOpType_TakeOutStone", Value = 3)]
    EquipImproveOpType_TakeOutStone = 3,
    [ProtoEnum(Name = @"EquipImproveOpType_EmbedStone", Value = 4)]
    EquipImproveOpType_EmbedStone = 4,
    [ProtoEnum(Name = @"EquipImproveOpType_Merge", Value = 5)]
    EquipImproveOpType_Merge = 5,
    [ProtoEnum(Name = @"EquipImproveOpType_Advance", Value = 6)]
    EquipImproveOpType_Advance = 6,
    [ProtoEnum(Name = @"EquipImproveOpType_EmbedRune", Value = 7)]
    EquipImproveOpType_EmbedRune = 7,
    [ProtoEnum(Name = @"EquipImproveOpType_TakeOutRune", Value = 8)]
    EquipImproveOpType_TakeOutRune = 8,
    [ProtoEnum(Name = @"EquipImproveOpType_RuneAdvance", Value = 9)]
    EquipImproveOpType_RuneAdvance = 9,
    [ProtoEnum(Name = @"EquipImproveOpType_Decompose", Value = 10)]
    EquipImproveOpType_Decompose = 10,
    [ProtoEnum(Name = @"EquipImproveOpType_Fuse", Value = 11)]
    EquipImproveOpType_Fuse = 11,
    [ProtoEnum(Name = @"EquipImproveOpType_WingAdvance", Value = 12)]
    EquipImproveOpType_WingAdvance = 12,
    [ProtoEnum(Name = @"EquipImproveOpType_StrengthenWeapon", Value = 13)]
    EquipImproveOpType_StrengthenWeapon = 13,
    /// <summary>
    /// The five SpiritStone operations run from 14 to 18, so v - 14 gives 0 to 4 within that block;
    /// EmbedSpiritStone, 16, gives 2.
    /// </summary>
    [ProtoEnum(Name = @"EquipImproveOpType_ReformSpiritStone", Value = 14)]
    EquipImproveOpType_ReformSpiritStone = 14,
    [ProtoEnum(Name = @"EquipImproveOpType_RevertSpiritStone", Value = 15)]
    EquipImproveOpType_RevertSpiritStone = 15,
    [ProtoEnum(Name = @"EquipImproveOpType_EmbedSpiritStone", Value = 16)]
    EquipImproveOpType_EmbedSpiritStone = 16,
    [ProtoEnum(Name = @"EquipImproveOpType_TakeOutSpiritStone", Value = 17)]
    EquipImproveOpType_TakeOutSpiritStone = 17,
    [ProtoEnum(Name = @"EquipImproveOpType_SpiritStoneUpgrade", Value = 18)]
    EquipImproveOpType_SpiritStoneUpgrade = 18,
    [ProtoEnum(Name = @"EquipImproveOpType_ReformConfirm", Value = 19)]
    EquipImproveOpType_ReformConfirm = 19,
    [ProtoEnum(Name = @"EquipImproveOpType_Transfer", Value = 20)]
    EquipImproveOpType_Transfer = 20,
    [ProtoEnum(Name = @"EquipImproveOpType_ReformWeapon", Value = 21)]
    EquipImproveOpType_ReformWeapon = 21,
    [ProtoEnum(Name = @"EquipImproveOpType_CutStone", Value = 22)]
    EquipImproveOpType_CutStone = 22
  }
}
