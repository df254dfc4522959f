/*
 * Encodes and decodes guild-war messages in protocol buffer wire format through protobuf-net's
 * ProtoWriter and ProtoReader. Each Write first rejects subclasses, then emits only fields holding
 * a non-default value, in ascending field-number order, and ends by writing back any unknown
 * fields kept from an earlier read. Each Read loops over field headers until the reader reports
 * the end, creates the target object on first need, fills it by field number and files
 * unrecognised fields as extension data. Nested messages are written as length-delimited sub-items
 * bracketed by StartSubItem/EndSubItem token pairs, and Read calls itself for the nested types.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DTOSerializer : TypeModel
{
	/// <summary>
	/// Serializes the war-time notice: an enum state plus five unsigned counters, with each value
	/// left out when it is zero.
	/// </summary>
	private static void Write(global::ProtoCmd.RspNotifyWarTimeCmd a, ProtoWriter b)
	{
		// Only the fields of this exact type are written, so a derived instance is rejected with
		// an exception instead of being silently cut down to its base fields.
		if (a.GetType() != typeof(global::ProtoCmd.RspNotifyWarTimeCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RspNotifyWarTimeCmd), a.GetType());
		}
		global::ProtoCmd.WarGroupState state = a.state;
		// A zero state is not written at all, so a reader gets the type's default. For Ready the
		// output is the header byte 8 ((1 << 3) | 0 for varint) followed by the value 1.
		if ((int)state != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			// Members are mapped to explicit wire numbers, so the bytes do not depend on the C#
			// enum's underlying values; any value outside these five throws.
			switch (state)
			{
			default:
				ProtoWriter.ThrowEnumException(b, state);
				break;
			case global::ProtoCmd.WarGroupState.WarGroupState_NULL:
				ProtoWriter.WriteInt32(0, b);
				break;
			case global::ProtoCmd.WarGroupState.WarGroupState_Ready:
				ProtoWriter.WriteInt32(1, b);
				break;
			case global::ProtoCmd.WarGroupState.WarGroupState_Fight:
				ProtoWriter.WriteInt32(2, b);
				break;
			case global::ProtoCmd.WarGroupState.WarGroupState_Reward:
				ProtoWriter.WriteInt32(3, b);
				break;
			case global::ProtoCmd.WarGroupState.WarGroupState_Destory:
				ProtoWriter.WriteInt32(4, b);
				break;
			}
		}
		uint modify = a.modify;
		// Zero counters are omitted, so on the reading side a zero and an absent field cannot be
		// told apart.
		if (modify != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteUInt32(modify, b);
		}
		uint time_start = a.time_start;
		if (time_start != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteUInt32(time_start, b);
		}
		uint time_ready = a.time_ready;
		if (time_ready != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteUInt32(time_ready, b);
		}
		uint time_fight = a.time_fight;
		if (time_fight != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteUInt32(time_fight, b);
		}
		uint time_reward = a.time_reward;
		if (time_reward != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteUInt32(time_reward, b);
		}
		// Re-emits unknown fields captured when this object was read, so passing a message through
		// this code keeps fields that this type does not declare.
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Decodes into a when the caller supplies one, merging into it; otherwise it creates a new
	/// object the first time a field is seen.
	/// </summary>
	private static global::ProtoCmd.RspNotifyWarTimeCmd Read(global::ProtoCmd.RspNotifyWarTimeCmd a, ProtoReader b)
	{
		global::ProtoCmd.WarGroupState state = default(global::ProtoCmd.WarGroupState);
		int num;
		// ReadFieldHeader returns zero at the end of the message or of the current sub-item, which
		// ends the loop.
		while ((num = b.ReadFieldHeader()) > 0)
		{
			int wireValue;
			switch (num)
			{
			case 1:
				// Creating the object lazily and noting it with the reader happens in every
				// branch, so whichever field arrives first produces the instance.
				if (a == null)
				{
					a = new global::ProtoCmd.RspNotifyWarTimeCmd();
					ProtoReader.NoteObject(a, b);
				}
				// The wire integer is translated back through an explicit table. An unknown value
				// such as 7 throws instead of being stored as an undefined enum value.
				wireValue = b.ReadInt32();
				switch (wireValue)
				{
				case 0:
					state = global::ProtoCmd.WarGroupState.WarGroupState_NULL;
					break;
				case 1:
					state = global::ProtoCmd.WarGroupState.WarGroupState_Ready;
					break;
				case 2:
					state = global::ProtoCmd.WarGroupState.WarGroupState_Fight;
					break;
				case 3:
					state = global::ProtoCmd.WarGroupState.WarGroupState_Reward;
					break;
				case 4:
					state = global::ProtoCmd.WarGroupState.WarGroupState_Destory;
					break;
				default:
					b.ThrowEnumException(typeof(global::ProtoCmd.WarGroupState), wireValue);
					break;
				}
				// If field 1 occurs more than once, the last occurrence wins.
				a.state = state;
				break;
			case 2:
				if (a == null)
				{
					a = new global::ProtoCmd.RspNotifyWarTimeCmd();
					ProtoReader.NoteObject(a, b);
				}
				a.modify = b.ReadUInt32();
				break;
			case 3:
				if (a == null)
				{
					a = new global::ProtoCmd.RspNotifyWarTimeCmd();
					ProtoReader.NoteObject(a, b);
				}
				a.time_start = b.ReadUInt32();
				break;
			case 4:
				if (a == null)
				{
					a = new global::ProtoCmd.RspNotifyWarTimeCmd();
					ProtoReader.NoteObject(a, b);
				}
				a.time_ready = b.ReadUInt32();
				break;
			case 5:
				if (a == null)
				{
					a = new global::ProtoCmd.RspNotifyWarTimeCmd();
					ProtoReader.NoteObject(a, b);
				}
				a.time_fight = b.ReadUInt32();
				break;
			case 6:
				if (a == null)
				{
					a = new global::ProtoCmd.RspNotifyWarTimeCmd();
					ProtoReader.NoteObject(a, b);
				}
				a.time_reward = b.ReadUInt32();
				break;
			// Field numbers not listed above are not dropped: they are attached to the object as
			// extension data for a later Write.
			default:
				if (a == null)
				{
					a = new global::ProtoCmd.RspNotifyWarTimeCmd();
					ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
				break;
			}
		}
		// A message with no fields still yields a fresh object, so this method does not return
		// null.
		if (a == null)
		{
			a = new global::ProtoCmd.RspNotifyWarTimeCmd();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Serializes one player entry. The name is raw bytes, not a string, and is written
	/// length-delimited.
	/// </summary>
	private static void Write(global::ProtoCmd.GuildWarPlayerMember a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::ProtoCmd.GuildWarPlayerMember))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.GuildWarPlayerMember), a.GetType());
		}
		uint charid = a.charid;
		if (charid != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteUInt32(charid, b);
		}
		byte[] name = a.name;
		// Only null skips the name; an empty array is still written as field 2 with length 0.
		if (name != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteBytes(name, b);
		}
		uint online = a.online;
		if (online != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteUInt32(online, b);
		}
		uint score = a.score;
		if (score != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteUInt32(score, b);
		}
		uint ready = a.ready;
		if (ready != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteUInt32(ready, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Same read loop as above; fields 1 and 3–5 overwrite on repeat.
	/// </summary>
	private static global::ProtoCmd.GuildWarPlayerMember Read(global::ProtoCmd.GuildWarPlayerMember a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (a == null)
				{
					a = new global::ProtoCmd.GuildWarPlayerMember();
					ProtoReader.NoteObject(a, b);
				}
				a.charid = b.ReadUInt32();
				break;
			case 2:
			{
				if (a == null)
				{
					a = new global::ProtoCmd.GuildWarPlayerMember();
					ProtoReader.NoteObject(a, b);
				}
				// The current name is passed to the reader, and the field is replaced only when a
				// non-null array comes back.
				byte[] name = ProtoReader.AppendBytes(a.name, b);
				if (name != null)
				{
					a.name = name;
				}
				break;
			}
			case 3:
				if (a == null)
				{
					a = new global::ProtoCmd.GuildWarPlayerMember();
					ProtoReader.NoteObject(a, b);
				}
				a.online = b.ReadUInt32();
				break;
			case 4:
				if (a == null)
				{
					a = new global::ProtoCmd.GuildWarPlayerMember();
					ProtoReader.NoteObject(a, b);
				}
				a.score = b.ReadUInt32();
				break;
			case 5:
				if (a == null)
				{
					a = new global::ProtoCmd.GuildWarPlayerMember();
					ProtoReader.NoteObject(a, b);
				}
				a.ready = b.ReadUInt32();
				break;
			default:
				if (a == null)
				{
					a = new global::ProtoCmd.GuildWarPlayerMember();
					ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
				break;
			}
		}
		if (a == null)
		{
			a = new global::ProtoCmd.GuildWarPlayerMember();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Serializes a guild entry whose player list is nested as repeated sub-messages under field 4.
	/// </summary>
	private static void Write(global::ProtoCmd.GuildWarGuildMember a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::ProtoCmd.GuildWarGuildMember))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.GuildWarGuildMember), a.GetType());
		}
		uint guildid = a.guildid;
		if (guildid != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteUInt32(guildid, b);
		}
		byte[] name = a.name;
		if (name != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteBytes(name, b);
		}
		uint score = a.score;
		if (score != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteUInt32(score, b);
		}
		System.Collections.Generic.List<global::ProtoCmd.GuildWarPlayerMember> members = a.members;
		// A null list and an empty list both produce no field 4 at all.
		if (members != null)
		{
			System.Collections.Generic.List<global::ProtoCmd.GuildWarPlayerMember> list = members;
			using (System.Collections.Generic.List<global::ProtoCmd.GuildWarPlayerMember>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					global::ProtoCmd.GuildWarPlayerMember guildWarPlayerMember = enumerator.Current;
					// Each element gets its own header, so three players give three separate
					// field-4 records rather than one packed block.
					ProtoWriter.WriteFieldHeader(4, WireType.String, b);
					// The token from StartSubItem must be passed to EndSubItem after the nested
					// Write, so the sub-message is framed with its length.
					SubItemToken token = ProtoWriter.StartSubItem(guildWarPlayerMember, b);
					Write(guildWarPlayerMember, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Reads a guild entry; field 4 records are decoded as nested player messages.
	/// </summary>
	private static global::ProtoCmd.GuildWarGuildMember Read(global::ProtoCmd.GuildWarGuildMember a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (a == null)
				{
					a = new global::ProtoCmd.GuildWarGuildMember();
					ProtoReader.NoteObject(a, b);
				}
				a.guildid = b.ReadUInt32();
				break;
			case 2:
			{
				if (a == null)
				{
					a = new global::ProtoCmd.GuildWarGuildMember();
					ProtoReader.NoteObject(a, b);
				}
				byte[] name = ProtoReader.AppendBytes(a.name, b);
				if (name != null)
				{
					a.name = name;
				}
				break;
			}
			case 3:
				if (a == null)
				{
					a = new global::ProtoCmd.GuildWarGuildMember();
					ProtoReader.NoteObject(a, b);
				}
				a.score = b.ReadUInt32();
				break;
			case 4:
				if (a == null)
				{
					a = new global::ProtoCmd.GuildWarGuildMember();
					ProtoReader.NoteObject(a, b);
				}
				System.Collections.Generic.List<global::ProtoCmd.GuildWarPlayerMember> list = a.members;
				if (list == null)
				{
					list = new global::System.Collections.Generic.List<global::ProtoCmd.GuildWarPlayerMember>();
				}
				// One pass of this loop consumes a run of consecutive field-4 records.
				// TryReadFieldHeader consumes the next header only when it carries the same field
				// number, and leaves any other header for the outer loop.
				do
				{
					global::System.Collections.Generic.List<global::ProtoCmd.GuildWarPlayerMember> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(b);
					// Each record is read with a null target, so every element is a new object
					// rather than a merge into an earlier one.
					global::ProtoCmd.GuildWarPlayerMember item = Read((global::ProtoCmd.GuildWarPlayerMember)null, b);
					ProtoReader.EndSubItem(token, b);
					list2.Add(item);
				}
				while (b.TryReadFieldHeader(b.FieldNumber));
				break;
			default:
				if (a == null)
				{
					a = new global::ProtoCmd.GuildWarGuildMember();
					ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
				break;
			}
		}
		if (a == null)
		{
			a = new global::ProtoCmd.GuildWarGuildMember();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Serializes two optional nested guild messages, inviter at field 1 and invitee at field 2; a
	/// null side is simply left out.
	/// </summary>
	private static void Write(global::ProtoCmd.RspSyncMemberToClientCmd a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::ProtoCmd.RspSyncMemberToClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RspSyncMemberToClientCmd), a.GetType());
		}
		global::ProtoCmd.GuildWarGuildMember inviter = a.inviter;
		if (inviter != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(inviter, b);
			Write(inviter, b);
			ProtoWriter.EndSubItem(token, b);
		}
		global::ProtoCmd.GuildWarGuildMember invitee = a.invitee;
		if (invitee != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(invitee, b);
			Write(invitee, b);
			ProtoWriter.EndSubItem(token, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	private static global::ProtoCmd.RspSyncMemberToClientCmd Read(global::ProtoCmd.RspSyncMemberToClientCmd a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (a == null)
				{
					a = new global::ProtoCmd.RspSyncMemberToClientCmd();
					ProtoReader.NoteObject(a, b);
				}
				global::ProtoCmd.GuildWarGuildMember guildWarGuildMember = a.inviter;
				SubItemToken token = ProtoReader.StartSubItem(b);
				// The existing inviter is passed in, so a repeated field 1 merges into the same
				// object instead of replacing it. The returned object is stored only when it is
				// non-null.
				global::ProtoCmd.GuildWarGuildMember guildWarGuildMember2 = Read(guildWarGuildMember, b);
				ProtoReader.EndSubItem(token, b);
				guildWarGuildMember = guildWarGuildMember2;
				if (guildWarGuildMember != null)
				{
					a.inviter = guildWarGuildMember;
				}
				break;
			}
			case 2:
			{
				if (a == null)
				{
					a = new global::ProtoCmd.RspSyncMemberToClientCmd();
					ProtoReader.NoteObject(a, b);
				}
				global::ProtoCmd.GuildWarGuildMember guildWarGuildMember3 = a.invitee;
				SubItemToken token = ProtoReader.StartSubItem(b);
				// Same merge behaviour as field 1, applied to the invitee.
				global::ProtoCmd.GuildWarGuildMember guildWarGuildMember4 = Read(guildWarGuildMember3, b);
				ProtoReader.EndSubItem(token, b);
				guildWarGuildMember3 = guildWarGuildMember4;
				if (guildWarGuildMember3 != null)
				{
					a.invitee = guildWarGuildMember3;
				}
				break;
			}
			default:
				if (a == null)
				{
					a = new global::ProtoCmd.RspSyncMemberToClientCmd();
					ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
				break;
			}
		}
		if (a == null)
		{
			a = new global::ProtoCmd.RspSyncMemberToClientCmd();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Serializes a single optional score, which is omitted when it is zero.
	/// </summary>
	private static void Write(global::ProtoCmd.RspNotifyMatchFailCmd a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::ProtoCmd.RspNotifyMatchFailCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RspNotifyMatchFailCmd), a.GetType());
		}
		uint score = a.score;
		if (score != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteUInt32(score, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	private static global::ProtoCmd.RspNotifyMatchFailCmd Read(global::ProtoCmd.RspNotifyMatchFailCmd a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			// An if/else stands in for a switch here, since only field 1 is known; every other
			// number goes to extension data.
			if (num != 1)
			{
				if (a == null)
				{
					a = new global::ProtoCmd.RspNotifyMatchFailCmd();
					ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
			else
			{
				if (a == null)
				{
					a = new global::ProtoCmd.RspNotifyMatchFailCmd();
					ProtoReader.NoteObject(a, b);
				}
				a.score = b.ReadUInt32();
			}
		}
		if (a == null)
		{
			a = new global::ProtoCmd.RspNotifyMatchFailCmd();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// A boolean is written only when true, so false and absent read back the same way.
	/// </summary>
	private static void Write(global::ProtoCmd.RspGuildWarResultCmd a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::ProtoCmd.RspGuildWarResultCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RspGuildWarResultCmd), a.GetType());
		}
		bool succ = a.succ;
		if (succ)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteBoolean(succ, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	private static global::ProtoCmd.RspGuildWarResultCmd Read(global::ProtoCmd.RspGuildWarResultCmd a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (a == null)
				{
					a = new global::ProtoCmd.RspGuildWarResultCmd();
					ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
			else
			{
				if (a == null)
				{
					a = new global::ProtoCmd.RspGuildWarResultCmd();
					ProtoReader.NoteObject(a, b);
				}
				// A repeated field 1 overwrites the flag, so the last occurrence decides.
				a.succ = b.ReadBoolean();
			}
		}
		if (a == null)
		{
			a = new global::ProtoCmd.RspGuildWarResultCmd();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Serializes a resource record of nine optional fields (fields 1 to 9 from id to giveup_time,
	/// and field 10 for support_time), using the same zero and null omission rules as above.
	/// </summary>
	private static void Write(global::ProtoCmd.ResourceHold a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::ProtoCmd.ResourceHold))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ResourceHold), a.GetType());
		}
		uint id = a.id;
		if (id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteUInt32(id, b);
		}
		global::ProtoCmd.ResourceStatus status = a.status;
		// A zero status is omitted; the four known statuses map to wire values 0–3, and any other
		// value throws.
		if ((int)status != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			switch (status)
			{
			default:
				ProtoWriter.ThrowEnumException(b, status);
				break;
			case global::ProtoCmd.ResourceStatus.ResourceStatus_Normal:
				ProtoWriter.WriteInt32(0, b);
				break;
			case global::ProtoCmd.ResourceStatus.ResourceStatus_Protected:
				ProtoWriter.WriteInt32(1, b);
				break;
			case global::ProtoCmd.ResourceStatus.ResourceStatus_Attacked:
				ProtoWriter.WriteInt32(2, b);
				break;
			case global::ProtoCmd.ResourceStatus.ResourceStatus_GiveUp:
				ProtoWriter.WriteInt32(3, b);
				break;
			}
		}
		uint key = a.key;
		if (key != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteUInt32(key, b);
		}
		uint guild_id = a.guild_id;
		if (guild_id != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteUInt32(guild_id, b);
		}
		byte[] name = a.name;
		// As with the other byte names, an empty array is still written with length 0, and only
		// null is skipped.
		if (name != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, b);
			ProtoWriter.WriteBytes(name, b);
		}
		uint fight = a.fight;
		if (fight != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteUInt32(fight, b);
		}
		uint sum_fight = a.sum_fight;
		if (sum_fight != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteUInt32(sum_fight, b);
		}
		uint attack_time = a.attack_time;
		if (attack_time != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteUInt32(attack_time, b);
		}
		uint giveup_time = a.giveup_time;
		if (giveup_time != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			ProtoWriter.WriteUInt32(giveup_time, b);
		}
		uint support_time = a.support_time;
		if (support_time != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
			ProtoWriter.WriteUInt32(support_time, b);
		}
		// Unknown fields collected from an earlier read are appended after field 10.
		ProtoWriter.AppendExtensionData(a, b);
	}
}
