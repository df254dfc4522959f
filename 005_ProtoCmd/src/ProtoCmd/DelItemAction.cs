/*
 * Lists the reasons an item can be removed, as a protobuf-net enum whose numbers run without gaps
 * from 200 to 247. Each ProtoEnum attribute fixes both the schema name and the wire number. The C#
 * member name can change freely, but the Value cannot change without breaking peers that still
 * send or store the old number.
 */
using ProtoBuf;

namespace ProtoCmd
{
  /// <summary>
  /// Values start at 200, so an uninitialised C# field of this type holds 0, which is not
  /// DelItemAction_None or any other named member.
  /// </summary>
  [ProtoContract(Name = @"DelItemAction")]
  public enum DelItemAction
  {
    /// <summary>
    /// The lowest named value; the removal reasons proper begin at 201.
    /// </summary>
    [ProtoEnum(Name = @"DelItemAction_None", Value = 200)]
    DelItemAction_None = 200,
    [ProtoEnum(Name = @"DelItemAction_PlayerDrop", Value = 201)]
    DelItemAction_PlayerDrop = 201,
    [ProtoEnum(Name = @"DelItemAction_Unreg", Value = 202)]
    DelItemAction_Unreg = 202,
    [ProtoEnum(Name = @"DelItemAction_ChgMap", Value = 203)]
    DelItemAction_ChgMap = 203,
    [ProtoEnum(Name = @"DelItemAction_TimeUpDrop", Value = 204)]
    DelItemAction_TimeUpDrop = 204,
    [ProtoEnum(Name = @"DelItemAction_TimeUpDestroy", Value = 205)]
    DelItemAction_TimeUpDestroy = 205,
    [ProtoEnum(Name = @"DelItemAction_DieDestroy", Value = 206)]
    DelItemAction_DieDestroy = 206,
    [ProtoEnum(Name = @"DelItemAction_DieDrop", Value = 207)]
    DelItemAction_DieDrop = 207,
    /// <summary>
    /// The member and its Name string are spelt alike here; changing only one of them leaves the C#
    /// name and the schema name differing.
    /// </summary>
    [ProtoEnum(Name = @"DelItemAction_Uinon", Value = 208)]
    DelItemAction_Uinon = 208,
    [ProtoEnum(Name = @"DelItemAction_UseItem", Value = 209)]
    DelItemAction_UseItem = 209,
    [ProtoEnum(Name = @"DelItemAction_UseAmmu", Value = 210)]
    DelItemAction_UseAmmu = 210,
    [ProtoEnum(Name = @"DelItemAction_LearnSkill", Value = 211)]
    DelItemAction_LearnSkill = 211,
    [ProtoEnum(Name = @"DelItemAction_WorldSay", Value = 212)]
    DelItemAction_WorldSay = 212,
    [ProtoEnum(Name = @"DelItemAction_LuaScript", Value = 213)]
    DelItemAction_LuaScript = 213,
    [ProtoEnum(Name = @"DelItemAction_EquipImprove", Value = 214)]
    DelItemAction_EquipImprove = 214,
    [ProtoEnum(Name = @"DelItemAction_Sell", Value = 215)]
    DelItemAction_Sell = 215,
    [ProtoEnum(Name = @"DelItemAction_Shop", Value = 216)]
    DelItemAction_Shop = 216,
    [ProtoEnum(Name = @"DelItemAction_GmCmd", Value = 217)]
    DelItemAction_GmCmd = 217,
    [ProtoEnum(Name = @"DelItemAction_BoothSell", Value = 218)]
    DelItemAction_BoothSell = 218,
    [ProtoEnum(Name = @"DelItemAction_RecruitSubaltern", Value = 219)]
    DelItemAction_RecruitSubaltern = 219,
    [ProtoEnum(Name = @"DelItemAction_Subaltern", Value = 220)]
    DelItemAction_Subaltern = 220,
    [ProtoEnum(Name = @"DelItemAction_Split", Value = 221)]
    DelItemAction_Split = 221,
    [ProtoEnum(Name = @"DelItemAction_Quest", Value = 222)]
    DelItemAction_Quest = 222,
    [ProtoEnum(Name = @"DelItemAction_Script", Value = 223)]
    DelItemAction_Script = 223,
    [ProtoEnum(Name = @"DelItemAction_MergeOldEquip", Value = 224)]
    DelItemAction_MergeOldEquip = 224,
    /// <summary>
    /// Members step by one, so a value v in 200 to 246 maps to v - 200 in a 47-entry table;
    /// DelItemAction_Move, 225, gives 25.
    /// </summary>
    [ProtoEnum(Name = @"DelItemAction_Move", Value = 225)]
    DelItemAction_Move = 225,
    [ProtoEnum(Name = @"DelItemAction_Mail", Value = 226)]
    DelItemAction_Mail = 226,
    [ProtoEnum(Name = @"DelItemAction_ArmyResFight", Value = 227)]
    DelItemAction_ArmyResFight = 227,
    [ProtoEnum(Name = @"DelItemAction_EquipDecompose", Value = 228)]
    DelItemAction_EquipDecompose = 228,
    [ProtoEnum(Name = @"DelItemAction_StoneConvert", Value = 229)]
    DelItemAction_StoneConvert = 229,
    [ProtoEnum(Name = @"DelItemAction_ItemMerge", Value = 230)]
    DelItemAction_ItemMerge = 230,
    [ProtoEnum(Name = @"DelItemAction_EquipReform", Value = 231)]
    DelItemAction_EquipReform = 231,
    [ProtoEnum(Name = @"DelItemAction_EquipStrengthen", Value = 232)]
    DelItemAction_EquipStrengthen = 232,
    [ProtoEnum(Name = @"DelItemAction_EquipMakeStone", Value = 233)]
    DelItemAction_EquipMakeStone = 233,
    [ProtoEnum(Name = @"DelItemAction_EquipEmbed", Value = 234)]
    DelItemAction_EquipEmbed = 234,
    [ProtoEnum(Name = @"DelItemAction_ExchangeItem", Value = 235)]
    DelItemAction_ExchangeItem = 235,
    [ProtoEnum(Name = @"DelItemAction_QuitGuild", Value = 236)]
    DelItemAction_QuitGuild = 236,
    [ProtoEnum(Name = @"DelItemAction_WerwolfImprove", Value = 237)]
    DelItemAction_WerwolfImprove = 237,
    [ProtoEnum(Name = @"DelItemAction_AuctionGoods", Value = 238)]
    DelItemAction_AuctionGoods = 238,
    [ProtoEnum(Name = @"DelItemAction_FeedSprite", Value = 239)]
    DelItemAction_FeedSprite = 239,
    [ProtoEnum(Name = @"DelItemAction_EquipAdvance", Value = 240)]
    DelItemAction_EquipAdvance = 240,
    [ProtoEnum(Name = @"DelItemAction_PresentGift", Value = 241)]
    DelItemAction_PresentGift = 241,
    [ProtoEnum(Name = @"DelItemAction_EquipStoneAdvance", Value = 242)]
    DelItemAction_EquipStoneAdvance = 242,
    [ProtoEnum(Name = @"DelItemAction_RuneTransfer", Value = 243)]
    DelItemAction_RuneTransfer = 243,
    [ProtoEnum(Name = @"DelItemAction_Wipe", Value = 244)]
    DelItemAction_Wipe = 244,
    [ProtoEnum(Name = @"DelItemAction_ChangeName", Value = 245)]
    DelItemAction_ChangeName = 245,
    [ProtoEnum(Name = @"DelItemAction_EquipTransfer", Value = 246)]
    DelItemAction_EquipTransfer = 246,
    /// <summary>
    /// Sits one above the last reason, 246. Counting from None, Max - None = 247 - 200 = 47 named
    /// values lie below it. A new reason added at 247 would have to push Max to 248 to keep it
    /// last.
    /// </summary>
    [ProtoEnum(Name = @"DelItemAction_Max", Value = 247)]
    DelItemAction_Max = 247
  }
}
