/*
 * Serializes and deserializes four guild client commands with protobuf-net by hand, as overloads
 * of a partial TypeModel. Each Write rejects subclasses and emits only fields that differ from
 * their default of zero or null. Nested messages are written inside a length-prefixed sub-item
 * through the matching Write overload. Write ends by re-emitting unknown fields kept by an earlier
 * Read. Each Read loops over field headers, creates and registers its object lazily, and stores
 * unrecognised field numbers as extension data.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DTOSerializer : ProtoBuf.Meta.TypeModel
{
	private static void Write(ProtoCmd.AssignChestGuildClientCmd obj, ProtoWriter writer)
	{
		// The check is for the exact type, so a derived command throws instead of being written
		// with only the base fields and silently losing the rest.
		if (obj.GetType() != typeof(ProtoCmd.AssignChestGuildClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.AssignChestGuildClientCmd), obj.GetType());
		}
		// Zero is the protobuf default for uint, so it is not sent at all; Read then sees no field
		// 1 and leaves the property untouched.
		if (obj.tar_player_id != 0u)
		{
			// The header is (1 << 3) | 0 = 0x08; for example, a value of 300 follows it as the two
			// varint bytes 0xAC 0x02.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.tar_player_id, writer);
		}
		if (obj.item_base_id != 0u)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.item_base_id, writer);
		}
		if (obj.item_num != 0u)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.item_num, writer);
		}
		// This puts back unknown fields that Read stored through AppendExtensionData, so they
		// survive a read-then-write round trip.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static ProtoCmd.AssignChestGuildClientCmd Read(ProtoCmd.AssignChestGuildClientCmd obj, ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the message or of the current sub-item, which
		// ends the loop.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				// The object is created only when a field arrives, so an obj passed in by the
				// caller is merged into rather than replaced; NoteObject registers the new
				// instance with the reader.
				if (obj == null)
				{
					ProtoCmd.AssignChestGuildClientCmd assignChestGuildClientCmd = new ProtoCmd.AssignChestGuildClientCmd();
					ProtoReader.NoteObject(assignChestGuildClientCmd, reader);
					obj = assignChestGuildClientCmd;
				}
				// If field 1 appears more than once, each read overwrites the last, so the final
				// value wins.
				uint num2 = obj.tar_player_id = reader.ReadUInt32();
			}
			else
			{
				if (num == 2)
				{
					if (obj == null)
					{
						ProtoCmd.AssignChestGuildClientCmd assignChestGuildClientCmd2 = new ProtoCmd.AssignChestGuildClientCmd();
						ProtoReader.NoteObject(assignChestGuildClientCmd2, reader);
						obj = assignChestGuildClientCmd2;
					}
					uint num2 = obj.item_base_id = reader.ReadUInt32();
				}
				else
				{
					if (num == 3)
					{
						if (obj == null)
						{
							ProtoCmd.AssignChestGuildClientCmd assignChestGuildClientCmd3 = new ProtoCmd.AssignChestGuildClientCmd();
							ProtoReader.NoteObject(assignChestGuildClientCmd3, reader);
							obj = assignChestGuildClientCmd3;
						}
						uint num2 = obj.item_num = reader.ReadUInt32();
					}
					else
					{
						// Field numbers not known here are kept as extension data instead of being
						// skipped.
						if (obj == null)
						{
							ProtoCmd.AssignChestGuildClientCmd assignChestGuildClientCmd4 = new ProtoCmd.AssignChestGuildClientCmd();
							ProtoReader.NoteObject(assignChestGuildClientCmd4, reader);
							obj = assignChestGuildClientCmd4;
						}
						reader.AppendExtensionData(obj);
					}
				}
			}
		}
		// Input with no fields still yields a new, registered instance, so the method does not
		// return null.
		if (obj == null)
		{
			ProtoCmd.AssignChestGuildClientCmd assignChestGuildClientCmd5 = new ProtoCmd.AssignChestGuildClientCmd();
			ProtoReader.NoteObject(assignChestGuildClientCmd5, reader);
			obj = assignChestGuildClientCmd5;
		}
		return obj;
	}

	private static void Write(ProtoCmd.BaseDataGuildClientCmd obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ProtoCmd.BaseDataGuildClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.BaseDataGuildClientCmd), obj.GetType());
		}
		if (obj.data != null)
		{
			// WireType.String marks a length-delimited nested message. StartSubItem reserves the
			// length prefix, and EndSubItem fills it in after the nested Write, so both calls must
			// be paired with the same token.
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(obj.data, writer);
			Write(obj.data, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static ProtoCmd.BaseDataGuildClientCmd Read(ProtoCmd.BaseDataGuildClientCmd obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					ProtoCmd.BaseDataGuildClientCmd baseDataGuildClientCmd = new ProtoCmd.BaseDataGuildClientCmd();
					ProtoReader.NoteObject(baseDataGuildClientCmd, reader);
					obj = baseDataGuildClientCmd;
				}
				// The current data is passed in so that a repeated field 1 merges into the same
				// GuildBaseData, following protobuf merge rules.
				ProtoCmd.GuildBaseData existingData = obj.data;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				ProtoCmd.GuildBaseData baseDataGuildClientCmd2 = DTOSerializer.Read(existingData, reader);
				ProtoReader.EndSubItem(token, reader);
				ProtoCmd.GuildBaseData baseDataGuildClientCmd3 = baseDataGuildClientCmd2;
				// obj.data is replaced only when the nested Read returns an object.
				if (baseDataGuildClientCmd3 != null)
				{
					obj.data = baseDataGuildClientCmd3;
				}
			}
			else
			{
				if (obj == null)
				{
					ProtoCmd.BaseDataGuildClientCmd baseDataGuildClientCmd4 = new ProtoCmd.BaseDataGuildClientCmd();
					ProtoReader.NoteObject(baseDataGuildClientCmd4, reader);
					obj = baseDataGuildClientCmd4;
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			ProtoCmd.BaseDataGuildClientCmd baseDataGuildClientCmd5 = new ProtoCmd.BaseDataGuildClientCmd();
			ProtoReader.NoteObject(baseDataGuildClientCmd5, reader);
			obj = baseDataGuildClientCmd5;
		}
		return obj;
	}

	private static void Write(ProtoCmd.UpdateMemberListGuildClientCmd obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ProtoCmd.UpdateMemberListGuildClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.UpdateMemberListGuildClientCmd), obj.GetType());
		}
		if (obj.data != null)
		{
			// Each member is written as its own field 2 record, not as a packed block. A null list
			// and an empty list both write nothing, so a reader cannot tell them apart.
			List<ProtoCmd.MemberData> data = obj.data;
			using (List<ProtoCmd.MemberData>.Enumerator enumerator = data.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					ProtoCmd.MemberData memberData = enumerator.Current;
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(memberData, writer);
					Write(memberData, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static ProtoCmd.UpdateMemberListGuildClientCmd Read(ProtoCmd.UpdateMemberListGuildClientCmd obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			// Field 2 is the only number handled here; any other number, including 1, goes to
			// extension data.
			if (num == 2)
			{
				if (obj == null)
				{
					ProtoCmd.UpdateMemberListGuildClientCmd updateMemberListGuildClientCmd = new ProtoCmd.UpdateMemberListGuildClientCmd();
					ProtoReader.NoteObject(updateMemberListGuildClientCmd, reader);
					obj = updateMemberListGuildClientCmd;
				}
				List<ProtoCmd.MemberData> list = obj.data;
				if (list == null)
				{
					list = new List<ProtoCmd.MemberData>();
				}
				// Capturing the field number lets TryReadFieldHeader consume the next header only
				// when it is also field 2. For example, three members in a row are read in three
				// passes of this do loop, and a header with a different number is left for the
				// outer loop.
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<ProtoCmd.MemberData> target = list;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Each entry is read from null, so every element is a fresh MemberData instead
					// of a merge into an earlier one.
					ProtoCmd.MemberData memberData = DTOSerializer.Read((ProtoCmd.MemberData)null, reader);
					ProtoReader.EndSubItem(token, reader);
					target.Add(memberData);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
			else
			{
				if (obj == null)
				{
					ProtoCmd.UpdateMemberListGuildClientCmd updateMemberListGuildClientCmd2 = new ProtoCmd.UpdateMemberListGuildClientCmd();
					ProtoReader.NoteObject(updateMemberListGuildClientCmd2, reader);
					obj = updateMemberListGuildClientCmd2;
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			ProtoCmd.UpdateMemberListGuildClientCmd updateMemberListGuildClientCmd3 = new ProtoCmd.UpdateMemberListGuildClientCmd();
			ProtoReader.NoteObject(updateMemberListGuildClientCmd3, reader);
			obj = updateMemberListGuildClientCmd3;
		}
		return obj;
	}

	/// <summary>
	/// Uses the same wire layout as UpdateMemberListGuildClientCmd: one field 2 record per
	/// MemberData, then any extension data.
	/// </summary>
	private static void Write(ProtoCmd.DelMemberListGuildClientCmd obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ProtoCmd.DelMemberListGuildClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.DelMemberListGuildClientCmd), obj.GetType());
		}
		if (obj.data != null)
		{
			List<ProtoCmd.MemberData> data = obj.data;
			using (List<ProtoCmd.MemberData>.Enumerator enumerator = data.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					ProtoCmd.MemberData memberData = enumerator.Current;
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(memberData, writer);
					Write(memberData, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static ProtoCmd.DelMemberListGuildClientCmd Read(ProtoCmd.DelMemberListGuildClientCmd obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 2)
			{
				if (obj == null)
				{
					ProtoCmd.DelMemberListGuildClientCmd delMemberListGuildClientCmd = new ProtoCmd.DelMemberListGuildClientCmd();
					ProtoReader.NoteObject(delMemberListGuildClientCmd, reader);
					obj = delMemberListGuildClientCmd;
				}
				List<ProtoCmd.MemberData> list = obj.data;
				if (list == null)
				{
					list = new List<ProtoCmd.MemberData>();
				}
				// As in the update command, consecutive field 2 headers are read in this do loop,
				// and the first header with another number ends it.
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<ProtoCmd.MemberData> target = list;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					ProtoCmd.MemberData memberData = DTOSerializer.Read((ProtoCmd.MemberData)null, reader);
					ProtoReader.EndSubItem(token, reader);
					target.Add(memberData);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
			else
			{
				if (obj == null)
				{
					ProtoCmd.DelMemberListGuildClientCmd delMemberListGuildClientCmd2 = new ProtoCmd.DelMemberListGuildClientCmd();
					ProtoReader.NoteObject(delMemberListGuildClientCmd2, reader);
					obj = delMemberListGuildClientCmd2;
				}
				reader.AppendExtensionData(obj);
			}
		}
		// As in the other Read methods, an empty message gives a new instance rather than null.
		if (obj == null)
		{
			ProtoCmd.DelMemberListGuildClientCmd delMemberListGuildClientCmd3 = new ProtoCmd.DelMemberListGuildClientCmd();
			ProtoReader.NoteObject(delMemberListGuildClientCmd3, reader);
			obj = delMemberListGuildClientCmd3;
		}
		return obj;
	}
}
