/*
 * Declares the enumerations that protobuf-net serializes: factions and the roles they play, map
 * blocking bits, a set of operation kinds, attachment kinds and the reasons an item is added. Each
 * type carries a ProtoContract name, and each member carries a ProtoEnum attribute with no
 * arguments, so a member's integer value in code is the number written to the wire. Changing or
 * reusing a value changes how existing serialized data decodes. The types hold no state and no
 * logic.
 */
using ProtoBuf;

namespace ProtoCmd
{
	/// <summary>
	/// Numbering starts at 1 and no member is zero, so a default-initialized Camp field holds 0,
	/// which names no member.
	/// </summary>
	[ProtoContract(Name = "Camp")]
	public enum Camp {
		[ProtoEnum ]
		Camp_China = 1,
		[ProtoEnum ]
		Camp_America = 2,
		[ProtoEnum ]
		Camp_England = 3,
		[ProtoEnum ]
		Camp_Soviets = 4,
		[ProtoEnum ]
		Camp_Evil = 5,
		[ProtoEnum ]
		Camp_Neutral = 6,
		[ProtoEnum ]
		Camp_BeCalled = 7,
	}
	/// <summary>
	/// Like Camp, this enum starts at 1, so its default value of 0 matches no member.
	/// </summary>
	[ProtoContract(Name = "CampType")]
	public enum CampType {
		[ProtoEnum ]
		CampType_Challenger = 1,
		[ProtoEnum ]
		CampType_Accepter = 2,
		[ProtoEnum ]
		CampType_Neutral = 3,
		[ProtoEnum ]
		CampType_Safety = 4,
		[ProtoEnum ]
		CampType_Entire = 5,
		[ProtoEnum ]
		CampType_Team = 6,
		[ProtoEnum ]
		CampType_Guild = 7,
	}
	/// <summary>
	/// Each value other than BlockNone is a distinct power of two (1 through 64), so values can be
	/// OR-ed into one mask and tested with AND. For example, BlockWalk | BlockFight gives 5.
	/// BlockNone is the empty mask.
	/// </summary>
	[ProtoContract(Name = "BlockType")]
	public enum BlockType {
		[ProtoEnum ]
		BlockNone = 0,
		[ProtoEnum ]
		BlockWalk = 1,
		[ProtoEnum ]
		BlockDynamic = 2,
		[ProtoEnum ]
		BlockFight = 4,
		[ProtoEnum ]
		BlockSell = 8,
		[ProtoEnum ]
		BlockSafeAll = 16,
		[ProtoEnum ]
		BlockFly = 32,
		[ProtoEnum ]
		BlockMagic = 64,
	}
	/// <summary>
	/// The zero member AresOpType_None is what an unset or default field reads as.
	/// </summary>
	[ProtoContract(Name = "AresOpType")]
	public enum AresOpType {
		[ProtoEnum ]
		AresOpType_None = 0,
		[ProtoEnum ]
		AresOpType_create = 1,
		[ProtoEnum ]
		AresOpType_click = 2,
		[ProtoEnum ]
		AresOpType_levelup = 3,
		[ProtoEnum ]
		AresOpType_matcompose = 4,
		[ProtoEnum ]
		AresOptype_worship = 5,
	}
	/// <summary>
	/// Values 1 through 10 run without gaps after the zero AttachmentType_None. Adding a new kind
	/// at the end keeps every existing number stable.
	/// </summary>
	[ProtoContract(Name = "AttachmentType")]
	public enum AttachmentType {
		[ProtoEnum ]
		AttachmentType_None = 0,
		[ProtoEnum ]
		AttachmentType_Money = 1,
		[ProtoEnum ]
		AttachmentType_Exp = 2,
		[ProtoEnum ]
		AttachmentType_Credits = 3,
		[ProtoEnum ]
		AttachmentType_Item = 4,
		[ProtoEnum ]
		AttachmentType_Sprite = 5,
		[ProtoEnum ]
		AttachmentType_Rune = 6,
		[ProtoEnum ]
		AttachmentType_Physical = 7,
		[ProtoEnum ]
		AttachmentType_Contrib = 8,
		[ProtoEnum ]
		AttachmentType_Soul = 9,
		[ProtoEnum ]
		AttachmentType_Prestige = 10,
	}
	/// <summary>
	/// Values run from 0 through 54, then skip to 61. A new reason needs an integer that no other
	/// member uses. Otherwise two names decode from the same wire number.
	/// </summary>
	[ProtoContract(Name = "AddItemAction")]
	public enum AddItemAction {
		[ProtoEnum ]
		AddItemAction_None = 0,
		[ProtoEnum ]
		AddItemAction_LoadCommonPack = 1,
		[ProtoEnum ]
		AddItemAction_LoadStorage = 2,
		[ProtoEnum ]
		AddItemAction_Move = 3,
		[ProtoEnum ]
		AddItemAction_Split = 4,
		[ProtoEnum ]
		AddItemAction_Union = 5,
		[ProtoEnum ]
		AddItemAction_Quest = 6,
		[ProtoEnum ]
		AddItemAction_Script = 7,
		[ProtoEnum ]
		AddItemAction_GMAdd = 8,
		[ProtoEnum ]
		AddItemAction_Shop = 9,
		[ProtoEnum ]
		AddItemAction_Booth = 10,
		[ProtoEnum ]
		AddItemAction_Trade = 11,
		[ProtoEnum ]
		AddItemAction_PlayerPick = 12,
		[ProtoEnum ]
		AddItemAction_Subaltern = 13,
		[ProtoEnum ]
		AddItemAction_SubalternPick = 14,
		[ProtoEnum ]
		AddItemAction_TakeoutEquipStone = 15,
		[ProtoEnum ]
		AddItemAction_TakeoutEquipStar = 16,
		[ProtoEnum ]
		AddItemAction_ItemMerge = 17,
		[ProtoEnum ]
		AddItemAction_EquipDecompose = 18,
		[ProtoEnum ]
		AddItemAction_StoneConvert = 19,
		[ProtoEnum ]
		AddItemAction_PickFromMail = 20,
		[ProtoEnum ]
		AddItemAction_EquipReform = 21,
		[ProtoEnum ]
		AddItemAction_EquipStrengthen = 22,
		[ProtoEnum ]
		AddItemAction_EquipMakeHole = 23,
		[ProtoEnum ]
		AddItemAction_EquipEmbed = 24,
		[ProtoEnum ]
		AddItemAction_ExchangeItem = 25,
		[ProtoEnum ]
		AddItemAction_BuyFromGuildShop = 26,
		[ProtoEnum ]
		AddItemAction_Bless = 27,
		[ProtoEnum ]
		AddItemAction_BattleAward = 28,
		[ProtoEnum ]
		ADDItemAction_MonsterLost = 29,
		[ProtoEnum ]
		AddItemAction_Mall = 30,
		[ProtoEnum ]
		AddItemAction_Gift = 31,
		[ProtoEnum ]
		AddItemAction_InitNewPlayer = 32,
		[ProtoEnum ]
		AddItemAction_Fuse = 33,
		[ProtoEnum ]
		AddItemAction_Compass = 34,
		[ProtoEnum ]
		AddItemAction_TreasureChest = 35,
		[ProtoEnum ]
		AddItemAction_Power = 36,
		[ProtoEnum ]
		AddItemAction_RunePray = 37,
		[ProtoEnum ]
		AddItemAction_GeneResearchRob = 38,
		[ProtoEnum ]
		AddItemAction_GeneResearchAward = 39,
		[ProtoEnum ]
		AddItemAction_Business = 40,
		[ProtoEnum ]
		AddItemAction_Activity = 41,
		[ProtoEnum ]
		AddItemAction_VIP = 42,
		[ProtoEnum ]
		AddItemAction_Login = 43,
		[ProtoEnum ]
		AddItemAction_WBOSS_REWARD = 44,
		[ProtoEnum ]
		AddItemAction_PVAI_REWARD = 45,
		[ProtoEnum ]
		AddItemAction_GBOSS_REWARD_GUILD = 46,
		[ProtoEnum ]
		AddItemAction_GBOSS_REWARD_PLAYER = 47,
		[ProtoEnum ]
		AddItemAction_GWAR_REWARD_GUILD = 48,
		[ProtoEnum ]
		AddItemAction_GWAR_REWARD_PLAYER = 49,
		[ProtoEnum ]
		AddItemAction_GWAR_REWARD_POINT = 50,
		[ProtoEnum ]
		AddItemAction_SacrificeRank = 51,
		[ProtoEnum ]
		AddItemAction_Gift_VIP_Double = 52,
		/// <summary>
		/// An award collected by the player; the tips skip its pickup tip. Its number is not known from the files.
		/// </summary>
		[ProtoEnum ]
		COLLECT_AWARD = 53,
		/// <summary>
		/// Flowers given in a chat group. Its number is not known from the files: 54 stands in.
		/// </summary>
		[ProtoEnum ]
		ADD_ITEM_ACTION_CHAT_GROUP_FLOWER = 54,
		/// <summary>
		/// Numbers 55 to 60 are not assigned to any member.
		/// </summary>
		[ProtoEnum ]
		AddItemAction_WerwolfEquipCompose = 61,
		/// <summary>
		/// The members from here up to AddItemAction_Treasure continue one by one up to 70. Any
		/// later member must take a number above the largest value already used.
		/// </summary>
		[ProtoEnum ]
		AddItemAction_WerwolfEquipAdvance = 62,
		[ProtoEnum ]
		AddItemAction_WerwolfEquipDown = 63,
		[ProtoEnum ]
		AddItemAction_WerwolfEquipStrengthen = 64,
		[ProtoEnum ]
		AddItemAction_MercenaryFragment = 65,
		[ProtoEnum ]
		AddItemAction_MercenarySynthesis = 66,
		[ProtoEnum ]
		AddItemAction_GuildStore = 67,
		[ProtoEnum ]
		AddItemAction_InviteGift = 68,
		[ProtoEnum ]
		AddItemAction_TimeLimitedTask = 69,
		[ProtoEnum ]
		AddItemAction_Treasure = 70,
		[ProtoEnum ]
		AddItemAction_Max = 65,
	}
}
