using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DTOSerializer : ProtoBuf.Meta.TypeModel
{
	private static void Write(ProtoCmd.AssignChestGuildClientCmd obj, ProtoWriter writer)
	{
		// The exact type is required, so a subclass is rejected rather than written with only the
		// base fields.
		bool flag = obj.GetType() != typeof(ProtoCmd.AssignChestGuildClientCmd);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.AssignChestGuildClientCmd), obj.GetType());
		}
		// Zero values are left out of the output. A reader that sees no field 1 leaves
		// tar_player_id at its default, so 0 still reads back as 0.
		bool flag2 = obj.tar_player_id != 0u;
		if (flag2)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.tar_player_id, writer);
		}
		bool flag3 = obj.item_base_id != 0u;
		if (flag3)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.item_base_id, writer);
		}
		bool flag4 = obj.item_num != 0u;
		if (flag4)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(obj.item_num, writer);
		}
		// Unknown fields captured by a previous Read are written back after the known fields, so
		// they survive a round trip.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Merges into obj when it is given; otherwise an instance is created. Fields 1 to 3 must match
	/// the numbers used in Write.
	/// </summary>
	private static ProtoCmd.AssignChestGuildClientCmd Read(ProtoCmd.AssignChestGuildClientCmd obj, ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			bool flag = num == 1;
			if (flag)
			{
				// The object is created only when the first field arrives. NoteObject registers it
				// with the reader before any field is set.
				bool flag2 = obj == null;
				if (flag2)
				{
					ProtoCmd.AssignChestGuildClientCmd assignChestGuildClientCmd = new ProtoCmd.AssignChestGuildClientCmd();
					ProtoReader.NoteObject(assignChestGuildClientCmd, reader);
					obj = assignChestGuildClientCmd;
				}
				uint num2 = obj.tar_player_id = reader.ReadUInt32();
			}
			else
			{
				bool flag3 = num == 2;
				if (flag3)
				{
					bool flag4 = obj == null;
					if (flag4)
					{
						ProtoCmd.AssignChestGuildClientCmd assignChestGuildClientCmd2 = new ProtoCmd.AssignChestGuildClientCmd();
						ProtoReader.NoteObject(assignChestGuildClientCmd2, reader);
						obj = assignChestGuildClientCmd2;
					}
					uint num2 = obj.item_base_id = reader.ReadUInt32();
				}
				else
				{
					bool flag5 = num == 3;
					if (flag5)
					{
						bool flag6 = obj == null;
						if (flag6)
						{
							ProtoCmd.AssignChestGuildClientCmd assignChestGuildClientCmd3 = new ProtoCmd.AssignChestGuildClientCmd();
							ProtoReader.NoteObject(assignChestGuildClientCmd3, reader);
							obj = assignChestGuildClientCmd3;
						}
						uint num2 = obj.item_num = reader.ReadUInt32();
					}
					else
					{
						// Any other field number is kept as extension data instead of being
						// dropped.
						bool flag7 = obj == null;
						if (flag7)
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
		// An empty message still returns a new instance, so this method never returns null.
		bool flag8 = obj == null;
		if (flag8)
		{
			ProtoCmd.AssignChestGuildClientCmd assignChestGuildClientCmd5 = new ProtoCmd.AssignChestGuildClientCmd();
			ProtoReader.NoteObject(assignChestGuildClientCmd5, reader);
			obj = assignChestGuildClientCmd5;
		}
		return obj;
	}

	/// <summary>
	/// The nested GuildBaseData is written only when it is present. A null data field leaves field
	/// 1 out entirely.
	/// </summary>
	private static void Write(ProtoCmd.BaseDataGuildClientCmd obj, ProtoWriter writer)
	{
		bool flag = obj.GetType() != typeof(ProtoCmd.BaseDataGuildClientCmd);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.BaseDataGuildClientCmd), obj.GetType());
		}
		bool flag2 = obj.data != null;
		if (flag2)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			// StartSubItem and EndSubItem frame the nested message with a length prefix. The
			// nested Write must run between them.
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
			bool flag = num == 1;
			if (flag)
			{
				bool flag2 = obj == null;
				if (flag2)
				{
					ProtoCmd.BaseDataGuildClientCmd baseDataGuildClientCmd = new ProtoCmd.BaseDataGuildClientCmd();
					ProtoReader.NoteObject(baseDataGuildClientCmd, reader);
					obj = baseDataGuildClientCmd;
				}
				// The existing data is passed in so the nested fields merge into it rather than
				// replace it.
				ProtoCmd.GuildBaseData existingData = obj.data;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				ProtoCmd.GuildBaseData baseDataGuildClientCmd2 = DTOSerializer.Read(existingData, reader);
				ProtoReader.EndSubItem(token, reader);
				ProtoCmd.GuildBaseData baseDataGuildClientCmd3 = baseDataGuildClientCmd2;
				// data is replaced only by a non-null result, so an existing value is kept
				// otherwise.
				bool flag3 = baseDataGuildClientCmd3 != null;
				if (flag3)
				{
					obj.data = baseDataGuildClientCmd3;
				}
			}
			else
			{
				bool flag4 = obj == null;
				if (flag4)
				{
					ProtoCmd.BaseDataGuildClientCmd baseDataGuildClientCmd4 = new ProtoCmd.BaseDataGuildClientCmd();
					ProtoReader.NoteObject(baseDataGuildClientCmd4, reader);
					obj = baseDataGuildClientCmd4;
				}
				reader.AppendExtensionData(obj);
			}
		}
		bool flag5 = obj == null;
		if (flag5)
		{
			ProtoCmd.BaseDataGuildClientCmd baseDataGuildClientCmd5 = new ProtoCmd.BaseDataGuildClientCmd();
			ProtoReader.NoteObject(baseDataGuildClientCmd5, reader);
			obj = baseDataGuildClientCmd5;
		}
		return obj;
	}

	/// <summary>
	/// Members are written as repeated field 2, one length-prefixed sub-message per element. A null
	/// list and an empty list both produce no field 2.
	/// </summary>
	private static void Write(ProtoCmd.UpdateMemberListGuildClientCmd obj, ProtoWriter writer)
	{
		bool flag = obj.GetType() != typeof(ProtoCmd.UpdateMemberListGuildClientCmd);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.UpdateMemberListGuildClientCmd), obj.GetType());
		}
		bool flag2 = obj.data != null;
		if (flag2)
		{
			List<ProtoCmd.MemberData> data = obj.data;
			using (List<ProtoCmd.MemberData>.Enumerator enumerator = data.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					ProtoCmd.MemberData memberData = enumerator.Current;
					// Each element gets its own header. The list is not packed, so three members
					// produce three field-2 entries.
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
			// The member list uses field number 2, not 1. This must match the number used in
			// Write.
			bool flag = num == 2;
			if (flag)
			{
				bool flag2 = obj == null;
				if (flag2)
				{
					ProtoCmd.UpdateMemberListGuildClientCmd updateMemberListGuildClientCmd = new ProtoCmd.UpdateMemberListGuildClientCmd();
					ProtoReader.NoteObject(updateMemberListGuildClientCmd, reader);
					obj = updateMemberListGuildClientCmd;
				}
				List<ProtoCmd.MemberData> list = obj.data;
				bool flag3 = list == null;
				if (flag3)
				{
					list = new List<ProtoCmd.MemberData>();
				}
				// The first header has already been consumed, so the do block reads one element
				// before TryReadFieldHeader checks for the next consecutive field-2 entry.
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<ProtoCmd.MemberData> target = list;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Passing null makes each element a fresh MemberData instead of merging into
					// an existing one.
					ProtoCmd.MemberData memberData = DTOSerializer.Read((ProtoCmd.MemberData)null, reader);
					ProtoReader.EndSubItem(token, reader);
					target.Add(memberData);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
			else
			{
				bool flag4 = obj == null;
				if (flag4)
				{
					ProtoCmd.UpdateMemberListGuildClientCmd updateMemberListGuildClientCmd2 = new ProtoCmd.UpdateMemberListGuildClientCmd();
					ProtoReader.NoteObject(updateMemberListGuildClientCmd2, reader);
					obj = updateMemberListGuildClientCmd2;
				}
				reader.AppendExtensionData(obj);
			}
		}
		bool flag5 = obj == null;
		if (flag5)
		{
			ProtoCmd.UpdateMemberListGuildClientCmd updateMemberListGuildClientCmd3 = new ProtoCmd.UpdateMemberListGuildClientCmd();
			ProtoReader.NoteObject(updateMemberListGuildClientCmd3, reader);
			obj = updateMemberListGuildClientCmd3;
		}
		return obj;
	}

	/// <summary>
	/// This uses the same layout as UpdateMemberListGuildClientCmd: each member is a separate
	/// field-2 sub-message.
	/// </summary>
	private static void Write(ProtoCmd.DelMemberListGuildClientCmd obj, ProtoWriter writer)
	{
		bool flag = obj.GetType() != typeof(ProtoCmd.DelMemberListGuildClientCmd);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.DelMemberListGuildClientCmd), obj.GetType());
		}
		bool flag2 = obj.data != null;
		if (flag2)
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
			// This must stay field 2 to match Write above.
			bool flag = num == 2;
			if (flag)
			{
				bool flag2 = obj == null;
				if (flag2)
				{
					ProtoCmd.DelMemberListGuildClientCmd delMemberListGuildClientCmd = new ProtoCmd.DelMemberListGuildClientCmd();
					ProtoReader.NoteObject(delMemberListGuildClientCmd, reader);
					obj = delMemberListGuildClientCmd;
				}
				List<ProtoCmd.MemberData> list = obj.data;
				bool flag3 = list == null;
				if (flag3)
				{
					list = new List<ProtoCmd.MemberData>();
				}
				// Consecutive field-2 entries are read in one pass. The first header was already
				// consumed by the outer loop.
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<ProtoCmd.MemberData> target = list;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Each entry is read into a new MemberData instance.
					ProtoCmd.MemberData memberData = DTOSerializer.Read((ProtoCmd.MemberData)null, reader);
					ProtoReader.EndSubItem(token, reader);
					target.Add(memberData);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
			else
			{
				bool flag4 = obj == null;
				if (flag4)
				{
					ProtoCmd.DelMemberListGuildClientCmd delMemberListGuildClientCmd2 = new ProtoCmd.DelMemberListGuildClientCmd();
					ProtoReader.NoteObject(delMemberListGuildClientCmd2, reader);
					obj = delMemberListGuildClientCmd2;
				}
				reader.AppendExtensionData(obj);
			}
		}
		// An empty message still returns a new instance, not null.
		bool flag5 = obj == null;
		if (flag5)
		{
			ProtoCmd.DelMemberListGuildClientCmd delMemberListGuildClientCmd3 = new ProtoCmd.DelMemberListGuildClientCmd();
			ProtoReader.NoteObject(delMemberListGuildClientCmd3, reader);
			obj = delMemberListGuildClientCmd3;
		}
		return obj;
	}
}
