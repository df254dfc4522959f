/*
 * Protobuf-net enum for an activity's state; Close is zero, so a default value reads as closed.
 */
using ProtoBuf;

namespace ProtoCmd
{
	[ProtoContract(Name = @"FbActivityState")]
	public enum FbActivityState
	{
		
		[ProtoEnum(Name = @"FbActivityState_Close", Value = 0)]
		FbActivityState_Close = 0,
		
		[ProtoEnum(Name = @"FbActivityState_Open", Value = 1)]
		FbActivityState_Open = 1
	}
	
}
