using ProtoBuf;

namespace ProtoCmd
{
	/// <summary>
	/// Zero is None, so a missing operation field decodes as no action.
	/// </summary>
	[ProtoContract(Name = @"FriendOperateType")]
	public enum FriendOperateType
	{
		
		/// <summary>
		/// Peers on both sides must share these values; append new operations after Praise rather
		/// than renumbering.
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
		
		/// <summary>
		/// Values from here on are requests that leave the friend list unchanged.
		/// </summary>
		[ProtoEnum(Name = @"FriendOperateType_ViewPlayerInfo", Value = 5)]
		FriendOperateType_ViewPlayerInfo = 5,
		
		[ProtoEnum(Name = @"FriendOperateType_FindPlayer", Value = 6)]
		FriendOperateType_FindPlayer = 6,
		
		[ProtoEnum(Name = @"FriendOperateType_PresetGift", Value = 7)]
		FriendOperateType_PresetGift = 7,
		
		[ProtoEnum(Name = @"FriendOperateType_Praise", Value = 8)]
		FriendOperateType_Praise = 8
	}
	
}
