/*
 * Serializes a set of guild and ranking message types to and from the protobuf wire format through
 * paired static Write and Read methods on the shared TypeModel. Each Write first rejects
 * subclasses of its exact type. It then emits a tag header and value for each field in ascending
 * field-number order and ends by re-emitting any preserved unknown fields. Each Read loops over
 * field headers until the current message ends. It creates and registers the instance lazily on
 * the first field, routes each field number to its member, and keeps unrecognised fields as
 * extension data. The two store responses nest GuildStoreItem messages, writing each one inside a
 * sub-item token and reading it back through the GuildStoreItem Read.
 */
using ProtoBuf.Meta;
using System;
using System.Runtime.CompilerServices;

public sealed partial class DTOSerializer : TypeModel
{
	/// <summary>
	/// Fills a PlayerRankGuildData from the current message, mapping field 1 to id, 2 to name, 3 to
	/// position, 4 to fight and 5 to score. obj may be null, in which case an instance is created
	/// when the first field arrives. A non-null obj is filled in place, so members absent from the
	/// stream keep the values they already had.
	/// </summary>
	private static ProtoCmd.PlayerRankGuildData Read(ProtoCmd.PlayerRankGuildData obj, ProtoBuf.ProtoReader protoReader)
	{
		int fieldNumber;
		// ReadFieldHeader yields 0 once the current message or sub-item has no more fields, which
		// ends the loop. Each pass consumes exactly one header, and the branch it selects must
		// consume that field's value before the next pass.
		while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
		{
			// The nested inequality tests act as a switch on the field number. For example, a
			// header for field 4 fails the tests for 1, 2 and 3, passes the test for 4, and lands
			// in the fight branch.
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						if (fieldNumber != 4)
						{
							if (fieldNumber != 5)
							{
								// Any field number other than 1 to 5 lands here. The instance must
								// exist first because the preserved raw field is stored on the
								// object itself.
								if (obj == null)
								{
									ProtoCmd.PlayerRankGuildData playerRankGuildData;
									// NoteObject registers the new instance with the reader before
									// any value is stored into it. The same create-and-register
									// block is repeated in every branch, so whichever field
									// happens to arrive first creates the object.
									ProtoBuf.ProtoReader.NoteObject(playerRankGuildData = new ProtoCmd.PlayerRankGuildData(), protoReader);
									obj = playerRankGuildData;
								}
								// Keeps the unrecognised field's raw bytes on obj, so that a later
								// Write of the same object can emit them again after the known
								// fields.
								protoReader.AppendExtensionData(obj);
							}
							else
							{
								if (obj == null)
								{
									ProtoCmd.PlayerRankGuildData playerRankGuildData;
									ProtoBuf.ProtoReader.NoteObject(playerRankGuildData = new ProtoCmd.PlayerRankGuildData(), protoReader);
									obj = playerRankGuildData;
								}
								// A repeated field 5 simply overwrites score, so the last value on
								// the wire wins. The same holds for every scalar branch in this
								// file.
								obj.score = protoReader.ReadUInt32();
							}
						}
						else
						{
							if (obj == null)
							{
								ProtoCmd.PlayerRankGuildData playerRankGuildData;
								ProtoBuf.ProtoReader.NoteObject(playerRankGuildData = new ProtoCmd.PlayerRankGuildData(), protoReader);
								obj = playerRankGuildData;
							}
							obj.fight = protoReader.ReadUInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							ProtoCmd.PlayerRankGuildData playerRankGuildData;
							ProtoBuf.ProtoReader.NoteObject(playerRankGuildData = new ProtoCmd.PlayerRankGuildData(), protoReader);
							obj = playerRankGuildData;
						}
						obj.position = protoReader.ReadUInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						ProtoCmd.PlayerRankGuildData playerRankGuildData;
						ProtoBuf.ProtoReader.NoteObject(playerRankGuildData = new ProtoCmd.PlayerRankGuildData(), protoReader);
						obj = playerRankGuildData;
					}
					byte[] bytes;
					// AppendBytes is handed the current name array along with the reader. The
					// result replaces name only when it is non-null; otherwise the previous value
					// stays.
					if ((bytes = ProtoBuf.ProtoReader.AppendBytes(obj.name, protoReader)) != null)
					{
						obj.name = bytes;
					}
				}
			}
			else
			{
				if (obj == null)
				{
					ProtoCmd.PlayerRankGuildData playerRankGuildData;
					ProtoBuf.ProtoReader.NoteObject(playerRankGuildData = new ProtoCmd.PlayerRankGuildData(), protoReader);
					obj = playerRankGuildData;
				}
				obj.id = protoReader.ReadUInt32();
			}
		}
		// This is reached with obj still null when the message held no fields at all. An empty
		// message therefore yields a new registered instance, never null.
		if (obj == null)
		{
			ProtoCmd.PlayerRankGuildData playerRankGuildData;
			ProtoBuf.ProtoReader.NoteObject(playerRankGuildData = new ProtoCmd.PlayerRankGuildData(), protoReader);
			obj = playerRankGuildData;
		}
		return obj;
	}

	/// <summary>
	/// Writes a GuildWarMemberData, whose only known field is id as field 1. An instance with id 0
	/// and no extension data produces zero bytes, and reading those bytes back gives a fresh
	/// instance.
	/// </summary>
	private static void Write(ProtoCmd.GuildWarMemberData guildWarMemberData, ProtoBuf.ProtoWriter protoWriter)
	{
		// The check compares exact types, so an instance of a derived class is rejected through
		// ThrowUnexpectedSubtype instead of being written as the base type. A null argument fails
		// earlier, at the GetType call itself.
		if (guildWarMemberData.GetType() != typeof(ProtoCmd.GuildWarMemberData))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.GuildWarMemberData), guildWarMemberData.GetType());
		}
		uint id;
		// A value of 0 is left off the wire entirely. A reader then leaves id at whatever the
		// target instance already holds.
		if ((id = guildWarMemberData.id) != 0U)
		{
			// The header must come immediately before its value. With field 1 and Variant, the tag
			// works out to (1 << 3) | 0 = 8.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, protoWriter);
			ProtoBuf.ProtoWriter.WriteUInt32(id, protoWriter);
		}
		// Preserved unknown fields are emitted last, after every known field of this message.
		ProtoBuf.ProtoWriter.AppendExtensionData(guildWarMemberData, protoWriter);
	}

	/// <summary>
	/// Reads a GuildWarMemberData with the same lazy-creation loop used throughout this file. Field
	/// 1 goes to id and every other field is kept as extension data.
	/// </summary>
	private static ProtoCmd.GuildWarMemberData Read(ProtoCmd.GuildWarMemberData obj, ProtoBuf.ProtoReader protoReader)
	{
		int fieldNumber;
		while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (obj == null)
				{
					ProtoCmd.GuildWarMemberData guildWarMemberData;
					ProtoBuf.ProtoReader.NoteObject(guildWarMemberData = new ProtoCmd.GuildWarMemberData(), protoReader);
					obj = guildWarMemberData;
				}
				// Any field other than 1 is kept as raw bytes on obj rather than discarded.
				protoReader.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					ProtoCmd.GuildWarMemberData guildWarMemberData;
					ProtoBuf.ProtoReader.NoteObject(guildWarMemberData = new ProtoCmd.GuildWarMemberData(), protoReader);
					obj = guildWarMemberData;
				}
				obj.id = protoReader.ReadUInt32();
			}
		}
		if (obj == null)
		{
			ProtoCmd.GuildWarMemberData guildWarMemberData;
			ProtoBuf.ProtoReader.NoteObject(guildWarMemberData = new ProtoCmd.GuildWarMemberData(), protoReader);
			obj = guildWarMemberData;
		}
		return obj;
	}

	/// <summary>
	/// Writes an OtherWorldScoreRankData using field numbers 1 to 6. Unlike most Writes here, pid,
	/// level, score and pos are emitted even when they are 0. The two byte arrays, leader_name and
	/// name, are written only when they are non-null.
	/// </summary>
	private static void Write(ProtoCmd.OtherWorldScoreRankData otherWorldScoreRankData, ProtoBuf.ProtoWriter protoWriter)
	{
		if (otherWorldScoreRankData.GetType() != typeof(ProtoCmd.OtherWorldScoreRankData))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.OtherWorldScoreRankData), otherWorldScoreRankData.GetType());
		}
		uint pid = otherWorldScoreRankData.pid;
		// No zero check applies here. A pid of 0 still costs two bytes: tag 8 followed by a zero
		// varint.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, protoWriter);
		ProtoBuf.ProtoWriter.WriteUInt32(pid, protoWriter);
		uint level = otherWorldScoreRankData.level;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, protoWriter);
		ProtoBuf.ProtoWriter.WriteUInt32(level, protoWriter);
		uint score = otherWorldScoreRankData.score;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, protoWriter);
		ProtoBuf.ProtoWriter.WriteUInt32(score, protoWriter);
		byte[] leaderName;
		// A null array skips field 4 entirely, whereas an empty non-null array is still written as
		// a header plus a length of 0.
		if ((leaderName = otherWorldScoreRankData.leader_name) != null)
		{
			// The String wire type means the value is length-prefixed. For field 4 the tag is (4
			// << 3) | 2 = 34.
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, protoWriter);
			ProtoBuf.ProtoWriter.WriteBytes(leaderName, protoWriter);
		}
		uint pos = otherWorldScoreRankData.pos;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, protoWriter);
		ProtoBuf.ProtoWriter.WriteUInt32(pos, protoWriter);
		byte[] name;
		if ((name = otherWorldScoreRankData.name) != null)
		{
			// Field 6 carries name with the same null rule, using tag (6 << 3) | 2 = 50.
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, protoWriter);
			ProtoBuf.ProtoWriter.WriteBytes(name, protoWriter);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(otherWorldScoreRankData, protoWriter);
	}

	/// <summary>
	/// Reads an OtherWorldScoreRankData: field 1 to pid, 2 to level, 3 to score, 4 to leader_name,
	/// 5 to pos and 6 to name. Anything else becomes extension data. Fields may arrive in any
	/// order, since each header is dispatched on its own.
	/// </summary>
	private static ProtoCmd.OtherWorldScoreRankData Read(ProtoCmd.OtherWorldScoreRankData obj, ProtoBuf.ProtoReader protoReader)
	{
		int fieldNumber;
		while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						if (fieldNumber != 4)
						{
							if (fieldNumber != 5)
							{
								if (fieldNumber != 6)
								{
									if (obj == null)
									{
										ProtoCmd.OtherWorldScoreRankData otherWorldScoreRankData;
										ProtoBuf.ProtoReader.NoteObject(otherWorldScoreRankData = new ProtoCmd.OtherWorldScoreRankData(), protoReader);
										obj = otherWorldScoreRankData;
									}
									protoReader.AppendExtensionData(obj);
								}
								else
								{
									if (obj == null)
									{
										ProtoCmd.OtherWorldScoreRankData otherWorldScoreRankData;
										ProtoBuf.ProtoReader.NoteObject(otherWorldScoreRankData = new ProtoCmd.OtherWorldScoreRankData(), protoReader);
										obj = otherWorldScoreRankData;
									}
									byte[] bytes;
									// As in the other byte branches, the existing name array is
									// passed to AppendBytes, and only a non-null result replaces
									// it.
									if ((bytes = ProtoBuf.ProtoReader.AppendBytes(obj.name, protoReader)) != null)
									{
										obj.name = bytes;
									}
								}
							}
							else
							{
								if (obj == null)
								{
									ProtoCmd.OtherWorldScoreRankData otherWorldScoreRankData;
									ProtoBuf.ProtoReader.NoteObject(otherWorldScoreRankData = new ProtoCmd.OtherWorldScoreRankData(), protoReader);
									obj = otherWorldScoreRankData;
								}
								obj.pos = protoReader.ReadUInt32();
							}
						}
						else
						{
							if (obj == null)
							{
								ProtoCmd.OtherWorldScoreRankData otherWorldScoreRankData;
								ProtoBuf.ProtoReader.NoteObject(otherWorldScoreRankData = new ProtoCmd.OtherWorldScoreRankData(), protoReader);
								obj = otherWorldScoreRankData;
							}
							byte[] bytes;
							// leader_name follows the same rule as name, with the existing array
							// passed in and a null result ignored.
							if ((bytes = ProtoBuf.ProtoReader.AppendBytes(obj.leader_name, protoReader)) != null)
							{
								obj.leader_name = bytes;
							}
						}
					}
					else
					{
						if (obj == null)
						{
							ProtoCmd.OtherWorldScoreRankData otherWorldScoreRankData;
							ProtoBuf.ProtoReader.NoteObject(otherWorldScoreRankData = new ProtoCmd.OtherWorldScoreRankData(), protoReader);
							obj = otherWorldScoreRankData;
						}
						obj.score = protoReader.ReadUInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						ProtoCmd.OtherWorldScoreRankData otherWorldScoreRankData;
						ProtoBuf.ProtoReader.NoteObject(otherWorldScoreRankData = new ProtoCmd.OtherWorldScoreRankData(), protoReader);
						obj = otherWorldScoreRankData;
					}
					obj.level = protoReader.ReadUInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					ProtoCmd.OtherWorldScoreRankData otherWorldScoreRankData;
					ProtoBuf.ProtoReader.NoteObject(otherWorldScoreRankData = new ProtoCmd.OtherWorldScoreRankData(), protoReader);
					obj = otherWorldScoreRankData;
				}
				obj.pid = protoReader.ReadUInt32();
			}
		}
		// An empty message still produces a new registered instance.
		if (obj == null)
		{
			ProtoCmd.OtherWorldScoreRankData otherWorldScoreRankData;
			ProtoBuf.ProtoReader.NoteObject(otherWorldScoreRankData = new ProtoCmd.OtherWorldScoreRankData(), protoReader);
			obj = otherWorldScoreRankData;
		}
		return obj;
	}

	/// <summary>
	/// Writes a GuildMineData with five optional numeric fields, each of which is omitted when it
	/// is 0. start_point is 64-bit and goes through WriteUInt64, while the rest use WriteUInt32.
	/// </summary>
	private static void Write(ProtoCmd.GuildMineData guildMineData, ProtoBuf.ProtoWriter protoWriter)
	{
		if (guildMineData.GetType() != typeof(ProtoCmd.GuildMineData))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.GuildMineData), guildMineData.GetType());
		}
		uint mineIdx;
		if ((mineIdx = guildMineData.mine_idx) != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, protoWriter);
			ProtoBuf.ProtoWriter.WriteUInt32(mineIdx, protoWriter);
		}
		uint state;
		if ((state = guildMineData.state) != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, protoWriter);
			ProtoBuf.ProtoWriter.WriteUInt32(state, protoWriter);
		}
		ulong startPoint;
		// The comparison is against a ulong zero, so any nonzero 64-bit value, including ones
		// above the uint range, is written.
		if ((startPoint = guildMineData.start_point) != 0uL)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, protoWriter);
			ProtoBuf.ProtoWriter.WriteUInt64(startPoint, protoWriter);
		}
		uint workingPet;
		if ((workingPet = guildMineData.working_pet) != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, protoWriter);
			ProtoBuf.ProtoWriter.WriteUInt32(workingPet, protoWriter);
		}
		uint workLong;
		if ((workLong = guildMineData.work_long) != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, protoWriter);
			ProtoBuf.ProtoWriter.WriteUInt32(workLong, protoWriter);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(guildMineData, protoWriter);
	}

	/// <summary>
	/// Reads a GuildMineData: field 1 to mine_idx, 2 to state, 3 to start_point, 4 to working_pet
	/// and 5 to work_long. Only field 3 is read with ReadUInt64, matching how Write emits it.
	/// </summary>
	private static ProtoCmd.GuildMineData Read(ProtoCmd.GuildMineData obj, ProtoBuf.ProtoReader protoReader)
	{
		int fieldNumber;
		while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						if (fieldNumber != 4)
						{
							if (fieldNumber != 5)
							{
								if (obj == null)
								{
									ProtoCmd.GuildMineData guildMineData;
									ProtoBuf.ProtoReader.NoteObject(guildMineData = new ProtoCmd.GuildMineData(), protoReader);
									obj = guildMineData;
								}
								protoReader.AppendExtensionData(obj);
							}
							else
							{
								if (obj == null)
								{
									ProtoCmd.GuildMineData guildMineData;
									ProtoBuf.ProtoReader.NoteObject(guildMineData = new ProtoCmd.GuildMineData(), protoReader);
									obj = guildMineData;
								}
								obj.work_long = protoReader.ReadUInt32();
							}
						}
						else
						{
							if (obj == null)
							{
								ProtoCmd.GuildMineData guildMineData;
								ProtoBuf.ProtoReader.NoteObject(guildMineData = new ProtoCmd.GuildMineData(), protoReader);
								obj = guildMineData;
							}
							obj.working_pet = protoReader.ReadUInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							ProtoCmd.GuildMineData guildMineData;
							ProtoBuf.ProtoReader.NoteObject(guildMineData = new ProtoCmd.GuildMineData(), protoReader);
							obj = guildMineData;
						}
						// start_point is read as 64 bits so that values written by WriteUInt64
						// come back whole.
						obj.start_point = protoReader.ReadUInt64();
					}
				}
				else
				{
					if (obj == null)
					{
						ProtoCmd.GuildMineData guildMineData;
						ProtoBuf.ProtoReader.NoteObject(guildMineData = new ProtoCmd.GuildMineData(), protoReader);
						obj = guildMineData;
					}
					obj.state = protoReader.ReadUInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					ProtoCmd.GuildMineData guildMineData;
					ProtoBuf.ProtoReader.NoteObject(guildMineData = new ProtoCmd.GuildMineData(), protoReader);
					obj = guildMineData;
				}
				obj.mine_idx = protoReader.ReadUInt32();
			}
		}
		if (obj == null)
		{
			ProtoCmd.GuildMineData guildMineData;
			ProtoBuf.ProtoReader.NoteObject(guildMineData = new ProtoCmd.GuildMineData(), protoReader);
			obj = guildMineData;
		}
		return obj;
	}

	/// <summary>
	/// Writes a GuildStoreItem: id as field 1 and num as field 2, each skipped when 0. It is called
	/// both directly and once for each element of the two store responses.
	/// </summary>
	private static void Write(ProtoCmd.GuildStoreItem guildStoreItem, ProtoBuf.ProtoWriter protoWriter)
	{
		if (guildStoreItem.GetType() != typeof(ProtoCmd.GuildStoreItem))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.GuildStoreItem), guildStoreItem.GetType());
		}
		uint id;
		if ((id = guildStoreItem.id) != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, protoWriter);
			ProtoBuf.ProtoWriter.WriteUInt32(id, protoWriter);
		}
		uint num;
		if ((num = guildStoreItem.num) != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, protoWriter);
			ProtoBuf.ProtoWriter.WriteUInt32(num, protoWriter);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(guildStoreItem, protoWriter);
	}

	/// <summary>
	/// Reads one GuildStoreItem. When called for a list element, the caller has already limited the
	/// reader to that element's bytes, so the loop stops at the element's end.
	/// </summary>
	private static ProtoCmd.GuildStoreItem Read(ProtoCmd.GuildStoreItem obj, ProtoBuf.ProtoReader protoReader)
	{
		int fieldNumber;
		while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (obj == null)
					{
						ProtoCmd.GuildStoreItem guildStoreItem;
						ProtoBuf.ProtoReader.NoteObject(guildStoreItem = new ProtoCmd.GuildStoreItem(), protoReader);
						obj = guildStoreItem;
					}
					protoReader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						ProtoCmd.GuildStoreItem guildStoreItem;
						ProtoBuf.ProtoReader.NoteObject(guildStoreItem = new ProtoCmd.GuildStoreItem(), protoReader);
						obj = guildStoreItem;
					}
					obj.num = protoReader.ReadUInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					ProtoCmd.GuildStoreItem guildStoreItem;
					ProtoBuf.ProtoReader.NoteObject(guildStoreItem = new ProtoCmd.GuildStoreItem(), protoReader);
					obj = guildStoreItem;
				}
				obj.id = protoReader.ReadUInt32();
			}
		}
		if (obj == null)
		{
			ProtoCmd.GuildStoreItem guildStoreItem;
			ProtoBuf.ProtoReader.NoteObject(guildStoreItem = new ProtoCmd.GuildStoreItem(), protoReader);
			obj = guildStoreItem;
		}
		return obj;
	}

	/// <summary>
	/// Writes the outer store response: count as field 1, each entry of items as its own field 2
	/// sub-message, then next_refresh_time as field 3. A null items list and an empty one both
	/// write nothing for field 2.
	/// </summary>
	private static void Write(ProtoCmd.RspGuildOuterStoreClientCmd rspGuildOuterStoreClientCmd, ProtoBuf.ProtoWriter protoWriter)
	{
		if (rspGuildOuterStoreClientCmd.GetType() != typeof(ProtoCmd.RspGuildOuterStoreClientCmd))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspGuildOuterStoreClientCmd), rspGuildOuterStoreClientCmd.GetType());
		}
		uint count;
		if ((count = rspGuildOuterStoreClientCmd.count) != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, protoWriter);
			ProtoBuf.ProtoWriter.WriteUInt32(count, protoWriter);
		}
		System.Collections.Generic.List<ProtoCmd.GuildStoreItem> items;
		if ((items = rspGuildOuterStoreClientCmd.items) != null)
		{
			foreach (ProtoCmd.GuildStoreItem item in items)
			{
				// Each element gets its own header, because repeated message fields are not
				// packed. Each tag is (2 << 3) | 2 = 18.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, protoWriter);
				// StartSubItem opens a length-prefixed region and returns a token. EndSubItem must
				// receive that same token after the element's fields are written, so nothing else
				// may be written between the two calls.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, protoWriter);
				// Overload resolution picks the GuildStoreItem Write here. Its exact-type check
				// therefore rejects any derived-class element in the list.
				Write(item, protoWriter);
				ProtoBuf.ProtoWriter.EndSubItem(token, protoWriter);
			}
		}
		uint nextRefreshTime;
		if ((nextRefreshTime = rspGuildOuterStoreClientCmd.next_refresh_time) != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, protoWriter);
			ProtoBuf.ProtoWriter.WriteUInt32(nextRefreshTime, protoWriter);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(rspGuildOuterStoreClientCmd, protoWriter);
	}

	/// <summary>
	/// Reads the outer store response: field 1 to count, field 2 to a run of GuildStoreItem
	/// entries, field 3 to next_refresh_time, and anything else to extension data.
	/// </summary>
	private static ProtoCmd.RspGuildOuterStoreClientCmd Read(ProtoCmd.RspGuildOuterStoreClientCmd obj, ProtoBuf.ProtoReader protoReader)
	{
		int fieldNumber;
		while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						if (obj == null)
						{
							ProtoCmd.RspGuildOuterStoreClientCmd rspGuildOuterStoreClientCmd;
							ProtoBuf.ProtoReader.NoteObject(rspGuildOuterStoreClientCmd = new ProtoCmd.RspGuildOuterStoreClientCmd(), protoReader);
							obj = rspGuildOuterStoreClientCmd;
						}
						protoReader.AppendExtensionData(obj);
					}
					else
					{
						if (obj == null)
						{
							ProtoCmd.RspGuildOuterStoreClientCmd rspGuildOuterStoreClientCmd;
							ProtoBuf.ProtoReader.NoteObject(rspGuildOuterStoreClientCmd = new ProtoCmd.RspGuildOuterStoreClientCmd(), protoReader);
							obj = rspGuildOuterStoreClientCmd;
						}
						obj.next_refresh_time = protoReader.ReadUInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						ProtoCmd.RspGuildOuterStoreClientCmd rspGuildOuterStoreClientCmd;
						ProtoBuf.ProtoReader.NoteObject(rspGuildOuterStoreClientCmd = new ProtoCmd.RspGuildOuterStoreClientCmd(), protoReader);
						obj = rspGuildOuterStoreClientCmd;
					}
					System.Collections.Generic.List<ProtoCmd.GuildStoreItem> list;
					// Elements are added to obj.items when that list already exists; otherwise
					// they go into a new list created here.
					if ((list = obj.items) == null)
					{
						list = new System.Collections.Generic.List<ProtoCmd.GuildStoreItem>();
					}
					// The field number, 2 here, is captured so the loop below knows which header
					// counts as a continuation of the run.
					int field = protoReader.FieldNumber;
					// The outer loop has already consumed the first element's header, so the body
					// runs at least once. TryReadFieldHeader consumes the next header only when it
					// is field 2 again, so three adjacent items are read in one pass. A field 3
					// header that follows is left for the outer loop.
					do
					{
						// StartSubItem reads the length prefix and confines the reader to it. This
						// makes the inner ReadFieldHeader return 0 at the element's end instead of
						// running into the next outer field.
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(protoReader);
						// Passing null makes each element a new instance. An element with no
						// fields still becomes a fresh, non-null item.
						ProtoCmd.GuildStoreItem item = Read((ProtoCmd.GuildStoreItem)null, protoReader);
						ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
						list.Add(item);
					}
					while (protoReader.TryReadFieldHeader(field));
				}
			}
			else
			{
				if (obj == null)
				{
					ProtoCmd.RspGuildOuterStoreClientCmd rspGuildOuterStoreClientCmd;
					ProtoBuf.ProtoReader.NoteObject(rspGuildOuterStoreClientCmd = new ProtoCmd.RspGuildOuterStoreClientCmd(), protoReader);
					obj = rspGuildOuterStoreClientCmd;
				}
				obj.count = protoReader.ReadUInt32();
			}
		}
		if (obj == null)
		{
			ProtoCmd.RspGuildOuterStoreClientCmd rspGuildOuterStoreClientCmd;
			ProtoBuf.ProtoReader.NoteObject(rspGuildOuterStoreClientCmd = new ProtoCmd.RspGuildOuterStoreClientCmd(), protoReader);
			obj = rspGuildOuterStoreClientCmd;
		}
		return obj;
	}

	/// <summary>
	/// Writes the outer store purchase message: id as field 1 and ret as field 2, each omitted when
	/// it is 0.
	/// </summary>
	private static void Write(ProtoCmd.BuyGuildOuterStoreClientCmd buyGuildOuterStoreClientCmd, ProtoBuf.ProtoWriter protoWriter)
	{
		if (buyGuildOuterStoreClientCmd.GetType() != typeof(ProtoCmd.BuyGuildOuterStoreClientCmd))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.BuyGuildOuterStoreClientCmd), buyGuildOuterStoreClientCmd.GetType());
		}
		uint id;
		if ((id = buyGuildOuterStoreClientCmd.id) != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, protoWriter);
			ProtoBuf.ProtoWriter.WriteUInt32(id, protoWriter);
		}
		uint ret;
		if ((ret = buyGuildOuterStoreClientCmd.ret) != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, protoWriter);
			ProtoBuf.ProtoWriter.WriteUInt32(ret, protoWriter);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(buyGuildOuterStoreClientCmd, protoWriter);
	}

	/// <summary>
	/// Reads the outer store purchase message: field 1 to id, field 2 to ret, and anything else to
	/// extension data.
	/// </summary>
	private static ProtoCmd.BuyGuildOuterStoreClientCmd Read(ProtoCmd.BuyGuildOuterStoreClientCmd obj, ProtoBuf.ProtoReader protoReader)
	{
		int fieldNumber;
		while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (obj == null)
					{
						ProtoCmd.BuyGuildOuterStoreClientCmd buyGuildOuterStoreClientCmd;
						ProtoBuf.ProtoReader.NoteObject(buyGuildOuterStoreClientCmd = new ProtoCmd.BuyGuildOuterStoreClientCmd(), protoReader);
						obj = buyGuildOuterStoreClientCmd;
					}
					protoReader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						ProtoCmd.BuyGuildOuterStoreClientCmd buyGuildOuterStoreClientCmd;
						ProtoBuf.ProtoReader.NoteObject(buyGuildOuterStoreClientCmd = new ProtoCmd.BuyGuildOuterStoreClientCmd(), protoReader);
						obj = buyGuildOuterStoreClientCmd;
					}
					obj.ret = protoReader.ReadUInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					ProtoCmd.BuyGuildOuterStoreClientCmd buyGuildOuterStoreClientCmd;
					ProtoBuf.ProtoReader.NoteObject(buyGuildOuterStoreClientCmd = new ProtoCmd.BuyGuildOuterStoreClientCmd(), protoReader);
					obj = buyGuildOuterStoreClientCmd;
				}
				obj.id = protoReader.ReadUInt32();
			}
		}
		if (obj == null)
		{
			ProtoCmd.BuyGuildOuterStoreClientCmd buyGuildOuterStoreClientCmd;
			ProtoBuf.ProtoReader.NoteObject(buyGuildOuterStoreClientCmd = new ProtoCmd.BuyGuildOuterStoreClientCmd(), protoReader);
			obj = buyGuildOuterStoreClientCmd;
		}
		return obj;
	}

	/// <summary>
	/// Writes the inner store response. It has the same layout as the outer one except that it has
	/// no refresh-time field: count as field 1 and items as repeated field 2 sub-messages.
	/// </summary>
	private static void Write(ProtoCmd.RspGuildInnerStoreClientCmd rspGuildInnerStoreClientCmd, ProtoBuf.ProtoWriter protoWriter)
	{
		if (rspGuildInnerStoreClientCmd.GetType() != typeof(ProtoCmd.RspGuildInnerStoreClientCmd))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspGuildInnerStoreClientCmd), rspGuildInnerStoreClientCmd.GetType());
		}
		uint count;
		if ((count = rspGuildInnerStoreClientCmd.count) != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, protoWriter);
			ProtoBuf.ProtoWriter.WriteUInt32(count, protoWriter);
		}
		System.Collections.Generic.List<ProtoCmd.GuildStoreItem> items;
		if ((items = rspGuildInnerStoreClientCmd.items) != null)
		{
			foreach (ProtoCmd.GuildStoreItem item in items)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, protoWriter);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, protoWriter);
				Write(item, protoWriter);
				ProtoBuf.ProtoWriter.EndSubItem(token, protoWriter);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(rspGuildInnerStoreClientCmd, protoWriter);
	}

	/// <summary>
	/// Reads the inner store response. field 1 goes to count, field 2 runs are read element by
	/// element exactly as in the outer response, and the rest becomes extension data.
	/// </summary>
	private static ProtoCmd.RspGuildInnerStoreClientCmd Read(ProtoCmd.RspGuildInnerStoreClientCmd obj, ProtoBuf.ProtoReader protoReader)
	{
		int fieldNumber;
		while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (obj == null)
					{
						ProtoCmd.RspGuildInnerStoreClientCmd rspGuildInnerStoreClientCmd;
						ProtoBuf.ProtoReader.NoteObject(rspGuildInnerStoreClientCmd = new ProtoCmd.RspGuildInnerStoreClientCmd(), protoReader);
						obj = rspGuildInnerStoreClientCmd;
					}
					protoReader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						ProtoCmd.RspGuildInnerStoreClientCmd rspGuildInnerStoreClientCmd;
						ProtoBuf.ProtoReader.NoteObject(rspGuildInnerStoreClientCmd = new ProtoCmd.RspGuildInnerStoreClientCmd(), protoReader);
						obj = rspGuildInnerStoreClientCmd;
					}
					System.Collections.Generic.List<ProtoCmd.GuildStoreItem> list;
					if ((list = obj.items) == null)
					{
						list = new System.Collections.Generic.List<ProtoCmd.GuildStoreItem>();
					}
					// A run of consecutive field 2 headers is consumed here, and the first
					// different header falls back to the outer loop.
					int field = protoReader.FieldNumber;
					do
					{
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(protoReader);
						ProtoCmd.GuildStoreItem item = Read((ProtoCmd.GuildStoreItem)null, protoReader);
						ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
						list.Add(item);
					}
					while (protoReader.TryReadFieldHeader(field));
				}
			}
			else
			{
				if (obj == null)
				{
					ProtoCmd.RspGuildInnerStoreClientCmd rspGuildInnerStoreClientCmd;
					ProtoBuf.ProtoReader.NoteObject(rspGuildInnerStoreClientCmd = new ProtoCmd.RspGuildInnerStoreClientCmd(), protoReader);
					obj = rspGuildInnerStoreClientCmd;
				}
				obj.count = protoReader.ReadUInt32();
			}
		}
		if (obj == null)
		{
			ProtoCmd.RspGuildInnerStoreClientCmd rspGuildInnerStoreClientCmd;
			ProtoBuf.ProtoReader.NoteObject(rspGuildInnerStoreClientCmd = new ProtoCmd.RspGuildInnerStoreClientCmd(), protoReader);
			obj = rspGuildInnerStoreClientCmd;
		}
		return obj;
	}

	/// <summary>
	/// Writes the inner store purchase message. id follows the usual skip-when-0 rule, but num uses
	/// 1 as its skipped value.
	/// </summary>
	private static void Write(ProtoCmd.BuyGuildInnerStoreClientCmd buyGuildInnerStoreClientCmd, ProtoBuf.ProtoWriter protoWriter)
	{
		if (buyGuildInnerStoreClientCmd.GetType() != typeof(ProtoCmd.BuyGuildInnerStoreClientCmd))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.BuyGuildInnerStoreClientCmd), buyGuildInnerStoreClientCmd.GetType());
		}
		uint id;
		if ((id = buyGuildInnerStoreClientCmd.id) != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, protoWriter);
			ProtoBuf.ProtoWriter.WriteUInt32(id, protoWriter);
		}
		uint num;
		// The value 1 is the one left off the wire. For example, num = 1 writes nothing, num = 0
		// writes tag 16 followed by a zero byte, and num = 5 writes 16 then 5.
		if ((num = buyGuildInnerStoreClientCmd.num) != 1U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, protoWriter);
			ProtoBuf.ProtoWriter.WriteUInt32(num, protoWriter);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(buyGuildInnerStoreClientCmd, protoWriter);
	}

	/// <summary>
	/// Reads the inner store purchase message. num is assigned only when field 2 is present, so a
	/// message written with num equal to 1 leaves num at whatever value the target instance starts
	/// with.
	/// </summary>
	private static ProtoCmd.BuyGuildInnerStoreClientCmd Read(ProtoCmd.BuyGuildInnerStoreClientCmd obj, ProtoBuf.ProtoReader protoReader)
	{
		int fieldNumber;
		while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (obj == null)
					{
						ProtoCmd.BuyGuildInnerStoreClientCmd buyGuildInnerStoreClientCmd;
						ProtoBuf.ProtoReader.NoteObject(buyGuildInnerStoreClientCmd = new ProtoCmd.BuyGuildInnerStoreClientCmd(), protoReader);
						obj = buyGuildInnerStoreClientCmd;
					}
					protoReader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						ProtoCmd.BuyGuildInnerStoreClientCmd buyGuildInnerStoreClientCmd;
						ProtoBuf.ProtoReader.NoteObject(buyGuildInnerStoreClientCmd = new ProtoCmd.BuyGuildInnerStoreClientCmd(), protoReader);
						obj = buyGuildInnerStoreClientCmd;
					}
					obj.num = protoReader.ReadUInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					ProtoCmd.BuyGuildInnerStoreClientCmd buyGuildInnerStoreClientCmd;
					ProtoBuf.ProtoReader.NoteObject(buyGuildInnerStoreClientCmd = new ProtoCmd.BuyGuildInnerStoreClientCmd(), protoReader);
					obj = buyGuildInnerStoreClientCmd;
				}
				obj.id = protoReader.ReadUInt32();
			}
		}
		if (obj == null)
		{
			ProtoCmd.BuyGuildInnerStoreClientCmd buyGuildInnerStoreClientCmd;
			ProtoBuf.ProtoReader.NoteObject(buyGuildInnerStoreClientCmd = new ProtoCmd.BuyGuildInnerStoreClientCmd(), protoReader);
			obj = buyGuildInnerStoreClientCmd;
		}
		return obj;
	}

	/// <summary>
	/// Writes a HintClientCmd. hint_id is always emitted as field 1, even when it is 0. The param
	/// list follows as one field 2 string per entry, and a null list writes none.
	/// </summary>
	private static void Write(ProtoCmd.HintClientCmd hintClientCmd, ProtoBuf.ProtoWriter protoWriter)
	{
		if (hintClientCmd.GetType() != typeof(ProtoCmd.HintClientCmd))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.HintClientCmd), hintClientCmd.GetType());
		}
		int hintId = hintClientCmd.hint_id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, protoWriter);
		// WriteInt32 uses a plain varint, so a negative hint_id takes ten bytes on the wire, while
		// values from 0 to 127 take one.
		ProtoBuf.ProtoWriter.WriteInt32(hintId, protoWriter);
		System.Collections.Generic.List<string> parameters;
		if ((parameters = hintClientCmd.param) != null)
		{
			foreach (string text in parameters)
			{
				// Repeated strings are not packed. Each entry gets its own tag, 18, and is written
				// in list order, so a reader rebuilds the list in that same order.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, protoWriter);
				ProtoBuf.ProtoWriter.WriteString(text, protoWriter);
			}
		}
		// Any preserved unknown fields follow the param entries at the end of the message.
		ProtoBuf.ProtoWriter.AppendExtensionData(hintClientCmd, protoWriter);
	}
}
