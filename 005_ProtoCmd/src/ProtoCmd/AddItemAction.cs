/*
 * Defines AddItemAction, a protobuf-net enum of 58 members, each tagged with a ProtoEnum attribute
 * whose Name and Value repeat the member's name and number. Values run 0 through 52 without gaps,
 * skip 53 to 60, and resume at 61 through 65, where AddItemAction_Max closes the list. Only the
 * number is written to a protobuf stream, so members are told apart by value. Existing numbers
 * must keep their meaning for data written earlier to decode the same way.
 */
namespace ProtoCmd
{
/// <summary>
/// The contract Name fixes the schema name as AddItemAction, independent of the C# type name.
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"AddItemAction")]
public enum AddItemAction
{   
            /// <summary>
            /// Zero is the C# default, so an AddItemAction field left unassigned reads as
            /// AddItemAction_None.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_None", Value=0)]
  AddItemAction_None = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_LoadCommonPack", Value=1)]
  AddItemAction_LoadCommonPack = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_LoadStorage", Value=2)]
  AddItemAction_LoadStorage = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_Move", Value=3)]
  AddItemAction_Move = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_Split", Value=4)]
  AddItemAction_Split = 4,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_Union", Value=5)]
  AddItemAction_Union = 5,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_Quest", Value=6)]
  AddItemAction_Quest = 6,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_Script", Value=7)]
  AddItemAction_Script = 7,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_GMAdd", Value=8)]
  AddItemAction_GMAdd = 8,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_Shop", Value=9)]
  AddItemAction_Shop = 9,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_Booth", Value=10)]
  AddItemAction_Booth = 10,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_Trade", Value=11)]
  AddItemAction_Trade = 11,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_PlayerPick", Value=12)]
  AddItemAction_PlayerPick = 12,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_Subaltern", Value=13)]
  AddItemAction_Subaltern = 13,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_SubalternPick", Value=14)]
  AddItemAction_SubalternPick = 14,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_TakeoutEquipStone", Value=15)]
  AddItemAction_TakeoutEquipStone = 15,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_TakeoutEquipStar", Value=16)]
  AddItemAction_TakeoutEquipStar = 16,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_ItemMerge", Value=17)]
  AddItemAction_ItemMerge = 17,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_EquipDecompose", Value=18)]
  AddItemAction_EquipDecompose = 18,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_StoneConvert", Value=19)]
  AddItemAction_StoneConvert = 19,
            /// <summary>
            /// Declaration order matches numeric order throughout, so each member's position in the
            /// list agrees with its value relative to the others.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_PickFromMail", Value=20)]
  AddItemAction_PickFromMail = 20,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_EquipReform", Value=21)]
  AddItemAction_EquipReform = 21,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_EquipStrengthen", Value=22)]
  AddItemAction_EquipStrengthen = 22,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_EquipMakeHole", Value=23)]
  AddItemAction_EquipMakeHole = 23,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_EquipEmbed", Value=24)]
  AddItemAction_EquipEmbed = 24,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_ExchangeItem", Value=25)]
  AddItemAction_ExchangeItem = 25,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_BuyFromGuildShop", Value=26)]
  AddItemAction_BuyFromGuildShop = 26,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_Bless", Value=27)]
  AddItemAction_Bless = 27,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_BattleAward", Value=28)]
  AddItemAction_BattleAward = 28,
            /// <summary>
            /// Unlike the other members, both this member's name and its ProtoEnum Name begin with
            /// ADDItemAction. Lookups by name must use that exact spelling, since Enum.Parse is
            /// case-sensitive by default, while the wire carries only 29.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"ADDItemAction_MonsterLost", Value=29)]
  ADDItemAction_MonsterLost = 29,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_Mall", Value=30)]
  AddItemAction_Mall = 30,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_Gift", Value=31)]
  AddItemAction_Gift = 31,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_InitNewPlayer", Value=32)]
  AddItemAction_InitNewPlayer = 32,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_Fuse", Value=33)]
  AddItemAction_Fuse = 33,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_Compass", Value=34)]
  AddItemAction_Compass = 34,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_TreasureChest", Value=35)]
  AddItemAction_TreasureChest = 35,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_Power", Value=36)]
  AddItemAction_Power = 36,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_RunePray", Value=37)]
  AddItemAction_RunePray = 37,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_GeneResearchRob", Value=38)]
  AddItemAction_GeneResearchRob = 38,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_GeneResearchAward", Value=39)]
  AddItemAction_GeneResearchAward = 39,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_Business", Value=40)]
  AddItemAction_Business = 40,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_Activity", Value=41)]
  AddItemAction_Activity = 41,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_VIP", Value=42)]
  AddItemAction_VIP = 42,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_Login", Value=43)]
  AddItemAction_Login = 43,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_WBOSS_REWARD", Value=44)]
  AddItemAction_WBOSS_REWARD = 44,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_PVAI_REWARD", Value=45)]
  AddItemAction_PVAI_REWARD = 45,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_GBOSS_REWARD_GUILD", Value=46)]
  AddItemAction_GBOSS_REWARD_GUILD = 46,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_GBOSS_REWARD_PLAYER", Value=47)]
  AddItemAction_GBOSS_REWARD_PLAYER = 47,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_GWAR_REWARD_GUILD", Value=48)]
  AddItemAction_GWAR_REWARD_GUILD = 48,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_GWAR_REWARD_PLAYER", Value=49)]
  AddItemAction_GWAR_REWARD_PLAYER = 49,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_GWAR_REWARD_POINT", Value=50)]
  AddItemAction_GWAR_REWARD_POINT = 50,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_SacrificeRank", Value=51)]
  AddItemAction_SacrificeRank = 51,
            /// <summary>
            /// At 52 this is the last member of the unbroken run from 0. The next member jumps to
            /// 61, so values 53 through 60 have no named member, and an int in that range cast to
            /// this enum stays unnamed.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_Gift_VIP_Double", Value=52)]
  AddItemAction_Gift_VIP_Double = 52,
            /// <summary>
            /// Members 61 through 64 form a second consecutive run after the gap. Any new member
            /// needs a number not yet listed so that the existing numbers keep their meaning.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_WerwolfEquipCompose", Value=61)]
  AddItemAction_WerwolfEquipCompose = 61,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_WerwolfEquipAdvance", Value=62)]
  AddItemAction_WerwolfEquipAdvance = 62,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_WerwolfEquipDown", Value=63)]
  AddItemAction_WerwolfEquipDown = 63,
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_WerwolfEquipStrengthen", Value=64)]
  AddItemAction_WerwolfEquipStrengthen = 64,
            /// <summary>
            /// AddItemAction_Max, at 65, is one more than the highest other value, 64. A comparison
            /// value &lt; AddItemAction_Max therefore holds for every other member, including those
            /// above the gap, and like the rest it fits in a single varint byte.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"AddItemAction_Max", Value=65)]
  AddItemAction_Max = 65
}
}
