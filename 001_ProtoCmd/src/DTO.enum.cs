/*
 * Declares the shared protocol enumerations. Each type carries protobuf-net's ProtoContract
 * attribute and each member carries ProtoEnum, so a message field of one of these types is written
 * to the wire as the member's Value number, and the Name is used when a schema is produced. Peers
 * exchange the numbers, not the C# identifiers. Changing a Value therefore breaks agreement with
 * any side that still uses the old number, while renaming an identifier alone does not change the
 * wire data. Several types have no member for 0, even though 0 is the value an enum field holds
 * until it is assigned. A few types end with a sentinel member such as Max or End after their real
 * members.
 */
namespace ProtoCmd
{
	/// <summary>
	/// Holds two named numbers, 200 and 201, rather than a set of choices. Reading either as a
	/// number needs an explicit cast, so (int)GUILD_MAX_INTRODUCE_LEN gives 200. No member is 0, so
	/// an unassigned field of this type matches neither name.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"GuildOtherDefine")]
	public enum GuildOtherDefine
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"GUILD_MAX_INTRODUCE_LEN", Value=200)]
		GUILD_MAX_INTRODUCE_LEN = 200,
			
		[global::ProtoBuf.ProtoEnum(Name=@"GUILD_MAX_ANNOUNCE_LEN", Value=201)]
		GUILD_MAX_ANNOUNCE_LEN = 201
	}
	
	/// <summary>
	/// Ranks use spaced values 0, 10, 20, 25 and 30, so the numbers rise in the listed order and a
	/// numeric comparison such as &gt;= follows rank order. A new rank can go into a gap without
	/// renumbering the existing ones, which would change what peers read.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"GuildPostionType")]
	public enum GuildPostionType
	{
			
		/// <summary>
		/// Member is 0, so it is also the default: a position field that was never set reads as a
		/// plain member.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GuildPostionType_Member", Value=0)]
		GuildPostionType_Member = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"GuildPostionType_Officer", Value=10)]
		GuildPostionType_Officer = 10,
			
		[global::ProtoBuf.ProtoEnum(Name=@"GuildPostionType_ViceChairman", Value=20)]
		GuildPostionType_ViceChairman = 20,
			
		/// <summary>
		/// At 25, this rank sits between ViceChairman (20) and Chairman (30), so it compares above
		/// every vice chairman and below the chairman.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GuildPostionType_AgentChairman", Value=25)]
		GuildPostionType_AgentChairman = 25,
			
		[global::ProtoBuf.ProtoEnum(Name=@"GuildPostionType_Chairman", Value=30)]
		GuildPostionType_Chairman = 30,
			
		/// <summary>
		/// At 40, this member is above every rank listed here and can serve as an exclusive upper
		/// bound. It stays a bound only while every rank added later takes a value below 40.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GuildPostionType_Max", Value=40)]
		GuildPostionType_Max = 40
	}
	
	/// <summary>
	/// Powers are numbered 0 through 7 with no gaps and no Flags attribute, so they name single
	/// powers and cannot be ORed into a set. For example, AppointVice | AppointOfficer is 2 | 3 =
	/// 3, which is just AppointOfficer. Because UpgradeGuild is 0, an unassigned field reads as
	/// that power rather than as no power.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"GuildPowerType")]
	public enum GuildPowerType
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"GuildPowerType_UpgradeGuild", Value=0)]
		GuildPowerType_UpgradeGuild = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"GuildPowerType_EditNotice", Value=1)]
		GuildPowerType_EditNotice = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"GuildPowerType_AppointVice", Value=2)]
		GuildPowerType_AppointVice = 2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"GuildPowerType_AppointOfficer", Value=3)]
		GuildPowerType_AppointOfficer = 3,
			
		[global::ProtoBuf.ProtoEnum(Name=@"GuildPowerType_Kickout", Value=4)]
		GuildPowerType_Kickout = 4,
			
		[global::ProtoBuf.ProtoEnum(Name=@"GuildPowerType_Recruit", Value=5)]
		GuildPowerType_Recruit = 5,
			
		[global::ProtoBuf.ProtoEnum(Name=@"GuildPowerType_UpgradeSkill", Value=6)]
		GuildPowerType_UpgradeSkill = 6,
			
		[global::ProtoBuf.ProtoEnum(Name=@"GuildPowerType_ApplyFight", Value=7)]
		GuildPowerType_ApplyFight = 7
	}
	
	/// <summary>
	/// Skills start at 1, so 0 names no skill. End (7) lies one past Gold (6), so a loop from
	/// Strength while the value is below End visits exactly the six skills 1 through 6.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"GuildSkillType")]
	public enum GuildSkillType
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"GuildSkillType_Strength", Value=1)]
		GuildSkillType_Strength = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"GuildSkillType_Armor", Value=2)]
		GuildSkillType_Armor = 2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"GuildSkillType_Intell", Value=3)]
		GuildSkillType_Intell = 3,
			
		[global::ProtoBuf.ProtoEnum(Name=@"GuildSkillType_Captain", Value=4)]
		GuildSkillType_Captain = 4,
			
		[global::ProtoBuf.ProtoEnum(Name=@"GuildSkillType_Physique", Value=5)]
		GuildSkillType_Physique = 5,
			
		[global::ProtoBuf.ProtoEnum(Name=@"GuildSkillType_Gold", Value=6)]
		GuildSkillType_Gold = 6,
			
		/// <summary>
		/// Keep this sentinel last and one above the highest skill; a skill added after Gold
		/// without moving End would fall outside such a loop.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GuildSkillType_End", Value=7)]
		GuildSkillType_End = 7
	}
	
	/// <summary>
	/// Numbering starts at 1, so the default value 0 matches none of the three gift kinds.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"InviteGiftType")]
	public enum InviteGiftType
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"InviteGiftType_Count", Value=1)]
		InviteGiftType_Count = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"InviteGiftType_Level", Value=2)]
		InviteGiftType_Level = 2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"InviteGiftType_VipLevel", Value=3)]
		InviteGiftType_VipLevel = 3
	}
	
	/// <summary>
	/// Attributes are numbered 0 through 12 consecutively without a Flags attribute, so despite the
	/// BindMask name, each value identifies one attribute and not a bit. ORing two of them gives a
	/// third: BindMask | UseTime is 1 | 2 = 3, which is OwnTime.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"ItemAttribute")]
	public enum ItemAttribute
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemAttribute_None", Value=0)]
		ItemAttribute_None = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemAttribute_BindMask", Value=1)]
		ItemAttribute_BindMask = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemAttribute_UseTime", Value=2)]
		ItemAttribute_UseTime = 2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemAttribute_OwnTime", Value=3)]
		ItemAttribute_OwnTime = 3,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemAttribute_DropTime", Value=4)]
		ItemAttribute_DropTime = 4,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemAttribute_DestroyTime", Value=5)]
		ItemAttribute_DestroyTime = 5,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemAttribute_HoleNum", Value=6)]
		ItemAttribute_HoleNum = 6,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemAttribute_Quality", Value=7)]
		ItemAttribute_Quality = 7,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemAttribute_StrengthLv", Value=8)]
		ItemAttribute_StrengthLv = 8,
			
		/// <summary>
		/// The four stone slots take 9 through 12 in order, so slot n is HoleStone1 + (n - 1); for
		/// n = 3 that gives 9 + 2 = 11, which is HoleStone3. Inserting a member between them would
		/// break that arithmetic.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ItemAttribute_HoleStone1", Value=9)]
		ItemAttribute_HoleStone1 = 9,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemAttribute_HoleStone2", Value=10)]
		ItemAttribute_HoleStone2 = 10,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemAttribute_HoleStone3", Value=11)]
		ItemAttribute_HoleStone3 = 11,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemAttribute_HoleStone4", Value=12)]
		ItemAttribute_HoleStone4 = 12
	}
	
	/// <summary>
	/// Kinds run from 0 to 15 with no gaps. None is 0 and is therefore also what an unassigned
	/// field reads as.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"ItemGeneType")]
	public enum ItemGeneType
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemGeneType_None", Value=0)]
		ItemGeneType_None = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemGeneType_Consumable", Value=1)]
		ItemGeneType_Consumable = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemGeneType_Fashion", Value=2)]
		ItemGeneType_Fashion = 2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemGeneType_Chromosome", Value=3)]
		ItemGeneType_Chromosome = 3,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemGeneType_Equip", Value=4)]
		ItemGeneType_Equip = 4,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemGeneType_Material", Value=5)]
		ItemGeneType_Material = 5,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemGeneType_Gemstone", Value=6)]
		ItemGeneType_Gemstone = 6,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemGeneType_Quest", Value=7)]
		ItemGeneType_Quest = 7,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemGeneType_Rune", Value=8)]
		ItemGeneType_Rune = 8,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemGeneType_Contract", Value=9)]
		ItemGeneType_Contract = 9,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemGeneType_Gold", Value=10)]
		ItemGeneType_Gold = 10,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemGeneType_ChangeName", Value=11)]
		ItemGeneType_ChangeName = 11,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemGeneType_SpiritStone", Value=12)]
		ItemGeneType_SpiritStone = 12,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemGeneType_Card", Value=13)]
		ItemGeneType_Card = 13,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemGeneType_RawMaterial", Value=14)]
		ItemGeneType_RawMaterial = 14,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemGeneType_Treasure", Value=15)]
		ItemGeneType_Treasure = 15
	}
	
	/// <summary>
	/// Operations run from 0 to 9 consecutively, and None (0) is the default. BatchSell and Use2Npc
	/// come after the single-item operations, so adding an operation in the middle would renumber
	/// them.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"ItemOperationType")]
	public enum ItemOperationType
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemOperationType_None", Value=0)]
		ItemOperationType_None = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemOperationType_Remove", Value=1)]
		ItemOperationType_Remove = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemOperationType_Move", Value=2)]
		ItemOperationType_Move = 2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemOperationType_Swap", Value=3)]
		ItemOperationType_Swap = 3,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemOperationType_Split", Value=4)]
		ItemOperationType_Split = 4,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemOperationType_Union", Value=5)]
		ItemOperationType_Union = 5,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemOperationType_Use", Value=6)]
		ItemOperationType_Use = 6,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemOperationType_Sell", Value=7)]
		ItemOperationType_Sell = 7,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemOperationType_BatchSell", Value=8)]
		ItemOperationType_BatchSell = 8,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemOperationType_Use2Npc", Value=9)]
		ItemOperationType_Use2Npc = 9
	}
	
	/// <summary>
	/// Equipment slots follow Begin (0) as 1 through 9. This is a separate type from
	/// ItemSubType_Fashion, so the same number means different things in each: 2 is ShoulderArmor
	/// here but Wing there, and Wing is 8 here. A raw subtype number cannot be read without knowing
	/// which of the two types it belongs to.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"ItemSubType_Equip")]
	public enum ItemSubType_Equip
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemSubType_Equip_Begin", Value=0)]
		ItemSubType_Equip_Begin = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemSubType_Equip_Weapon", Value=1)]
		ItemSubType_Equip_Weapon = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemSubType_Equip_ShoulderArmor", Value=2)]
		ItemSubType_Equip_ShoulderArmor = 2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemSubType_Equip_Helmet", Value=3)]
		ItemSubType_Equip_Helmet = 3,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemSubType_Equip_ChestArmor", Value=4)]
		ItemSubType_Equip_ChestArmor = 4,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemSubType_Equip_ArmArmor", Value=5)]
		ItemSubType_Equip_ArmArmor = 5,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemSubType_Equip_Belt", Value=6)]
		ItemSubType_Equip_Belt = 6,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemSubType_Equip_Boots", Value=7)]
		ItemSubType_Equip_Boots = 7,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemSubType_Equip_Wing", Value=8)]
		ItemSubType_Equip_Wing = 8,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemSubType_Equip_Fashion", Value=9)]
		ItemSubType_Equip_Fashion = 9
	}
	
	/// <summary>
	/// Begin (0) is the default, and the two fashion kinds take 1 and 2. Casting between this type
	/// and ItemSubType_Equip keeps the number, not the meaning.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"ItemSubType_Fashion")]
	public enum ItemSubType_Fashion
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemSubType_Fashion_Begin", Value=0)]
		ItemSubType_Fashion_Begin = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemSubType_Fashion_Clothes", Value=1)]
		ItemSubType_Fashion_Clothes = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ItemSubType_Fashion_Wing", Value=2)]
		ItemSubType_Fashion_Wing = 2
	}
	
	/// <summary>
	/// Steps run from 1 to 7 in the listed order, so numeric comparison gives their sequence, for
	/// example Database (5) is less than Game (6). None is 1, not 0. default(LoginStep) is
	/// therefore 0, which no member names, and an unassigned field does not read as LoginStep_None.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"LoginStep")]
	public enum LoginStep
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"LoginStep_None", Value=1)]
		LoginStep_None = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"LoginStep_Access", Value=2)]
		LoginStep_Access = 2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"LoginStep_Relation", Value=3)]
		LoginStep_Relation = 3,
			
		[global::ProtoBuf.ProtoEnum(Name=@"LoginStep_Control", Value=4)]
		LoginStep_Control = 4,
			
		[global::ProtoBuf.ProtoEnum(Name=@"LoginStep_Database", Value=5)]
		LoginStep_Database = 5,
			
		[global::ProtoBuf.ProtoEnum(Name=@"LoginStep_Game", Value=6)]
		LoginStep_Game = 6,
			
		[global::ProtoBuf.ProtoEnum(Name=@"LoginStep_Done", Value=7)]
		LoginStep_Done = 7
	}
	
	/// <summary>
	/// Owner kinds take 0 through 3, and None is the default. Max (4) is one past TeamEach, so a
	/// range check of value &lt; Max accepts the four real kinds.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"LostOwnerType")]
	public enum LostOwnerType
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"LostOwnerType_None", Value=0)]
		LostOwnerType_None = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"LostOwnerType_Player", Value=1)]
		LostOwnerType_Player = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"LostOwnerType_Team", Value=2)]
		LostOwnerType_Team = 2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"LostOwnerType_TeamEach", Value=3)]
		LostOwnerType_TeamEach = 3,
			
		[global::ProtoBuf.ProtoEnum(Name=@"LostOwnerType_Max", Value=4)]
		LostOwnerType_Max = 4
	}
	
	/// <summary>
	/// Error codes start at 1, so 0 names no error and can never be mistaken for one of these five.
	/// The Empty pair (2, 3) and the TooLong pair (4, 5) each list the title before the content.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"MailErrorType")]
	public enum MailErrorType
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"MailErrorType_WrongPlayer", Value=1)]
		MailErrorType_WrongPlayer = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MailErrorType_TitleEmpty", Value=2)]
		MailErrorType_TitleEmpty = 2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MailErrorType_ContentEmpty", Value=3)]
		MailErrorType_ContentEmpty = 3,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MailErrorType_TitleTooLong", Value=4)]
		MailErrorType_TitleTooLong = 4,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MailErrorType_ContentTooLong", Value=5)]
		MailErrorType_ContentTooLong = 5
	}
	
	/// <summary>
	/// None is 0 and is the default. The three real operations take 1 through 3.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"MailOperateType")]
	public enum MailOperateType
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"MailOperateType_None", Value=0)]
		MailOperateType_None = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MailOperateType_SendMail", Value=1)]
		MailOperateType_SendMail = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MailOperateType_DelMail", Value=2)]
		MailOperateType_DelMail = 2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MailOperateType_PickMailItem", Value=3)]
		MailOperateType_PickMailItem = 3
	}
	
	/// <summary>
	/// None (0) is the default, so a message that never sets its operation reads as neither Buy nor
	/// Refresh.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"MallOperateType")]
	public enum MallOperateType
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"MallOperateType_None", Value=0)]
		MallOperateType_None = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MallOperateType_Buy", Value=1)]
		MallOperateType_Buy = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MallOperateType_Refresh", Value=2)]
		MallOperateType_Refresh = 2
	}
	
	/// <summary>
	/// Common is 0 and is the default. Values 7, 8 and 9 belong to no member, so a wire value in
	/// that gap cannot be mapped to a name.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"MallType")]
	public enum MallType
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"MallType_Common", Value=0)]
		MallType_Common = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MallType_Vip", Value=1)]
		MallType_Vip = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MallType_AdvanceVip", Value=2)]
		MallType_AdvanceVip = 2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MallType_Area", Value=3)]
		MallType_Area = 3,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MallType_Rune", Value=4)]
		MallType_Rune = 4,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MallType_Guild", Value=5)]
		MallType_Guild = 5,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MallType_Material", Value=6)]
		MallType_Material = 6,
			
		/// <summary>
		/// The Stable group takes 10 through 14 consecutively. The members after it continue from
		/// 15 without a break up to 30.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MallType_Stable_Fashion", Value=10)]
		MallType_Stable_Fashion = 10,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MallType_Stable_Common", Value=11)]
		MallType_Stable_Common = 11,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MallType_Stable_Area", Value=12)]
		MallType_Stable_Area = 12,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MallType_Stable_Wish", Value=13)]
		MallType_Stable_Wish = 13,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MallType_Stable_Activity", Value=14)]
		MallType_Stable_Activity = 14,
		/// <summary>
		/// Shops the client's windows name (arena, mystery, mount, spirit, team, brotherhood, PvP, exchange, awakening,
		/// daily, pet ranking, chosen top-up gift, hot sale ...) that have no number in the protocol's table: numbered
		/// on from the last one.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MallType_Arena", Value=15)]
		MallType_Arena = 15,
		/// <summary>
		/// Each of these members is one above the one before it. An insertion here would shift
		/// every later shop's number seen by peers.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MallType_ArenaPass", Value=16)]
		MallType_ArenaPass = 16,
		[global::ProtoBuf.ProtoEnum(Name=@"MallType_Mystery", Value=17)]
		MallType_Mystery = 17,
		[global::ProtoBuf.ProtoEnum(Name=@"MallType_Yinghun", Value=18)]
		MallType_Yinghun = 18,
		[global::ProtoBuf.ProtoEnum(Name=@"MallType_FaBao", Value=19)]
		MallType_FaBao = 19,
		[global::ProtoBuf.ProtoEnum(Name=@"MallType_Mount", Value=20)]
		MallType_Mount = 20,
		[global::ProtoBuf.ProtoEnum(Name=@"MallType_Spirit", Value=21)]
		MallType_Spirit = 21,
		[global::ProtoBuf.ProtoEnum(Name=@"MallType_Team", Value=22)]
		MallType_Team = 22,
		[global::ProtoBuf.ProtoEnum(Name=@"MallType_Brother", Value=23)]
		MallType_Brother = 23,
		[global::ProtoBuf.ProtoEnum(Name=@"MallType_PvP", Value=24)]
		MallType_PvP = 24,
		[global::ProtoBuf.ProtoEnum(Name=@"MallType_Exchange", Value=25)]
		MallType_Exchange = 25,
		[global::ProtoBuf.ProtoEnum(Name=@"MallType_Awake", Value=26)]
		MallType_Awake = 26,
		[global::ProtoBuf.ProtoEnum(Name=@"MallType_Daily", Value=27)]
		MallType_Daily = 27,
		[global::ProtoBuf.ProtoEnum(Name=@"MallType_PetRank", Value=28)]
		MallType_PetRank = 28,
		[global::ProtoBuf.ProtoEnum(Name=@"MallType_SelfSelectChargeGift", Value=29)]
		MallType_SelfSelectChargeGift = 29,
		[global::ProtoBuf.ProtoEnum(Name=@"MallType_HotSale", Value=30)]
		MallType_HotSale = 30
	}
	
	/// <summary>
	/// None (0) is the default. Auction, buy and bid take 1 through 3.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"MarketOperateType")]
	public enum MarketOperateType
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"MarketOperateType_None", Value=0)]
		MarketOperateType_None = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MarketOperateType_AuctionGoods", Value=1)]
		MarketOperateType_AuctionGoods = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MarketOperateType_BuyGoods", Value=2)]
		MarketOperateType_BuyGoods = 2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MarketOperateType_BidGoods", Value=3)]
		MarketOperateType_BidGoods = 3
	}
	
	/// <summary>
	/// Null (0) is the default. Money (1) and Diamond (2) are the two named ways to add experience.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"MercenaryAddExpType")]
	public enum MercenaryAddExpType
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"MercenaryAddExpType_Null", Value=0)]
		MercenaryAddExpType_Null = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MercenaryAddExpType_Money", Value=1)]
		MercenaryAddExpType_Money = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MercenaryAddExpType_Diamond", Value=2)]
		MercenaryAddExpType_Diamond = 2
	}
	
	/// <summary>
	/// Only two states exist. Null (0) is what a mercenary reads as until it is set to Battle (1).
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"MercenaryState")]
	public enum MercenaryState
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"MercenaryState_Null", Value=0)]
		MercenaryState_Null = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MercenaryState_Battle", Value=1)]
		MercenaryState_Battle = 1
	}
	
	/// <summary>
	/// Unlike most types here, None is 999 and Money is 0, so default(MoneyType) and any unassigned
	/// field read as Money, not None. Currencies run from 0 to 8, with End (9) one past them. A
	/// loop from Money while the value is below End therefore visits all nine currencies and never
	/// reaches None.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"MoneyType")]
	public enum MoneyType
	{
			
		/// <summary>
		/// A check for no currency has to compare against 999 explicitly; testing for 0 matches
		/// Money instead.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MoneyType_None", Value=999)]
		MoneyType_None = 999,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MoneyType_Money", Value=0)]
		MoneyType_Money = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MoneyType_Diamond", Value=1)]
		MoneyType_Diamond = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MoneyType_ArenaCredits", Value=2)]
		MoneyType_ArenaCredits = 2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MoneyType_Contrib", Value=3)]
		MoneyType_Contrib = 3,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MoneyType_Prestige", Value=4)]
		MoneyType_Prestige = 4,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MoneyType_Soul", Value=5)]
		MoneyType_Soul = 5,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MoneyType_Guild_Exp", Value=6)]
		MoneyType_Guild_Exp = 6,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MoneyType_Guild_Money", Value=7)]
		MoneyType_Guild_Money = 7,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MoneyType_WishScore", Value=8)]
		MoneyType_WishScore = 8,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MoneyType_End", Value=9)]
		MoneyType_End = 9
	}
	
	/// <summary>
	/// Kinds start at 1, so 0 names no monster kind.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"MonsterType")]
	public enum MonsterType
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"MonsterType_Normal", Value=1)]
		MonsterType_Normal = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MonsterType_Boss", Value=2)]
		MonsterType_Boss = 2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MonsterType_Item", Value=3)]
		MonsterType_Item = 3
	}
	
	/// <summary>
	/// Succ is 0, so an unassigned result reads as success. Failure codes take 1 through 6, and
	/// MaxV (7) is one past the last of them, so 0 &lt; value &lt; MaxV holds for every failure
	/// listed.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"MoveResultType")]
	public enum MoveResultType
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"MoveResultType_Succ", Value=0)]
		MoveResultType_Succ = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MoveResultType_Fail_Unknown", Value=1)]
		MoveResultType_Fail_Unknown = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MoveResultType_Fail_StateWrong", Value=2)]
		MoveResultType_Fail_StateWrong = 2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MoveResultType_Fail_Block", Value=3)]
		MoveResultType_Fail_Block = 3,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MoveResultType_Fail_TooFar", Value=4)]
		MoveResultType_Fail_TooFar = 4,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MoveResultType_Fail_TooFast", Value=5)]
		MoveResultType_Fail_TooFast = 5,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MoveResultType_Fail_InMachine", Value=6)]
		MoveResultType_Fail_InMachine = 6,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MoveResultType_MaxV", Value=7)]
		MoveResultType_MaxV = 7
	}
	
	/// <summary>
	/// Orders run from Child (1) to Mythical (4) in the listed sequence, so a larger value is a
	/// later order. No member is 0.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"MythicalAnimalOrder")]
	public enum MythicalAnimalOrder
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"MythicalAnimalOrder_Child", Value=1)]
		MythicalAnimalOrder_Child = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MythicalAnimalOrder_Adult", Value=2)]
		MythicalAnimalOrder_Adult = 2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MythicalAnimalOrder_Change", Value=3)]
		MythicalAnimalOrder_Change = 3,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MythicalAnimalOrder_Mythical", Value=4)]
		MythicalAnimalOrder_Mythical = 4
	}
	
	/// <summary>
	/// The single member is 1, so the default 0 matches no activity. Its identifier and Name use
	/// the prefix NotifyActivity_, which differs from the type name.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"NotifyActivityType")]
	public enum NotifyActivityType
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"NotifyActivity_WBOSS", Value=1)]
		NotifyActivity_WBOSS = 1
	}
	
}
