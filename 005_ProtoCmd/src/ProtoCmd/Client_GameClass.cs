/*
 * Declares enumerations that protobuf-net reads and writes as message fields, using ProtoContract
 * on each type and ProtoEnum on each member. In every member the ProtoEnum Value equals the C#
 * constant, so the number sent on the wire is the number code compares against. Renumbering a
 * member would put it out of step with peers that still use the old numbers.
 */
namespace ProtoCmd
{
	/// <summary>
	/// Every enum here has a member with value 0, which is also default(T) in C#, so an unassigned
	/// field of this type holds FashionPosition_Clothes.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"FashionPostion")]
	public enum FashionPostion
	{
        		
		[global::ProtoBuf.ProtoEnum(Name=@"FashionPosition_Clothes", Value=0)]
		FashionPosition_Clothes = 0,
		
		[global::ProtoBuf.ProtoEnum(Name=@"FashionPosition_Wing", Value=1)]
		FashionPosition_Wing = 1
	}
	
	/// <summary>
	/// The colour members run from 1 to 7, and 0 is the None entry.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"FateBallType")]
	public enum FateBallType
	{
        		
		[global::ProtoBuf.ProtoEnum(Name=@"FateBallType_None", Value=0)]
		FateBallType_None = 0,
		
		[global::ProtoBuf.ProtoEnum(Name=@"FateBallType_Yellow", Value=1)]
		FateBallType_Yellow = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"FateBallType_Cyan", Value=2)]
		FateBallType_Cyan = 2,
		
		[global::ProtoBuf.ProtoEnum(Name=@"FateBallType_Blue", Value=3)]
		FateBallType_Blue = 3,
		
		[global::ProtoBuf.ProtoEnum(Name=@"FateBallType_Purple", Value=4)]
		FateBallType_Purple = 4,
		
		[global::ProtoBuf.ProtoEnum(Name=@"FateBallType_Orange", Value=5)]
		FateBallType_Orange = 5,
		
		[global::ProtoBuf.ProtoEnum(Name=@"FateBallType_Green", Value=6)]
		FateBallType_Green = 6,
		
		[global::ProtoBuf.ProtoEnum(Name=@"FateBallType_Red", Value=7)]
		FateBallType_Red = 7,
		
		/// <summary>
		/// Max is 8, one past the last colour value 7, so the values from 1 up to but not including
		/// Max cover the seven colours.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"FateBallType_Max", Value=8)]
		FateBallType_Max = 8
	}
	
	/// <summary>
	/// Close is 0, so an unassigned value of this type reads as Close.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"FbActivityState")]
	public enum FbActivityState
	{
        		
		[global::ProtoBuf.ProtoEnum(Name=@"FbActivityState_Close", Value=0)]
		FbActivityState_Close = 0,
		
		[global::ProtoBuf.ProtoEnum(Name=@"FbActivityState_Open", Value=1)]
		FbActivityState_Open = 1
	}
	
	/// <summary>
	/// Difficulties are numbered 0 to 4 in declared order, so comparing their integer values orders
	/// them from Simple to Purgatory.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"FbDifficulty")]
	public enum FbDifficulty
	{
        		
		[global::ProtoBuf.ProtoEnum(Name=@"FbDifficulty_Simple", Value=0)]
		FbDifficulty_Simple = 0,
		
		[global::ProtoBuf.ProtoEnum(Name=@"FbDifficulty_Normal", Value=1)]
		FbDifficulty_Normal = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"FbDifficulty_Hard", Value=2)]
		FbDifficulty_Hard = 2,
		
		[global::ProtoBuf.ProtoEnum(Name=@"FbDifficulty_Damon", Value=3)]
		FbDifficulty_Damon = 3,
		
		[global::ProtoBuf.ProtoEnum(Name=@"FbDifficulty_Purgatory", Value=4)]
		FbDifficulty_Purgatory = 4
	}
	
	/// <summary>
	/// There is no None member, so a value left at its default of 0 reads as Skill.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"FightEventSrcType")]
	public enum FightEventSrcType
	{
        		
		[global::ProtoBuf.ProtoEnum(Name=@"FightEventSrcType_Skill", Value=0)]
		FightEventSrcType_Skill = 0,
		
		[global::ProtoBuf.ProtoEnum(Name=@"FightEventSrcType_Buff", Value=1)]
		FightEventSrcType_Buff = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"FightEventSrcType_Trap", Value=2)]
		FightEventSrcType_Trap = 2
	}
	
	/// <summary>
	/// The operations are numbered 1 to 8, and 0 is the None entry that an unassigned value equals.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"FriendOperateType")]
	public enum FriendOperateType
	{
        		
		[global::ProtoBuf.ProtoEnum(Name=@"FriendOperateType_None", Value=0)]
		FriendOperateType_None = 0,
		
		[global::ProtoBuf.ProtoEnum(Name=@"FriendOperateType_Invite", Value=1)]
		FriendOperateType_Invite = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"FriendOperateType_CancelInvite", Value=2)]
		FriendOperateType_CancelInvite = 2,
		
		[global::ProtoBuf.ProtoEnum(Name=@"FriendOperateType_AgreeApply", Value=3)]
		FriendOperateType_AgreeApply = 3,
		
		[global::ProtoBuf.ProtoEnum(Name=@"FriendOperateType_DelFriend", Value=4)]
		FriendOperateType_DelFriend = 4,
		
		[global::ProtoBuf.ProtoEnum(Name=@"FriendOperateType_ViewPlayerInfo", Value=5)]
		FriendOperateType_ViewPlayerInfo = 5,
		
		[global::ProtoBuf.ProtoEnum(Name=@"FriendOperateType_FindPlayer", Value=6)]
		FriendOperateType_FindPlayer = 6,
		
		[global::ProtoBuf.ProtoEnum(Name=@"FriendOperateType_PresetGift", Value=7)]
		FriendOperateType_PresetGift = 7,
		
		[global::ProtoBuf.ProtoEnum(Name=@"FriendOperateType_Praise", Value=8)]
		FriendOperateType_Praise = 8
	}
	
}
