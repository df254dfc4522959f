/*
 * Fashion slots as a protobuf-net enum; each ProtoEnum Value is the number written on the wire.
 */
using ProtoBuf;

namespace ProtoCmd
{
	[ProtoContract(Name = @"FashionPostion")]
	public enum FashionPostion
	{
		
		[ProtoEnum(Name = @"FashionPosition_Clothes", Value = 0)]
		FashionPosition_Clothes = 0,
		
		[ProtoEnum(Name = @"FashionPosition_Wing", Value = 1)]
		FashionPosition_Wing = 1
	}
	
}
