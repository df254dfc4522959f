/*
 * Friend operations as a protobuf-net enum, numbered in sequence from None at zero to AddNews at
 * twelve. The ProtoEnum Name and Value on each member fix what goes on the wire. New operations
 * therefore take the next free number instead of being inserted.
 */
using ProtoBuf;

namespace ProtoCmd
{
	[ProtoContract(Name = @"FriendOperateType")]
	public enum FriendOperateType
	{
		
		/// <summary>
		/// As the zero member, None is what a default or unset field holds.
		/// </summary>
		[ProtoEnum(Name = @"FriendOperateType_None", Value = 0)]
		FriendOperateType_None = 0,
		
		[ProtoEnum(Name = @"FriendOperateType_Invite", Value = 1)]
		FriendOperateType_Invite = 1,
		
		[ProtoEnum(Name = @"FriendOperateType_CancelInvite", Value = 2)]
		FriendOperateType_CancelInvite = 2,
		
		[ProtoEnum(Name = @"FriendOperateType_AgreeApply", Value = 3)]
		FriendOperateType_AgreeApply = 3,
		
		[ProtoEnum(Name = @"FriendOperateType_DelFriend", Value = 4)]
		FriendOperateType_DelFriend = 4,
		
		[ProtoEnum(Name = @"FriendOperateType_ViewPlayerInfo", Value = 5)]
		FriendOperateType_ViewPlayerInfo = 5,
		
		/// <summary>
		/// FindPlayer at 6 and ViewPlayerInfo at 5 have separate numbers, so a receiver tells them
		/// apart by value alone.
		/// </summary>
		[ProtoEnum(Name = @"FriendOperateType_FindPlayer", Value = 6)]
		FriendOperateType_FindPlayer = 6,
		
		[ProtoEnum(Name = @"FriendOperateType_PresetGift", Value = 7)]
		FriendOperateType_PresetGift = 7,
		
		[ProtoEnum(Name = @"FriendOperateType_Praise", Value = 8)]
		FriendOperateType_Praise = 8,
		
		/// <summary>
		/// The friend window's handler also names these results: a friend starts or ends training
		/// the player's pet, a recommendation, a news entry. Appended after Praise in that order.
		/// </summary>
		[ProtoEnum(Name = @"FriendOperateType_Domesticate", Value = 9)]
		FriendOperateType_Domesticate = 9,
		
		[ProtoEnum(Name = @"FriendOperateType_DelDomesticate", Value = 10)]
		FriendOperateType_DelDomesticate = 10,
		
		[ProtoEnum(Name = @"FriendOperateType_RecommendFriend", Value = 11)]
		FriendOperateType_RecommendFriend = 11,
		
		[ProtoEnum(Name = @"FriendOperateType_AddNews", Value = 12)]
		FriendOperateType_AddNews = 12
	}
	
}
