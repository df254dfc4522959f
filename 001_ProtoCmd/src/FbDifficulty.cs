/*
 * Five difficulty levels as a protobuf-net enum, numbered from Simple at zero to Purgatory at
 * four.
 */
using ProtoBuf;

namespace ProtoCmd
{
	[ProtoContract(Name = @"FbDifficulty")]
	public enum FbDifficulty
	{
		
		[ProtoEnum(Name = @"FbDifficulty_Simple", Value = 0)]
		FbDifficulty_Simple = 0,
		
		[ProtoEnum(Name = @"FbDifficulty_Normal", Value = 1)]
		FbDifficulty_Normal = 1,
		
		[ProtoEnum(Name = @"FbDifficulty_Hard", Value = 2)]
		FbDifficulty_Hard = 2,
		
		/// <summary>
		/// These wire numbers must stay fixed, because renumbering would change which level a peer
		/// reads.
		/// </summary>
		[ProtoEnum(Name = @"FbDifficulty_Damon", Value = 3)]
		FbDifficulty_Damon = 3,
		
		[ProtoEnum(Name = @"FbDifficulty_Purgatory", Value = 4)]
		FbDifficulty_Purgatory = 4
	}
	
}
