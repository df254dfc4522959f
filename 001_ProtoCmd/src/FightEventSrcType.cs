/*
 * Protobuf-net enum naming what raised a fight event: a skill, a buff or a trap, numbered zero to
 * two.
 */
using ProtoBuf;

namespace ProtoCmd
{
	[ProtoContract(Name = @"FightEventSrcType")]
	public enum FightEventSrcType
	{
		
		[ProtoEnum(Name = @"FightEventSrcType_Skill", Value = 0)]
		FightEventSrcType_Skill = 0,
		
		[ProtoEnum(Name = @"FightEventSrcType_Buff", Value = 1)]
		FightEventSrcType_Buff = 1,
		
		[ProtoEnum(Name = @"FightEventSrcType_Trap", Value = 2)]
		FightEventSrcType_Trap = 2
	}
	
}
