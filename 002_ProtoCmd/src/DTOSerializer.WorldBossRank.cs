/*
 * Serializes and deserializes the world boss ranking, reward query, reward mask, entry count and
 * buff purchase messages to and from the protobuf wire format by calling protobuf-net's
 * ProtoReader and ProtoWriter directly. Each Write method first checks the exact runtime type. It
 * then emits each non-default field as a tag followed by its value, and finally replays any
 * unknown fields kept on the instance. Each Read method loops over field headers until the reader
 * reports the end of the current message, creates the instance lazily on the first field, and
 * sends unrecognised field numbers to the instance's extension data. The response messages nest
 * WorldBossRank entries as length-prefixed sub-items, so their Write and Read call the
 * WorldBossRank overloads recursively.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DTOSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Merges fields 1 and 2, both unsigned varints, into start and end of the given instance, or
	/// of a new one when null is passed; a field missing from the input leaves that member as the
	/// instance already had it.
	/// </summary>
	private static ProtoCmd.ReqWorldBossHurtRankCmd Read(ProtoCmd.ReqWorldBossHurtRankCmd instance, ProtoReader reader)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
		// ends the loop; fields may arrive in any order, and a repeated scalar field simply
		// overwrites the earlier value.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				case 1:
					// The instance is built only when the first field appears, and NoteObject
					// registers it with the reader as the object being read; the same block
					// repeats in every case below.
					if (instance == null)
					{
						ProtoCmd.ReqWorldBossHurtRankCmd __newInstance = new ProtoCmd.ReqWorldBossHurtRankCmd();
						ProtoReader.NoteObject(__newInstance, reader);
						instance = __newInstance;
					}
					{
						instance.start = reader.ReadUInt32();
					}
					continue;
				case 2:
					if (instance == null)
					{
						ProtoCmd.ReqWorldBossHurtRankCmd __newInstance = new ProtoCmd.ReqWorldBossHurtRankCmd();
						ProtoReader.NoteObject(__newInstance, reader);
						instance = __newInstance;
					}
					{
						instance.end = reader.ReadUInt32();
					}
					continue;
				default:
					if (instance == null)
					{
						ProtoCmd.ReqWorldBossHurtRankCmd __newInstance = new ProtoCmd.ReqWorldBossHurtRankCmd();
						ProtoReader.NoteObject(__newInstance, reader);
						instance = __newInstance;
					}
					// Unknown field numbers are stored on the instance rather than dropped, so a
					// later Write of that same instance re-emits them through AppendExtensionData.
					reader.AppendExtensionData(instance);
					continue;
			}
		// An input with no fields at all still yields a fresh instance, so a Read that returns
		// normally never returns null.
		if (instance == null)
		{
			ProtoCmd.ReqWorldBossHurtRankCmd __newInstance = new ProtoCmd.ReqWorldBossHurtRankCmd();
			ProtoReader.NoteObject(__newInstance, reader);
			instance = __newInstance;
		}
		return instance;
	}
	/// <summary>
	/// Writes the nine WorldBossRank fields in field-number order, omitting zero uints and a null
	/// name. Example: charid 5 and hurt 300 with all else zero gives 08 05 30 AC 02, where each tag
	/// is the field number shifted left three bits ORed with wire type 0 and 300 takes two varint
	/// bytes.
	/// </summary>
	private static void Write(ProtoCmd.WorldBossRank instance, ProtoWriter writer)
	{
		// Only the exact type is accepted; a derived instance makes ThrowUnexpectedSubtype throw
		// before anything is written.
		if (instance.GetType() != typeof(ProtoCmd.WorldBossRank))
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.WorldBossRank), instance.GetType());
		{
			uint __val = instance.charid;
			// Zero is the protobuf default, so it is left off the wire; on Read the field is then
			// absent and the target keeps its prior value.
			if (__val != default(uint))
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(__val, writer);
			}
		}
		{
			// name is raw bytes and is written length-prefixed as given; an empty non-null array
			// still emits field 2 with length 0, whereas null emits nothing.
			byte[] __val = instance.name;
			if (__val != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteBytes(__val, writer);
			}
		}
		{
			uint __val = instance.role;
			if (__val != default(uint))
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(__val, writer);
			}
		}
		{
			uint __val = instance.fight;
			if (__val != default(uint))
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(__val, writer);
			}
		}
		{
			uint __val = instance.level;
			if (__val != default(uint))
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(__val, writer);
			}
		}
		{
			uint __val = instance.hurt;
			if (__val != default(uint))
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(__val, writer);
			}
		}
		{
			uint __val = instance.rank;
			if (__val != default(uint))
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(__val, writer);
			}
		}
		{
			uint __val = instance.vip;
			if (__val != default(uint))
			{
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(__val, writer);
			}
		}
		{
			uint __val = instance.index;
			if (__val != default(uint))
			{
				ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(__val, writer);
			}
		}
		// Extension data captured by an earlier Read is written after all known fields.
		ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// Reads the nine WorldBossRank fields into the given instance or a new one; fields missing
	/// from the input keep whatever value the instance already had.
	/// </summary>
	private static ProtoCmd.WorldBossRank Read(ProtoCmd.WorldBossRank instance, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				case 1:
					if (instance == null)
					{
						ProtoCmd.WorldBossRank __newInstance = new ProtoCmd.WorldBossRank();
						ProtoReader.NoteObject(__newInstance, reader);
						instance = __newInstance;
					}
					{
						instance.charid = reader.ReadUInt32();
					}
					continue;
				case 2:
					if (instance == null)
					{
						ProtoCmd.WorldBossRank __newInstance = new ProtoCmd.WorldBossRank();
						ProtoReader.NoteObject(__newInstance, reader);
						instance = __newInstance;
					}
					{
						// AppendBytes is handed the current name, so bytes from a repeated field 2
						// are added onto it instead of replacing it; name is assigned only when a
						// non-null array comes back.
						byte[] __value = ProtoReader.AppendBytes(instance.name, reader);
						if (__value != null) instance.name = __value;
					}
					continue;
				case 3:
					if (instance == null)
					{
						ProtoCmd.WorldBossRank __newInstance = new ProtoCmd.WorldBossRank();
						ProtoReader.NoteObject(__newInstance, reader);
						instance = __newInstance;
					}
					{
						instance.role = reader.ReadUInt32();
					}
					continue;
				case 4:
					if (instance == null)
					{
						ProtoCmd.WorldBossRank __newInstance = new ProtoCmd.WorldBossRank();
						ProtoReader.NoteObject(__newInstance, reader);
						instance = __newInstance;
					}
					{
						instance.fight = reader.ReadUInt32();
					}
					continue;
				case 5:
					if (instance == null)
					{
						ProtoCmd.WorldBossRank __newInstance = new ProtoCmd.WorldBossRank();
						ProtoReader.NoteObject(__newInstance, reader);
						instance = __newInstance;
					}
					{
						instance.level = reader.ReadUInt32();
					}
					continue;
				case 6:
					if (instance == null)
					{
						ProtoCmd.WorldBossRank __newInstance = new ProtoCmd.WorldBossRank();
						ProtoReader.NoteObject(__newInstance, reader);
						instance = __newInstance;
					}
					{
						instance.hurt = reader.ReadUInt32();
					}
					continue;
				case 7:
					if (instance == null)
					{
						ProtoCmd.WorldBossRank __newInstance = new ProtoCmd.WorldBossRank();
						ProtoReader.NoteObject(__newInstance, reader);
						instance = __newInstance;
					}
					{
						instance.rank = reader.ReadUInt32();
					}
					continue;
				case 8:
					if (instance == null)
					{
						ProtoCmd.WorldBossRank __newInstance = new ProtoCmd.WorldBossRank();
						ProtoReader.NoteObject(__newInstance, reader);
						instance = __newInstance;
					}
					{
						instance.vip = reader.ReadUInt32();
					}
					continue;
				case 9:
					if (instance == null)
					{
						ProtoCmd.WorldBossRank __newInstance = new ProtoCmd.WorldBossRank();
						ProtoReader.NoteObject(__newInstance, reader);
						instance = __newInstance;
					}
					{
						instance.index = reader.ReadUInt32();
					}
					continue;
				default:
					if (instance == null)
					{
						ProtoCmd.WorldBossRank __newInstance = new ProtoCmd.WorldBossRank();
						ProtoReader.NoteObject(__newInstance, reader);
						instance = __newInstance;
					}
					reader.AppendExtensionData(instance);
					continue;
			}
		if (instance == null)
		{
			ProtoCmd.WorldBossRank __newInstance = new ProtoCmd.WorldBossRank();
			ProtoReader.NoteObject(__newInstance, reader);
			instance = __newInstance;
		}
		return instance;
	}
	/// <summary>
	/// Writes the ranks list as repeated field 1, one length-prefixed WorldBossRank per item, then
	/// the single me entry as field 2.
	/// </summary>
	private static void Write(ProtoCmd.RspWorldBossHurtRankCmd instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(ProtoCmd.RspWorldBossHurtRankCmd))
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspWorldBossHurtRankCmd), instance.GetType());
		{
			List<ProtoCmd.WorldBossRank> __list = instance.ranks;
			if (__list != null)
			{
				// Each item carries its own tag, so the list is not packed; both a null list and
				// an empty list write nothing.
				foreach (ProtoCmd.WorldBossRank __item in __list)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					// StartSubItem and EndSubItem bracket the nested Write so the writer can
					// record the sub-message length; each StartSubItem must be closed with the
					// token it returned, in nesting order.
					SubItemToken __token = ProtoWriter.StartSubItem(__item, writer);
					Write(__item, writer);
					ProtoWriter.EndSubItem(__token, writer);
				}
			}
		}
		{
			// A null me omits field 2 entirely.
			ProtoCmd.WorldBossRank __val = instance.me;
			if (__val != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken __token = ProtoWriter.StartSubItem(__val, writer);
				Write(__val, writer);
				ProtoWriter.EndSubItem(__token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// Reads repeated field 1 as WorldBossRank sub-items and field 2 into me, recursing into the
	/// WorldBossRank Read for each sub-item.
	/// </summary>
	private static ProtoCmd.RspWorldBossHurtRankCmd Read(ProtoCmd.RspWorldBossHurtRankCmd instance, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				case 1:
					if (instance == null)
					{
						ProtoCmd.RspWorldBossHurtRankCmd __newInstance = new ProtoCmd.RspWorldBossHurtRankCmd();
						ProtoReader.NoteObject(__newInstance, reader);
						instance = __newInstance;
					}
					{
						List<ProtoCmd.WorldBossRank> __values = instance.ranks;
						if (__values == null) __values = new List<ProtoCmd.WorldBossRank>();
						// The current field number is remembered so the do-while keeps consuming
						// items while the next header has that same number; TryReadFieldHeader
						// leaves a different header for the outer loop to read.
						int __fieldNumber = reader.FieldNumber;
						do
						{
							SubItemToken __token = ProtoReader.StartSubItem(reader);
							// Each list item is read into a fresh WorldBossRank by passing null,
							// so items never merge with one another.
							ProtoCmd.WorldBossRank __value = Read((ProtoCmd.WorldBossRank)null, reader);
							ProtoReader.EndSubItem(__token, reader);
							__values.Add(__value);
						} while (reader.TryReadFieldHeader(__fieldNumber));
					}
					continue;
				case 2:
					if (instance == null)
					{
						ProtoCmd.RspWorldBossHurtRankCmd __newInstance = new ProtoCmd.RspWorldBossHurtRankCmd();
						ProtoReader.NoteObject(__newInstance, reader);
						instance = __newInstance;
					}
					{
						SubItemToken __token = ProtoReader.StartSubItem(reader);
						// Unlike list items, the existing me is passed in, so a second occurrence
						// of field 2 merges into that object instead of replacing it.
						ProtoCmd.WorldBossRank __value = Read(instance.me, reader);
						ProtoReader.EndSubItem(__token, reader);
						if (__value != null) instance.me = __value;
					}
					continue;
				default:
					if (instance == null)
					{
						ProtoCmd.RspWorldBossHurtRankCmd __newInstance = new ProtoCmd.RspWorldBossHurtRankCmd();
						ProtoReader.NoteObject(__newInstance, reader);
						instance = __newInstance;
					}
					reader.AppendExtensionData(instance);
					continue;
			}
		if (instance == null)
		{
			ProtoCmd.RspWorldBossHurtRankCmd __newInstance = new ProtoCmd.RspWorldBossHurtRankCmd();
			ProtoReader.NoteObject(__newInstance, reader);
			instance = __newInstance;
		}
		return instance;
	}
	/// <summary>
	/// The reward query request has no fields of its own; only extension data kept from an earlier
	/// Read is written.
	/// </summary>
	private static void Write(ProtoCmd.ReqQueryWorldBossHurtRewardCmd instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(ProtoCmd.ReqQueryWorldBossHurtRewardCmd))
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqQueryWorldBossHurtRewardCmd), instance.GetType());
		ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// With no known fields, every header falls to the default case and into extension data; an
	/// empty input still returns a new instance.
	/// </summary>
	private static ProtoCmd.ReqQueryWorldBossHurtRewardCmd Read(ProtoCmd.ReqQueryWorldBossHurtRewardCmd instance, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				default:
					if (instance == null)
					{
						ProtoCmd.ReqQueryWorldBossHurtRewardCmd __newInstance = new ProtoCmd.ReqQueryWorldBossHurtRewardCmd();
						ProtoReader.NoteObject(__newInstance, reader);
						instance = __newInstance;
					}
					reader.AppendExtensionData(instance);
					continue;
			}
		if (instance == null)
		{
			ProtoCmd.ReqQueryWorldBossHurtRewardCmd __newInstance = new ProtoCmd.ReqQueryWorldBossHurtRewardCmd();
			ProtoReader.NoteObject(__newInstance, reader);
			instance = __newInstance;
		}
		return instance;
	}
	/// <summary>
	/// Writes top as repeated field 1, luck as repeated field 2 and me as field 3, each entry as a
	/// length-prefixed WorldBossRank. Example: a single top entry with charid 7 encodes as 0A 02 08
	/// 07, the 02 being the nested message's length.
	/// </summary>
	private static void Write(ProtoCmd.RspQueryWorldBossHurtRewardCmd instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(ProtoCmd.RspQueryWorldBossHurtRewardCmd))
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspQueryWorldBossHurtRewardCmd), instance.GetType());
		{
			List<ProtoCmd.WorldBossRank> __list = instance.top;
			if (__list != null)
			{
				foreach (ProtoCmd.WorldBossRank __item in __list)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					SubItemToken __token = ProtoWriter.StartSubItem(__item, writer);
					Write(__item, writer);
					ProtoWriter.EndSubItem(__token, writer);
				}
			}
		}
		{
			// All top items are written before any luck item, each luck entry using the same
			// per-item encoding under field 2.
			List<ProtoCmd.WorldBossRank> __list = instance.luck;
			if (__list != null)
			{
				foreach (ProtoCmd.WorldBossRank __item in __list)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					SubItemToken __token = ProtoWriter.StartSubItem(__item, writer);
					Write(__item, writer);
					ProtoWriter.EndSubItem(__token, writer);
				}
			}
		}
		{
			// me goes last as field 3 and is skipped when null.
			ProtoCmd.WorldBossRank __val = instance.me;
			if (__val != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				SubItemToken __token = ProtoWriter.StartSubItem(__val, writer);
				Write(__val, writer);
				ProtoWriter.EndSubItem(__token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// Reads fields 1 and 2 as runs of WorldBossRank sub-items for top and luck and field 3 as me,
	/// in whatever order they appear on the wire.
	/// </summary>
	private static ProtoCmd.RspQueryWorldBossHurtRewardCmd Read(ProtoCmd.RspQueryWorldBossHurtRewardCmd instance, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				case 1:
					if (instance == null)
					{
						ProtoCmd.RspQueryWorldBossHurtRewardCmd __newInstance = new ProtoCmd.RspQueryWorldBossHurtRewardCmd();
						ProtoReader.NoteObject(__newInstance, reader);
						instance = __newInstance;
					}
					{
						List<ProtoCmd.WorldBossRank> __values = instance.top;
						if (__values == null) __values = new List<ProtoCmd.WorldBossRank>();
						int __fieldNumber = reader.FieldNumber;
						do
						{
							SubItemToken __token = ProtoReader.StartSubItem(reader);
							ProtoCmd.WorldBossRank __value = Read((ProtoCmd.WorldBossRank)null, reader);
							ProtoReader.EndSubItem(__token, reader);
							__values.Add(__value);
						} while (reader.TryReadFieldHeader(__fieldNumber));
					}
					continue;
				case 2:
					if (instance == null)
					{
						ProtoCmd.RspQueryWorldBossHurtRewardCmd __newInstance = new ProtoCmd.RspQueryWorldBossHurtRewardCmd();
						ProtoReader.NoteObject(__newInstance, reader);
						instance = __newInstance;
					}
					{
						List<ProtoCmd.WorldBossRank> __values = instance.luck;
						if (__values == null) __values = new List<ProtoCmd.WorldBossRank>();
						// Same run-reading pattern as field 1, keyed on field number 2.
						int __fieldNumber = reader.FieldNumber;
						do
						{
							SubItemToken __token = ProtoReader.StartSubItem(reader);
							ProtoCmd.WorldBossRank __value = Read((ProtoCmd.WorldBossRank)null, reader);
							ProtoReader.EndSubItem(__token, reader);
							__values.Add(__value);
						} while (reader.TryReadFieldHeader(__fieldNumber));
					}
					continue;
				case 3:
					if (instance == null)
					{
						ProtoCmd.RspQueryWorldBossHurtRewardCmd __newInstance = new ProtoCmd.RspQueryWorldBossHurtRewardCmd();
						ProtoReader.NoteObject(__newInstance, reader);
						instance = __newInstance;
					}
					{
						SubItemToken __token = ProtoReader.StartSubItem(reader);
						// Merging into the existing me follows the same rule as in the hurt rank
						// response.
						ProtoCmd.WorldBossRank __value = Read(instance.me, reader);
						ProtoReader.EndSubItem(__token, reader);
						if (__value != null) instance.me = __value;
					}
					continue;
				default:
					if (instance == null)
					{
						ProtoCmd.RspQueryWorldBossHurtRewardCmd __newInstance = new ProtoCmd.RspQueryWorldBossHurtRewardCmd();
						ProtoReader.NoteObject(__newInstance, reader);
						instance = __newInstance;
					}
					reader.AppendExtensionData(instance);
					continue;
			}
		if (instance == null)
		{
			ProtoCmd.RspQueryWorldBossHurtRewardCmd __newInstance = new ProtoCmd.RspQueryWorldBossHurtRewardCmd();
			ProtoReader.NoteObject(__newInstance, reader);
			instance = __newInstance;
		}
		return instance;
	}
	/// <summary>
	/// Writes two on/off flags as enum varints in fields 4 and 5, mapping WorldBossMask_Close to 0
	/// and WorldBossMask_Open to 1.
	/// </summary>
	private static void Write(ProtoCmd.RspWorldBossRewardMaskCmd instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(ProtoCmd.RspWorldBossRewardMaskCmd))
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspWorldBossRewardMaskCmd), instance.GetType());
		{
			ProtoCmd.WorldBossMask __val = instance.rank_mask;
			// Close is the omitted default, so only Open or an undefined value gets past this
			// check; Open emits 20 01.
			if (__val != ProtoCmd.WorldBossMask.WorldBossMask_Close)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				switch (__val)
				{
					// A value outside the two named members throws via ThrowEnumException, after
					// the field header has already been written.
					default:
						ProtoWriter.ThrowEnumException(writer, __val);
						break;
					case ProtoCmd.WorldBossMask.WorldBossMask_Close:
						ProtoWriter.WriteInt32(0, writer);
						break;
					case ProtoCmd.WorldBossMask.WorldBossMask_Open:
						ProtoWriter.WriteInt32(1, writer);
						break;
				}
			}
		}
		{
			ProtoCmd.WorldBossMask __val = instance.luck_mask;
			if (__val != ProtoCmd.WorldBossMask.WorldBossMask_Close)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				switch (__val)
				{
					default:
						ProtoWriter.ThrowEnumException(writer, __val);
						break;
					case ProtoCmd.WorldBossMask.WorldBossMask_Close:
						ProtoWriter.WriteInt32(0, writer);
						break;
					case ProtoCmd.WorldBossMask.WorldBossMask_Open:
						ProtoWriter.WriteInt32(1, writer);
						break;
				}
			}
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// Reads fields 4 and 5 back into rank_mask and luck_mask, mapping raw 0 to Close and 1 to
	/// Open.
	/// </summary>
	private static ProtoCmd.RspWorldBossRewardMaskCmd Read(ProtoCmd.RspWorldBossRewardMaskCmd instance, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				case 4:
					if (instance == null)
					{
						ProtoCmd.RspWorldBossRewardMaskCmd __newInstance = new ProtoCmd.RspWorldBossRewardMaskCmd();
						ProtoReader.NoteObject(__newInstance, reader);
						instance = __newInstance;
					}
					{
						// __value starts at the enum default, and each case assigns it before it
						// is stored.
						ProtoCmd.WorldBossMask __value = default(ProtoCmd.WorldBossMask);
						int __raw = reader.ReadInt32();
						switch (__raw)
						{
							// Any other raw number, such as 2 or -1, throws instead of being
							// stored; unlike unknown field numbers, it is not kept as extension
							// data.
							default:
								reader.ThrowEnumException(typeof(ProtoCmd.WorldBossMask), __raw); break;
							case 0: __value = ProtoCmd.WorldBossMask.WorldBossMask_Close;
								break;
							case 1: __value = ProtoCmd.WorldBossMask.WorldBossMask_Open;
								break;
						}
						instance.rank_mask = __value;
					}
					continue;
				case 5:
					if (instance == null)
					{
						ProtoCmd.RspWorldBossRewardMaskCmd __newInstance = new ProtoCmd.RspWorldBossRewardMaskCmd();
						ProtoReader.NoteObject(__newInstance, reader);
						instance = __newInstance;
					}
					{
						ProtoCmd.WorldBossMask __value = default(ProtoCmd.WorldBossMask);
						int __raw = reader.ReadInt32();
						switch (__raw)
						{
							default:
								reader.ThrowEnumException(typeof(ProtoCmd.WorldBossMask), __raw); break;
							case 0: __value = ProtoCmd.WorldBossMask.WorldBossMask_Close;
								break;
							case 1: __value = ProtoCmd.WorldBossMask.WorldBossMask_Open;
								break;
						}
						instance.luck_mask = __value;
					}
					continue;
				default:
					if (instance == null)
					{
						ProtoCmd.RspWorldBossRewardMaskCmd __newInstance = new ProtoCmd.RspWorldBossRewardMaskCmd();
						ProtoReader.NoteObject(__newInstance, reader);
						instance = __newInstance;
					}
					reader.AppendExtensionData(instance);
					continue;
			}
		if (instance == null)
		{
			ProtoCmd.RspWorldBossRewardMaskCmd __newInstance = new ProtoCmd.RspWorldBossRewardMaskCmd();
			ProtoReader.NoteObject(__newInstance, reader);
			instance = __newInstance;
		}
		return instance;
	}
	/// <summary>
	/// Writes the reward request's type as field 1, using wire value 1 for WorldBossType_Rank and 2
	/// for WorldBossType_Luck.
	/// </summary>
	private static void Write(ProtoCmd.ReqWorldBossHurtRewardCmd instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(ProtoCmd.ReqWorldBossHurtRewardCmd))
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqWorldBossHurtRewardCmd), instance.GetType());
		{
			ProtoCmd.WorldBossType __val = instance.type;
			// Rank is the value left out, so a Rank request encodes as no known fields while Luck
			// emits 08 02.
			if (__val != ProtoCmd.WorldBossType.WorldBossType_Rank)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				switch (__val)
				{
					default:
						ProtoWriter.ThrowEnumException(writer, __val);
						break;
					case ProtoCmd.WorldBossType.WorldBossType_Rank:
						ProtoWriter.WriteInt32(1, writer);
						break;
					case ProtoCmd.WorldBossType.WorldBossType_Luck:
						ProtoWriter.WriteInt32(2, writer);
						break;
				}
			}
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// Reads field 1 back into type; when the field is absent, type is not assigned and keeps what
	/// the instance already held, which is how a Rank from the writer above arrives.
	/// </summary>
	private static ProtoCmd.ReqWorldBossHurtRewardCmd Read(ProtoCmd.ReqWorldBossHurtRewardCmd instance, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				case 1:
					if (instance == null)
					{
						ProtoCmd.ReqWorldBossHurtRewardCmd __newInstance = new ProtoCmd.ReqWorldBossHurtRewardCmd();
						ProtoReader.NoteObject(__newInstance, reader);
						instance = __newInstance;
					}
					{
						ProtoCmd.WorldBossType __value = default(ProtoCmd.WorldBossType);
						int __raw = reader.ReadInt32();
						switch (__raw)
						{
							// Wire value 0 has no case here and throws, as does any value other
							// than 1 or 2.
							default:
								reader.ThrowEnumException(typeof(ProtoCmd.WorldBossType), __raw); break;
							case 1: __value = ProtoCmd.WorldBossType.WorldBossType_Rank;
								break;
							case 2: __value = ProtoCmd.WorldBossType.WorldBossType_Luck;
								break;
						}
						instance.type = __value;
					}
					continue;
				default:
					if (instance == null)
					{
						ProtoCmd.ReqWorldBossHurtRewardCmd __newInstance = new ProtoCmd.ReqWorldBossHurtRewardCmd();
						ProtoReader.NoteObject(__newInstance, reader);
						instance = __newInstance;
					}
					reader.AppendExtensionData(instance);
					continue;
			}
		if (instance == null)
		{
			ProtoCmd.ReqWorldBossHurtRewardCmd __newInstance = new ProtoCmd.ReqWorldBossHurtRewardCmd();
			ProtoReader.NoteObject(__newInstance, reader);
			instance = __newInstance;
		}
		return instance;
	}
	/// <summary>
	/// Writes data1 to data3 as unsigned varints in fields 1 to 3, each skipped when zero.
	/// </summary>
	private static void Write(ProtoCmd.ReqSyncEntryNumCmd instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(ProtoCmd.ReqSyncEntryNumCmd))
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqSyncEntryNumCmd), instance.GetType());
		{
			uint __val = instance.data1;
			if (__val != default(uint))
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(__val, writer);
			}
		}
		{
			uint __val = instance.data2;
			if (__val != default(uint))
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(__val, writer);
			}
		}
		{
			uint __val = instance.data3;
			if (__val != default(uint))
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(__val, writer);
			}
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// Reads fields 1 to 3 into data1 to data3; any field missing from the input leaves that member
	/// as the instance had it.
	/// </summary>
	private static ProtoCmd.ReqSyncEntryNumCmd Read(ProtoCmd.ReqSyncEntryNumCmd instance, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				case 1:
					if (instance == null)
					{
						ProtoCmd.ReqSyncEntryNumCmd __newInstance = new ProtoCmd.ReqSyncEntryNumCmd();
						ProtoReader.NoteObject(__newInstance, reader);
						instance = __newInstance;
					}
					{
						instance.data1 = reader.ReadUInt32();
					}
					continue;
				case 2:
					if (instance == null)
					{
						ProtoCmd.ReqSyncEntryNumCmd __newInstance = new ProtoCmd.ReqSyncEntryNumCmd();
						ProtoReader.NoteObject(__newInstance, reader);
						instance = __newInstance;
					}
					{
						instance.data2 = reader.ReadUInt32();
					}
					continue;
				case 3:
					if (instance == null)
					{
						ProtoCmd.ReqSyncEntryNumCmd __newInstance = new ProtoCmd.ReqSyncEntryNumCmd();
						ProtoReader.NoteObject(__newInstance, reader);
						instance = __newInstance;
					}
					{
						instance.data3 = reader.ReadUInt32();
					}
					continue;
				default:
					if (instance == null)
					{
						ProtoCmd.ReqSyncEntryNumCmd __newInstance = new ProtoCmd.ReqSyncEntryNumCmd();
						ProtoReader.NoteObject(__newInstance, reader);
						instance = __newInstance;
					}
					reader.AppendExtensionData(instance);
					continue;
			}
		if (instance == null)
		{
			ProtoCmd.ReqSyncEntryNumCmd __newInstance = new ProtoCmd.ReqSyncEntryNumCmd();
			ProtoReader.NoteObject(__newInstance, reader);
			instance = __newInstance;
		}
		return instance;
	}
	/// <summary>
	/// Writes buff_id as field 1 and, unlike the other uint fields in these methods, writes it even
	/// when it is zero, so buff_id 0 encodes as 08 00.
	/// </summary>
	private static void Write(ProtoCmd.ReqBuyBuffCmd instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(ProtoCmd.ReqBuyBuffCmd))
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqBuyBuffCmd), instance.GetType());
		{
			uint __val = instance.buff_id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(__val, writer);
		}
		// Unknown fields from an earlier Read follow buff_id.
		ProtoWriter.AppendExtensionData(instance, writer);
	}
}
