/*
 * Fate ball colours as a protobuf-net enum, with None at zero, the seven colours at one through
 * seven, and Max after them.
 */
using ProtoBuf;

namespace ProtoCmd
{
	[ProtoContract(Name = @"FateBallType")]
	public enum FateBallType
	{
		
		/// <summary>
		/// Zero is the C# default for the enum, so an unset field reads as None.
		/// </summary>
		[ProtoEnum(Name = @"FateBallType_None", Value = 0)]
		FateBallType_None = 0,
		
		[ProtoEnum(Name = @"FateBallType_Yellow", Value = 1)]
		FateBallType_Yellow = 1,
		
		[ProtoEnum(Name = @"FateBallType_Cyan", Value = 2)]
		FateBallType_Cyan = 2,
		
		[ProtoEnum(Name = @"FateBallType_Blue", Value = 3)]
		FateBallType_Blue = 3,
		
		[ProtoEnum(Name = @"FateBallType_Purple", Value = 4)]
		FateBallType_Purple = 4,
		
		[ProtoEnum(Name = @"FateBallType_Orange", Value = 5)]
		FateBallType_Orange = 5,
		
		[ProtoEnum(Name = @"FateBallType_Green", Value = 6)]
		FateBallType_Green = 6,
		
		[ProtoEnum(Name = @"FateBallType_Red", Value = 7)]
		FateBallType_Red = 7,
		
		/// <summary>
		/// Max is 8, one above Red at 7.
		/// </summary>
		[ProtoEnum(Name = @"FateBallType_Max", Value = 8)]
		FateBallType_Max = 8
	}
	
}
