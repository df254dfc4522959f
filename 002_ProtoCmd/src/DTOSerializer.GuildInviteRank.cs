/*
 * Serializes and deserializes a set of guild command messages with protobuf-net, using one static
 * Write and one static Read overload per message type. Each Write rejects any instance whose
 * runtime type is not exactly the declared type, emits known fields in field-number order, and
 * finally appends any unknown fields the object kept from an earlier read. Each Read loops over
 * field headers until the reader reports none are left, creates the target instance only when it
 * first needs one, and stores unrecognised fields as extension data. Nested messages are handed to
 * the MemberData and GuildLevelRankData overloads of this partial class inside sub-item tokens. No
 * state is shared between calls; everything flows through the writer or reader passed in.
 */
using System.Collections.Generic;

public sealed partial class DTOSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Writes player_id as field 1. A zero id is treated as the default and produces no bytes, so
	/// an all-default message serializes only its extension data.
	/// </summary>
	private static void Write(ProtoCmd.RemoveMemberGuildClientCmd obj, ProtoBuf.ProtoWriter writer)
	{
		// Only the exact type is accepted: a subclass could carry fields this method does not know
		// how to write, so it throws instead of silently dropping them.
		if (obj.GetType() != typeof(ProtoCmd.RemoveMemberGuildClientCmd))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RemoveMemberGuildClientCmd), obj.GetType());
		}
		uint player_id = obj.player_id;
		// Example: player_id 42 gives header byte 0x08 (field 1 << 3, varint wire type 0) followed
		// by the varint 0x2A; player_id 0 writes nothing.
		if (player_id != 0u)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(player_id, writer);
		}
		// Re-emits unknown fields captured by a previous Read, so a message can pass through this
		// code without losing data it does not understand.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Fills obj if one is supplied, otherwise creates one. The returned instance is never null,
	/// even for empty input, because the final check creates it when no field was seen.
	/// </summary>
	private static ProtoCmd.RemoveMemberGuildClientCmd Read(ProtoCmd.RemoveMemberGuildClientCmd obj, ProtoBuf.ProtoReader reader)
	{
		while (true)
		{
			// ReadFieldHeader returns the next field number, or zero or less once the message or
			// current sub-item has no more fields; that value is what ends the loop.
			int num = reader.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			// Any field number other than 1 is kept as extension data rather than skipped, so
			// Write can reproduce it later.
			if (num != 1)
			{
				if (obj == null)
				{
					// The instance is created lazily inside each branch and registered with the
					// reader through NoteObject before any field is assigned.
					ProtoCmd.RemoveMemberGuildClientCmd removeMemberGuildClientCmd = new ProtoCmd.RemoveMemberGuildClientCmd();
					ProtoBuf.ProtoReader.NoteObject(removeMemberGuildClientCmd, reader);
					obj = removeMemberGuildClientCmd;
				}
				reader.AppendExtensionData(obj);
				continue;
			}
			if (obj == null)
			{
				ProtoCmd.RemoveMemberGuildClientCmd removeMemberGuildClientCmd = new ProtoCmd.RemoveMemberGuildClientCmd();
				ProtoBuf.ProtoReader.NoteObject(removeMemberGuildClientCmd, reader);
				obj = removeMemberGuildClientCmd;
			}
			// A repeated field 1 overwrites the earlier value, so the last occurrence on the wire
			// wins.
			obj.player_id = reader.ReadUInt32();
		}
		// Reached when the stream had no fields at all, for example a zero-length message; the
		// caller still receives a fresh default instance.
		if (obj == null)
		{
			ProtoCmd.RemoveMemberGuildClientCmd removeMemberGuildClientCmd = new ProtoCmd.RemoveMemberGuildClientCmd();
			ProtoBuf.ProtoReader.NoteObject(removeMemberGuildClientCmd, reader);
			obj = removeMemberGuildClientCmd;
		}
		return obj;
	}

	/// <summary>
	/// Writes every MemberData in data as its own field 1 entry. A null list writes nothing, and an
	/// empty list also writes nothing.
	/// </summary>
	private static void Write(ProtoCmd.PlayerApply2OfficerGuildClientCmd obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ProtoCmd.PlayerApply2OfficerGuildClientCmd))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.PlayerApply2OfficerGuildClientCmd), obj.GetType());
		}
		List<ProtoCmd.MemberData> data = obj.data;
		if (data != null)
		{
			using (List<ProtoCmd.MemberData>.Enumerator enumerator = data.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					ProtoCmd.MemberData member = enumerator.Current;
					// Each element gets its own header with the length-delimited wire type,
					// because an embedded message is written as a length-prefixed block.
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
					// StartSubItem opens the length-prefixed block and EndSubItem closes it; the
					// nested Write must run between them so its bytes are counted in that length.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(member, writer);
					DTOSerializer.Write(member, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Collects field 1 entries as MemberData items and keeps every other field as extension data.
	/// </summary>
	private static ProtoCmd.PlayerApply2OfficerGuildClientCmd Read(ProtoCmd.PlayerApply2OfficerGuildClientCmd obj, ProtoBuf.ProtoReader reader)
	{
		while (true)
		{
			int num = reader.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (num != 1)
			{
				if (obj == null)
				{
					ProtoCmd.PlayerApply2OfficerGuildClientCmd playerApply2OfficerGuildClientCmd = new ProtoCmd.PlayerApply2OfficerGuildClientCmd();
					ProtoBuf.ProtoReader.NoteObject(playerApply2OfficerGuildClientCmd, reader);
					obj = playerApply2OfficerGuildClientCmd;
				}
				reader.AppendExtensionData(obj);
				continue;
			}
			if (obj == null)
			{
				ProtoCmd.PlayerApply2OfficerGuildClientCmd playerApply2OfficerGuildClientCmd = new ProtoCmd.PlayerApply2OfficerGuildClientCmd();
				ProtoBuf.ProtoReader.NoteObject(playerApply2OfficerGuildClientCmd, reader);
				obj = playerApply2OfficerGuildClientCmd;
			}
			// The list is taken from obj.data when present, so entries read here are added after
			// any items the supplied object already held.
			List<ProtoCmd.MemberData> data = obj.data ?? new List<ProtoCmd.MemberData>();
			// The current field number is remembered so the loop below can keep consuming
			// consecutive entries that share it without going back through the outer header
			// switch.
			int fieldNumber = reader.FieldNumber;
			// Each pass reads one length-delimited MemberData. TryReadFieldHeader consumes the
			// next header only if it carries the same field number; otherwise it leaves it for the
			// outer loop to dispatch.
			do
			{
				List<ProtoCmd.MemberData> list = data;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				// Passing null makes the MemberData overload build a new item for every entry
				// instead of merging into an existing one.
				ProtoCmd.MemberData item = DTOSerializer.Read((ProtoCmd.MemberData)null, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				list.Add(item);
			}
			while (reader.TryReadFieldHeader(fieldNumber));
		}
		if (obj == null)
		{
			ProtoCmd.PlayerApply2OfficerGuildClientCmd playerApply2OfficerGuildClientCmd = new ProtoCmd.PlayerApply2OfficerGuildClientCmd();
			ProtoBuf.ProtoReader.NoteObject(playerApply2OfficerGuildClientCmd, reader);
			obj = playerApply2OfficerGuildClientCmd;
		}
		return obj;
	}

	/// <summary>
	/// Unlike most writers here, invitee_id is written even when it is zero, so this message always
	/// contains field 1.
	/// </summary>
	private static void Write(ProtoCmd.ReqGuildInvitePlayerCmd obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ProtoCmd.ReqGuildInvitePlayerCmd))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqGuildInvitePlayerCmd), obj.GetType());
		}
		uint invitee_id = obj.invitee_id;
		// Example: invitee_id 0 still produces the two bytes 0x08 0x00.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(invitee_id, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads invitee_id from field 1. The last occurrence wins, and all other fields go to
	/// extension data.
	/// </summary>
	private static ProtoCmd.ReqGuildInvitePlayerCmd Read(ProtoCmd.ReqGuildInvitePlayerCmd obj, ProtoBuf.ProtoReader reader)
	{
		while (true)
		{
			int num = reader.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (num != 1)
			{
				if (obj == null)
				{
					ProtoCmd.ReqGuildInvitePlayerCmd reqGuildInvitePlayerCmd = new ProtoCmd.ReqGuildInvitePlayerCmd();
					ProtoBuf.ProtoReader.NoteObject(reqGuildInvitePlayerCmd, reader);
					obj = reqGuildInvitePlayerCmd;
				}
				reader.AppendExtensionData(obj);
				continue;
			}
			if (obj == null)
			{
				ProtoCmd.ReqGuildInvitePlayerCmd reqGuildInvitePlayerCmd = new ProtoCmd.ReqGuildInvitePlayerCmd();
				ProtoBuf.ProtoReader.NoteObject(reqGuildInvitePlayerCmd, reader);
				obj = reqGuildInvitePlayerCmd;
			}
			obj.invitee_id = reader.ReadUInt32();
		}
		if (obj == null)
		{
			ProtoCmd.ReqGuildInvitePlayerCmd reqGuildInvitePlayerCmd = new ProtoCmd.ReqGuildInvitePlayerCmd();
			ProtoBuf.ProtoReader.NoteObject(reqGuildInvitePlayerCmd, reader);
			obj = reqGuildInvitePlayerCmd;
		}
		return obj;
	}

	/// <summary>
	/// Writes four optional fields in order: guild_id (1), guild_name bytes (2), guild_lev (3),
	/// player_name bytes (4). Zero numbers and null arrays are omitted.
	/// </summary>
	private static void Write(ProtoCmd.RspGuildInvitePlayerCmd obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ProtoCmd.RspGuildInvitePlayerCmd))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspGuildInvitePlayerCmd), obj.GetType());
		}
		uint guild_id = obj.guild_id;
		if (guild_id != 0u)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(guild_id, writer);
		}
		// Names are kept as raw byte arrays and written length-delimited. An empty but non-null
		// array is still written, as a header plus a zero length.
		byte[] guild_name = obj.guild_name;
		if (guild_name != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteBytes(guild_name, writer);
		}
		int guild_lev = obj.guild_lev;
		if (guild_lev != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			// guild_lev goes through WriteInt32, so a negative level is encoded as a ten-byte
			// varint, as protobuf requires for int32.
			ProtoBuf.ProtoWriter.WriteInt32(guild_lev, writer);
		}
		byte[] player_name = obj.player_name;
		if (player_name != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteBytes(player_name, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// The nested if/else chain dispatches on field numbers 1 to 4. Each branch creates the
	/// instance if needed before assigning, and any other number goes to extension data.
	/// </summary>
	private static ProtoCmd.RspGuildInvitePlayerCmd Read(ProtoCmd.RspGuildInvitePlayerCmd obj, ProtoBuf.ProtoReader reader)
	{
		while (true)
		{
			int num = reader.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (obj == null)
							{
								ProtoCmd.RspGuildInvitePlayerCmd rspGuildInvitePlayerCmd = new ProtoCmd.RspGuildInvitePlayerCmd();
								ProtoBuf.ProtoReader.NoteObject(rspGuildInvitePlayerCmd, reader);
								obj = rspGuildInvitePlayerCmd;
							}
							reader.AppendExtensionData(obj);
						}
						else
						{
							if (obj == null)
							{
								ProtoCmd.RspGuildInvitePlayerCmd rspGuildInvitePlayerCmd = new ProtoCmd.RspGuildInvitePlayerCmd();
								ProtoBuf.ProtoReader.NoteObject(rspGuildInvitePlayerCmd, reader);
								obj = rspGuildInvitePlayerCmd;
							}
							// The current array is handed to AppendBytes along with the reader,
							// and its result replaces player_name only when it is not null.
							byte[] player_name = ProtoBuf.ProtoReader.AppendBytes(obj.player_name, reader);
							if (player_name != null)
							{
								obj.player_name = player_name;
							}
						}
					}
					else
					{
						if (obj == null)
						{
							ProtoCmd.RspGuildInvitePlayerCmd rspGuildInvitePlayerCmd = new ProtoCmd.RspGuildInvitePlayerCmd();
							ProtoBuf.ProtoReader.NoteObject(rspGuildInvitePlayerCmd, reader);
							obj = rspGuildInvitePlayerCmd;
						}
						// A varint read as int32, matching the WriteInt32 used for field 3.
						int guild_lev = reader.ReadInt32();
						obj.guild_lev = guild_lev;
					}
				}
				else
				{
					if (obj == null)
					{
						ProtoCmd.RspGuildInvitePlayerCmd rspGuildInvitePlayerCmd = new ProtoCmd.RspGuildInvitePlayerCmd();
						ProtoBuf.ProtoReader.NoteObject(rspGuildInvitePlayerCmd, reader);
						obj = rspGuildInvitePlayerCmd;
					}
					// Same AppendBytes handling as player_name, applied to field 2.
					byte[] guild_name = ProtoBuf.ProtoReader.AppendBytes(obj.guild_name, reader);
					if (guild_name != null)
					{
						obj.guild_name = guild_name;
					}
				}
			}
			else
			{
				if (obj == null)
				{
					ProtoCmd.RspGuildInvitePlayerCmd rspGuildInvitePlayerCmd = new ProtoCmd.RspGuildInvitePlayerCmd();
					ProtoBuf.ProtoReader.NoteObject(rspGuildInvitePlayerCmd, reader);
					obj = rspGuildInvitePlayerCmd;
				}
				obj.guild_id = reader.ReadUInt32();
			}
		}
		if (obj == null)
		{
			ProtoCmd.RspGuildInvitePlayerCmd rspGuildInvitePlayerCmd = new ProtoCmd.RspGuildInvitePlayerCmd();
			ProtoBuf.ProtoReader.NoteObject(rspGuildInvitePlayerCmd, reader);
			obj = rspGuildInvitePlayerCmd;
		}
		return obj;
	}

	/// <summary>
	/// Writes enable as field 1 only when it is true, then each skill id as a separate field 2
	/// varint entry.
	/// </summary>
	private static void Write(ProtoCmd.RefreshLearnSkillGuildClientCmd obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ProtoCmd.RefreshLearnSkillGuildClientCmd))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RefreshLearnSkillGuildClientCmd), obj.GetType());
		}
		// False is the default for a bool and is omitted; true is written as the varint 1.
		bool enable = obj.enable;
		if (enable)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(enable, writer);
		}
		List<uint> skills = obj.skills;
		if (skills != null)
		{
			using (List<uint>.Enumerator enumerator = skills.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					uint skillItem = enumerator.Current;
					// Elements are written unpacked. Example: skills [5, 7] becomes 0x10 0x05 0x10
					// 0x07, where 0x10 is field 2 with the varint wire type.
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteUInt32(skillItem, writer);
				}
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads enable from field 1 and skill ids from field 2, accepting both the unpacked form this
	/// class writes and the packed form.
	/// </summary>
	private static ProtoCmd.RefreshLearnSkillGuildClientCmd Read(ProtoCmd.RefreshLearnSkillGuildClientCmd obj, ProtoBuf.ProtoReader reader)
	{
		while (true)
		{
			int num = reader.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (num != 1)
			{
				if (num != 2)
				{
					if (obj == null)
					{
						ProtoCmd.RefreshLearnSkillGuildClientCmd refreshLearnSkillGuildClientCmd = new ProtoCmd.RefreshLearnSkillGuildClientCmd();
						ProtoBuf.ProtoReader.NoteObject(refreshLearnSkillGuildClientCmd, reader);
						obj = refreshLearnSkillGuildClientCmd;
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						ProtoCmd.RefreshLearnSkillGuildClientCmd refreshLearnSkillGuildClientCmd = new ProtoCmd.RefreshLearnSkillGuildClientCmd();
						ProtoBuf.ProtoReader.NoteObject(refreshLearnSkillGuildClientCmd, reader);
						obj = refreshLearnSkillGuildClientCmd;
					}
					// As with the message lists, values are added to the list taken from
					// obj.skills when one exists.
					List<uint> skills = obj.skills ?? new List<uint>();
					// The wire type decides the layout. A varint header means one value per
					// header, looped with TryReadFieldHeader; a length-delimited header means a
					// packed block of varints.
					if (reader.WireType != ProtoBuf.WireType.String)
					{
						int fieldNumber = reader.FieldNumber;
						do
						{
							skills.Add(reader.ReadUInt32());
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						// Packed form: one length prefix is followed by back-to-back varints.
						// HasSubValue keeps returning true until the block's bytes are used up.
						// Example: 0x12 0x02 0x05 0x07 yields 5 and 7.
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
						{
							skills.Add(reader.ReadUInt32());
						}
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
					}
				}
			}
			else
			{
				if (obj == null)
				{
					ProtoCmd.RefreshLearnSkillGuildClientCmd refreshLearnSkillGuildClientCmd = new ProtoCmd.RefreshLearnSkillGuildClientCmd();
					ProtoBuf.ProtoReader.NoteObject(refreshLearnSkillGuildClientCmd, reader);
					obj = refreshLearnSkillGuildClientCmd;
				}
				obj.enable = reader.ReadBoolean();
			}
		}
		if (obj == null)
		{
			ProtoCmd.RefreshLearnSkillGuildClientCmd refreshLearnSkillGuildClientCmd = new ProtoCmd.RefreshLearnSkillGuildClientCmd();
			ProtoBuf.ProtoReader.NoteObject(refreshLearnSkillGuildClientCmd, reader);
			obj = refreshLearnSkillGuildClientCmd;
		}
		return obj;
	}

	/// <summary>
	/// Writes name as field 1 when it is not null; otherwise only extension data is written.
	/// </summary>
	private static void Write(ProtoCmd.NoticeAddGuildSucClientCmd obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ProtoCmd.NoticeAddGuildSucClientCmd))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.NoticeAddGuildSucClientCmd), obj.GetType());
		}
		byte[] name = obj.name;
		if (name != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteBytes(name, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads name from field 1 through AppendBytes, and keeps every other field as extension data.
	/// </summary>
	private static ProtoCmd.NoticeAddGuildSucClientCmd Read(ProtoCmd.NoticeAddGuildSucClientCmd obj, ProtoBuf.ProtoReader reader)
	{
		while (true)
		{
			int num = reader.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (num != 1)
			{
				if (obj == null)
				{
					ProtoCmd.NoticeAddGuildSucClientCmd noticeAddGuildSucClientCmd = new ProtoCmd.NoticeAddGuildSucClientCmd();
					ProtoBuf.ProtoReader.NoteObject(noticeAddGuildSucClientCmd, reader);
					obj = noticeAddGuildSucClientCmd;
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					ProtoCmd.NoticeAddGuildSucClientCmd noticeAddGuildSucClientCmd = new ProtoCmd.NoticeAddGuildSucClientCmd();
					ProtoBuf.ProtoReader.NoteObject(noticeAddGuildSucClientCmd, reader);
					obj = noticeAddGuildSucClientCmd;
				}
				byte[] name = ProtoBuf.ProtoReader.AppendBytes(obj.name, reader);
				if (name != null)
				{
					obj.name = name;
				}
			}
		}
		if (obj == null)
		{
			ProtoCmd.NoticeAddGuildSucClientCmd noticeAddGuildSucClientCmd = new ProtoCmd.NoticeAddGuildSucClientCmd();
			ProtoBuf.ProtoReader.NoteObject(noticeAddGuildSucClientCmd, reader);
			obj = noticeAddGuildSucClientCmd;
		}
		return obj;
	}

	/// <summary>
	/// Writes id as field 1 unconditionally, so even id 0 appears on the wire.
	/// </summary>
	private static void Write(ProtoCmd.NoticeBeKictGuildSucClientCmd obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ProtoCmd.NoticeBeKictGuildSucClientCmd))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.NoticeBeKictGuildSucClientCmd), obj.GetType());
		}
		uint id = obj.id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads id from field 1, where the last occurrence wins, and stores every other field as
	/// extension data.
	/// </summary>
	private static ProtoCmd.NoticeBeKictGuildSucClientCmd Read(ProtoCmd.NoticeBeKictGuildSucClientCmd obj, ProtoBuf.ProtoReader reader)
	{
		while (true)
		{
			int num = reader.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (num != 1)
			{
				if (obj == null)
				{
					ProtoCmd.NoticeBeKictGuildSucClientCmd noticeBeKictGuildSucClientCmd = new ProtoCmd.NoticeBeKictGuildSucClientCmd();
					ProtoBuf.ProtoReader.NoteObject(noticeBeKictGuildSucClientCmd, reader);
					obj = noticeBeKictGuildSucClientCmd;
				}
				reader.AppendExtensionData(obj);
				continue;
			}
			if (obj == null)
			{
				ProtoCmd.NoticeBeKictGuildSucClientCmd noticeBeKictGuildSucClientCmd = new ProtoCmd.NoticeBeKictGuildSucClientCmd();
				ProtoBuf.ProtoReader.NoteObject(noticeBeKictGuildSucClientCmd, reader);
				obj = noticeBeKictGuildSucClientCmd;
			}
			obj.id = reader.ReadUInt32();
		}
		if (obj == null)
		{
			ProtoCmd.NoticeBeKictGuildSucClientCmd noticeBeKictGuildSucClientCmd = new ProtoCmd.NoticeBeKictGuildSucClientCmd();
			ProtoBuf.ProtoReader.NoteObject(noticeBeKictGuildSucClientCmd, reader);
			obj = noticeBeKictGuildSucClientCmd;
		}
		return obj;
	}

	/// <summary>
	/// Writes start (field 1) and end (field 2) as varints, each only when it is non-zero. Example:
	/// start 0 and end 20 emits just 0x10 0x14.
	/// </summary>
	private static void Write(ProtoCmd.ReqLevelRankGuildClientCmd obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ProtoCmd.ReqLevelRankGuildClientCmd))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqLevelRankGuildClientCmd), obj.GetType());
		}
		uint start = obj.start;
		if (start != 0u)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(start, writer);
		}
		uint end = obj.end;
		if (end != 0u)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(end, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads start and end from fields 1 and 2. A field that is absent leaves the value the
	/// instance already had.
	/// </summary>
	private static ProtoCmd.ReqLevelRankGuildClientCmd Read(ProtoCmd.ReqLevelRankGuildClientCmd obj, ProtoBuf.ProtoReader reader)
	{
		while (true)
		{
			int num = reader.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (num != 1)
			{
				if (num != 2)
				{
					if (obj == null)
					{
						ProtoCmd.ReqLevelRankGuildClientCmd reqLevelRankGuildClientCmd = new ProtoCmd.ReqLevelRankGuildClientCmd();
						ProtoBuf.ProtoReader.NoteObject(reqLevelRankGuildClientCmd, reader);
						obj = reqLevelRankGuildClientCmd;
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						ProtoCmd.ReqLevelRankGuildClientCmd reqLevelRankGuildClientCmd = new ProtoCmd.ReqLevelRankGuildClientCmd();
						ProtoBuf.ProtoReader.NoteObject(reqLevelRankGuildClientCmd, reader);
						obj = reqLevelRankGuildClientCmd;
					}
					obj.end = reader.ReadUInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					ProtoCmd.ReqLevelRankGuildClientCmd reqLevelRankGuildClientCmd = new ProtoCmd.ReqLevelRankGuildClientCmd();
					ProtoBuf.ProtoReader.NoteObject(reqLevelRankGuildClientCmd, reader);
					obj = reqLevelRankGuildClientCmd;
				}
				obj.start = reader.ReadUInt32();
			}
		}
		if (obj == null)
		{
			ProtoCmd.ReqLevelRankGuildClientCmd reqLevelRankGuildClientCmd = new ProtoCmd.ReqLevelRankGuildClientCmd();
			ProtoBuf.ProtoReader.NoteObject(reqLevelRankGuildClientCmd, reader);
			obj = reqLevelRankGuildClientCmd;
		}
		return obj;
	}

	/// <summary>
	/// Uses the same two-field start/end layout as ReqLevelRankGuildClientCmd, with the same
	/// zero-skipping rule.
	/// </summary>
	private static void Write(ProtoCmd.ReqGetGuildWarRankClientCmd obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ProtoCmd.ReqGetGuildWarRankClientCmd))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqGetGuildWarRankClientCmd), obj.GetType());
		}
		uint start = obj.start;
		if (start != 0u)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(start, writer);
		}
		uint end = obj.end;
		if (end != 0u)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(end, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads start and end from fields 1 and 2 and keeps all other fields as extension data.
	/// </summary>
	private static ProtoCmd.ReqGetGuildWarRankClientCmd Read(ProtoCmd.ReqGetGuildWarRankClientCmd obj, ProtoBuf.ProtoReader reader)
	{
		while (true)
		{
			int num = reader.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (num != 1)
			{
				if (num != 2)
				{
					if (obj == null)
					{
						ProtoCmd.ReqGetGuildWarRankClientCmd reqGetGuildWarRankClientCmd = new ProtoCmd.ReqGetGuildWarRankClientCmd();
						ProtoBuf.ProtoReader.NoteObject(reqGetGuildWarRankClientCmd, reader);
						obj = reqGetGuildWarRankClientCmd;
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						ProtoCmd.ReqGetGuildWarRankClientCmd reqGetGuildWarRankClientCmd = new ProtoCmd.ReqGetGuildWarRankClientCmd();
						ProtoBuf.ProtoReader.NoteObject(reqGetGuildWarRankClientCmd, reader);
						obj = reqGetGuildWarRankClientCmd;
					}
					obj.end = reader.ReadUInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					ProtoCmd.ReqGetGuildWarRankClientCmd reqGetGuildWarRankClientCmd = new ProtoCmd.ReqGetGuildWarRankClientCmd();
					ProtoBuf.ProtoReader.NoteObject(reqGetGuildWarRankClientCmd, reader);
					obj = reqGetGuildWarRankClientCmd;
				}
				obj.start = reader.ReadUInt32();
			}
		}
		if (obj == null)
		{
			ProtoCmd.ReqGetGuildWarRankClientCmd reqGetGuildWarRankClientCmd = new ProtoCmd.ReqGetGuildWarRankClientCmd();
			ProtoBuf.ProtoReader.NoteObject(reqGetGuildWarRankClientCmd, reader);
			obj = reqGetGuildWarRankClientCmd;
		}
		return obj;
	}

	/// <summary>
	/// Writes type as field 1 and each GuildLevelRankData entry as a length-delimited field 2.
	/// </summary>
	private static void Write(ProtoCmd.RspLevelRankGuildClientCmd obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ProtoCmd.RspLevelRankGuildClientCmd))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspLevelRankGuildClientCmd), obj.GetType());
		}
		ProtoCmd.RankGuildType type = obj.type;
		// RankGuild_Level is treated as the default here and omitted, so only RankGuild_War
		// reaches the switch below in practice.
		if (type != ProtoCmd.RankGuildType.RankGuild_Level)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			// Enum members are mapped to explicit wire numbers instead of their CLR values:
			// RankGuild_Level becomes 1 and RankGuild_War becomes 2.
			switch (type)
			{
			case ProtoCmd.RankGuildType.RankGuild_Level:
				ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				break;
			case ProtoCmd.RankGuildType.RankGuild_War:
				ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				break;
			// Any enum value outside the two known members has no wire number, so writing stops
			// with an enum exception instead of emitting an arbitrary integer.
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(writer, type);
				break;
			}
		}
		// Each rank entry is nested inside a sub-item token, in the same way MemberData is nested
		// in PlayerApply2OfficerGuildClientCmd.
		List<ProtoCmd.GuildLevelRankData> data = obj.data;
		if (data != null)
		{
			using (List<ProtoCmd.GuildLevelRankData>.Enumerator enumerator = data.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					ProtoCmd.GuildLevelRankData rankData = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(rankData, writer);
					DTOSerializer.Write(rankData, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads field 1 as the rank type, translating wire numbers back to enum members, and field 2
	/// as repeated GuildLevelRankData messages.
	/// </summary>
	private static ProtoCmd.RspLevelRankGuildClientCmd Read(ProtoCmd.RspLevelRankGuildClientCmd obj, ProtoBuf.ProtoReader reader)
	{
		// This local holds the translated enum between the switch and the assignment; it is only
		// written to obj when field 1 is actually present.
		ProtoCmd.RankGuildType type = default(ProtoCmd.RankGuildType);
		while (true)
		{
			int num = reader.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (num != 1)
			{
				if (num != 2)
				{
					if (obj == null)
					{
						ProtoCmd.RspLevelRankGuildClientCmd rspLevelRankGuildClientCmd = new ProtoCmd.RspLevelRankGuildClientCmd();
						ProtoBuf.ProtoReader.NoteObject(rspLevelRankGuildClientCmd, reader);
						obj = rspLevelRankGuildClientCmd;
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						ProtoCmd.RspLevelRankGuildClientCmd rspLevelRankGuildClientCmd = new ProtoCmd.RspLevelRankGuildClientCmd();
						ProtoBuf.ProtoReader.NoteObject(rspLevelRankGuildClientCmd, reader);
						obj = rspLevelRankGuildClientCmd;
					}
					List<ProtoCmd.GuildLevelRankData> data = obj.data ?? new List<ProtoCmd.GuildLevelRankData>();
					int fieldNumber = reader.FieldNumber;
					do
					{
						List<ProtoCmd.GuildLevelRankData> list = data;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						ProtoCmd.GuildLevelRankData item = DTOSerializer.Read((ProtoCmd.GuildLevelRankData)null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
			}
			else
			{
				if (obj == null)
				{
					ProtoCmd.RspLevelRankGuildClientCmd rspLevelRankGuildClientCmd = new ProtoCmd.RspLevelRankGuildClientCmd();
					ProtoBuf.ProtoReader.NoteObject(rspLevelRankGuildClientCmd, reader);
					obj = rspLevelRankGuildClientCmd;
				}
				// Example: a wire value of 2 becomes RankGuild_War. If field 1 never appears,
				// obj.type keeps whatever the instance already held.
				int value = reader.ReadInt32();
				switch (value)
				{
				case 1:
					type = ProtoCmd.RankGuildType.RankGuild_Level;
					break;
				case 2:
					type = ProtoCmd.RankGuildType.RankGuild_War;
					break;
				// Unknown wire numbers, such as 0 or 3, raise an enum exception instead of being
				// stored or kept as extension data.
				default:
					reader.ThrowEnumException(typeof(ProtoCmd.RankGuildType), value);
					break;
				}
				// A repeated field 1 overwrites the earlier value, so the last type on the wire
				// wins.
				obj.type = type;
			}
		}
		if (obj == null)
		{
			ProtoCmd.RspLevelRankGuildClientCmd rspLevelRankGuildClientCmd = new ProtoCmd.RspLevelRankGuildClientCmd();
			ProtoBuf.ProtoReader.NoteObject(rspLevelRankGuildClientCmd, reader);
			obj = rspLevelRankGuildClientCmd;
		}
		return obj;
	}

	/// <summary>
	/// Writes id as field 1 only when it is non-zero, followed by any preserved extension data.
	/// </summary>
	private static void Write(ProtoCmd.ReqPlayerRankGuildClientCmd obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ProtoCmd.ReqPlayerRankGuildClientCmd))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqPlayerRankGuildClientCmd), obj.GetType());
		}
		uint id = obj.id;
		if (id != 0u)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads id from field 1 and keeps every other field as extension data. The returned instance
	/// is non-null even for an empty message.
	/// </summary>
	private static ProtoCmd.ReqPlayerRankGuildClientCmd Read(ProtoCmd.ReqPlayerRankGuildClientCmd obj, ProtoBuf.ProtoReader reader)
	{
		while (true)
		{
			int num = reader.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (num != 1)
			{
				if (obj == null)
				{
					ProtoCmd.ReqPlayerRankGuildClientCmd reqPlayerRankGuildClientCmd = new ProtoCmd.ReqPlayerRankGuildClientCmd();
					ProtoBuf.ProtoReader.NoteObject(reqPlayerRankGuildClientCmd, reader);
					obj = reqPlayerRankGuildClientCmd;
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					ProtoCmd.ReqPlayerRankGuildClientCmd reqPlayerRankGuildClientCmd = new ProtoCmd.ReqPlayerRankGuildClientCmd();
					ProtoBuf.ProtoReader.NoteObject(reqPlayerRankGuildClientCmd, reader);
					obj = reqPlayerRankGuildClientCmd;
				}
				obj.id = reader.ReadUInt32();
			}
		}
		if (obj == null)
		{
			ProtoCmd.ReqPlayerRankGuildClientCmd reqPlayerRankGuildClientCmd = new ProtoCmd.ReqPlayerRankGuildClientCmd();
			ProtoBuf.ProtoReader.NoteObject(reqPlayerRankGuildClientCmd, reader);
			obj = reqPlayerRankGuildClientCmd;
		}
		return obj;
	}
}
