/*
 * Converts several room-related command messages and the RoomPlayer record to and from the
 * protobuf wire format, using hand-written Read and Write overloads that the rest of this partial
 * serializer dispatches to by message type. Each Write checks that it has the exact type, then
 * emits the known fields in ascending field-number order. Most fields are skipped when they hold
 * their default value, and any unknown fields saved earlier are appended last. Each Read loops
 * over incoming field headers and creates its target object only when it is first needed,
 * registering it with the reader. Unknown fields are kept as extension data so they survive a
 * later Write. Enums are translated with explicit switch tables in both directions, and a value
 * outside those tables raises the library's enum exception instead of being passed through.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class DTOSerializer : TypeModel
{
    #region Read/Write methods

	/// <summary>
	/// Decodes a ReqForceLeaveCmd, filling in obj if the caller supplies one, or creating one
	/// otherwise, and returns the resulting instance.
	/// </summary>
	private static ProtoCmd.ReqForceLeaveCmd Read(ProtoCmd.ReqForceLeaveCmd obj, ProtoBuf.ProtoReader reader)
	{
		// Holds the decoded room type until it is assigned to obj.type, which happens only when
		// field 2 is present; if the field is absent, obj.type keeps whatever value it already
		// had.
		ProtoCmd.RoomType roomType = default(ProtoCmd.RoomType);
		int field;
		// ReadFieldHeader returns 0 at the end of the message, which ends the loop; fields may
		// arrive in any order, and a repeated scalar field overwrites the earlier value.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (obj == null)
				{
					// Creates the instance on the first field and passes it to NoteObject, so the
					// reader can track it before any nested data refers to it. The same guard is
					// repeated in every branch because any field can come first.
					ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.ReqForceLeaveCmd(), reader);
				}
				obj.id = reader.ReadUInt32();
			}
			else if (field == 2)
			{
				if (obj == null)
				{
					ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.ReqForceLeaveCmd(), reader);
				}
				// Wire values 0 through 6 map one-to-one onto the seven RoomType members in the
				// order listed. For example, a raw 3 becomes RoomType_BattleField, and any
				// negative value or value of 7 or more falls to the default case.
				int rawValue = reader.ReadInt32();
				switch (rawValue)
				{
				case 0:
					roomType = ProtoCmd.RoomType.RoomType_PPVE;
					break;
				case 1:
					roomType = ProtoCmd.RoomType.RoomType_MultiPVP;
					break;
				case 2:
					roomType = ProtoCmd.RoomType.RoomType_SinglePVP;
					break;
				case 3:
					roomType = ProtoCmd.RoomType.RoomType_BattleField;
					break;
				case 4:
					roomType = ProtoCmd.RoomType.RoomType_OtherWorld;
					break;
				case 5:
					roomType = ProtoCmd.RoomType.RoomType_DragonLand;
					break;
				case 6:
					roomType = ProtoCmd.RoomType.RoomType_SingleBattleField;
					break;
				default:
					// An unmapped wire value makes the reader throw, so decoding stops and no
					// partly filled object is returned.
					reader.ThrowEnumException(typeof(ProtoCmd.RoomType), rawValue);
					break;
				}
				obj.type = roomType;
			}
			else
			{
				if (obj == null)
				{
					ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.ReqForceLeaveCmd(), reader);
				}
				// Stores any field number other than 1 or 2 in the object's extension data, so a
				// Write of the same object can emit it again unchanged.
				reader.AppendExtensionData(obj);
			}
		}
		// An empty message produces no field headers, yet the caller still gets a fresh,
		// registered instance instead of null.
		if (obj == null)
		{
			ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.ReqForceLeaveCmd(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Encodes a ReqReadyCmd as field 1, the ready flag, followed by field 2, the room type.
	/// </summary>
	private static void Write(ProtoCmd.ReqReadyCmd obj, ProtoBuf.ProtoWriter writer)
	{
		// Only the exact ReqReadyCmd type is accepted; a derived class would carry data this
		// layout cannot represent, so the library's unexpected-subtype error is raised instead.
		if (obj.GetType() != typeof(ProtoCmd.ReqReadyCmd))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqReadyCmd), obj.GetType());
		}
		bool ready = obj.ready;
		// Unlike most fields in this file, ready is written even when it is false. For example,
		// false is encoded as the tag byte 0x08 followed by 0x00.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(ready, writer);
		ProtoCmd.RoomType roomType = obj.type;
		// RoomType_PPVE is not written at all, so a reader leaves the target's type unchanged.
		// This keeps messages that use that value shorter by two bytes.
		if (roomType != ProtoCmd.RoomType.RoomType_PPVE)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			// Converts the enum to the same wire numbers that Read accepts. For example,
			// RoomType_DragonLand is encoded as tag 0x10 (field 2, varint) followed by the value
			// 0x05.
			switch (roomType)
			{
			case ProtoCmd.RoomType.RoomType_PPVE:
				ProtoBuf.ProtoWriter.WriteInt32(0, writer);
				break;
			case ProtoCmd.RoomType.RoomType_MultiPVP:
				ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				break;
			case ProtoCmd.RoomType.RoomType_SinglePVP:
				ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				break;
			case ProtoCmd.RoomType.RoomType_BattleField:
				ProtoBuf.ProtoWriter.WriteInt32(3, writer);
				break;
			case ProtoCmd.RoomType.RoomType_OtherWorld:
				ProtoBuf.ProtoWriter.WriteInt32(4, writer);
				break;
			case ProtoCmd.RoomType.RoomType_DragonLand:
				ProtoBuf.ProtoWriter.WriteInt32(5, writer);
				break;
			case ProtoCmd.RoomType.RoomType_SingleBattleField:
				ProtoBuf.ProtoWriter.WriteInt32(6, writer);
				break;
			default:
				// A RoomType value with no case here, such as one cast from an arbitrary integer,
				// makes the writer throw rather than send a number the reader would reject.
				ProtoBuf.ProtoWriter.ThrowEnumException(writer, roomType);
				break;
			}
		}
		// Writes back, after all known fields, any unknown fields that a previous Read preserved.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a ReqReadyCmd in the same lazy, create-on-first-field way as the other Read methods,
	/// with ready in field 1 and the room type in field 2.
	/// </summary>
	private static ProtoCmd.ReqReadyCmd Read(ProtoCmd.ReqReadyCmd obj, ProtoBuf.ProtoReader reader)
	{
		ProtoCmd.RoomType roomType = default(ProtoCmd.RoomType);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (obj == null)
				{
					ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.ReqReadyCmd(), reader);
				}
				// A missing field 1 leaves obj.ready at its current value, even though Write
				// always includes this field.
				obj.ready = reader.ReadBoolean();
			}
			else if (field == 2)
			{
				if (obj == null)
				{
					ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.ReqReadyCmd(), reader);
				}
				int rawValue = reader.ReadInt32();
				switch (rawValue)
				{
				case 0:
					roomType = ProtoCmd.RoomType.RoomType_PPVE;
					break;
				case 1:
					roomType = ProtoCmd.RoomType.RoomType_MultiPVP;
					break;
				case 2:
					roomType = ProtoCmd.RoomType.RoomType_SinglePVP;
					break;
				case 3:
					roomType = ProtoCmd.RoomType.RoomType_BattleField;
					break;
				case 4:
					roomType = ProtoCmd.RoomType.RoomType_OtherWorld;
					break;
				case 5:
					roomType = ProtoCmd.RoomType.RoomType_DragonLand;
					break;
				case 6:
					roomType = ProtoCmd.RoomType.RoomType_SingleBattleField;
					break;
				default:
					reader.ThrowEnumException(typeof(ProtoCmd.RoomType), rawValue);
					break;
				}
				obj.type = roomType;
			}
			else
			{
				if (obj == null)
				{
					ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.ReqReadyCmd(), reader);
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.ReqReadyCmd(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Encodes a ReqStartRoomCmd: the room type in field 1 and param in field 2. Each is written
	/// only when it differs from its default.
	/// </summary>
	private static void Write(ProtoCmd.ReqStartRoomCmd obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ProtoCmd.ReqStartRoomCmd))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqStartRoomCmd), obj.GetType());
		}
		ProtoCmd.RoomType roomType = obj.type;
		// Here the room type uses field 1, so RoomType_MultiPVP is encoded as tag 0x08 followed by
		// 0x01. RoomType_PPVE is omitted.
		if (roomType != ProtoCmd.RoomType.RoomType_PPVE)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			switch (roomType)
			{
			case ProtoCmd.RoomType.RoomType_PPVE:
				ProtoBuf.ProtoWriter.WriteInt32(0, writer);
				break;
			case ProtoCmd.RoomType.RoomType_MultiPVP:
				ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				break;
			case ProtoCmd.RoomType.RoomType_SinglePVP:
				ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				break;
			case ProtoCmd.RoomType.RoomType_BattleField:
				ProtoBuf.ProtoWriter.WriteInt32(3, writer);
				break;
			case ProtoCmd.RoomType.RoomType_OtherWorld:
				ProtoBuf.ProtoWriter.WriteInt32(4, writer);
				break;
			case ProtoCmd.RoomType.RoomType_DragonLand:
				ProtoBuf.ProtoWriter.WriteInt32(5, writer);
				break;
			case ProtoCmd.RoomType.RoomType_SingleBattleField:
				ProtoBuf.ProtoWriter.WriteInt32(6, writer);
				break;
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(writer, roomType);
				break;
			}
		}
		uint param = obj.param;
		// A param of 0 produces no bytes. A value such as 300 is written as tag 0x10 followed by
		// the two-byte varint 0xAC 0x02.
		if (param != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(param, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a ReqStartRoomCmd, mapping field 1 to the room type and field 2 to param; every
	/// other field number is kept as extension data.
	/// </summary>
	private static ProtoCmd.ReqStartRoomCmd Read(ProtoCmd.ReqStartRoomCmd obj, ProtoBuf.ProtoReader reader)
	{
		ProtoCmd.RoomType roomType = default(ProtoCmd.RoomType);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (obj == null)
				{
					ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.ReqStartRoomCmd(), reader);
				}
				// Uses the same 0 to 6 room-type table as the other readers; values outside it
				// throw.
				int rawValue = reader.ReadInt32();
				switch (rawValue)
				{
				case 0:
					roomType = ProtoCmd.RoomType.RoomType_PPVE;
					break;
				case 1:
					roomType = ProtoCmd.RoomType.RoomType_MultiPVP;
					break;
				case 2:
					roomType = ProtoCmd.RoomType.RoomType_SinglePVP;
					break;
				case 3:
					roomType = ProtoCmd.RoomType.RoomType_BattleField;
					break;
				case 4:
					roomType = ProtoCmd.RoomType.RoomType_OtherWorld;
					break;
				case 5:
					roomType = ProtoCmd.RoomType.RoomType_DragonLand;
					break;
				case 6:
					roomType = ProtoCmd.RoomType.RoomType_SingleBattleField;
					break;
				default:
					reader.ThrowEnumException(typeof(ProtoCmd.RoomType), rawValue);
					break;
				}
				obj.type = roomType;
			}
			else if (field == 2)
			{
				if (obj == null)
				{
					ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.ReqStartRoomCmd(), reader);
				}
				// Reads the varint as an unsigned 32-bit value, which mirrors the WriteUInt32 used
				// for this field.
				obj.param = reader.ReadUInt32();
			}
			else
			{
				if (obj == null)
				{
					ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.ReqStartRoomCmd(), reader);
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.ReqStartRoomCmd(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Encodes an RspStartRoomCmd, which has a single known field: the room type in field 1,
	/// omitted for RoomType_PPVE.
	/// </summary>
	private static void Write(ProtoCmd.RspStartRoomCmd obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ProtoCmd.RspStartRoomCmd))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspStartRoomCmd), obj.GetType());
		}
		ProtoCmd.RoomType roomType = obj.type;
		if (roomType != ProtoCmd.RoomType.RoomType_PPVE)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			switch (roomType)
			{
			case ProtoCmd.RoomType.RoomType_PPVE:
				ProtoBuf.ProtoWriter.WriteInt32(0, writer);
				break;
			case ProtoCmd.RoomType.RoomType_MultiPVP:
				ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				break;
			case ProtoCmd.RoomType.RoomType_SinglePVP:
				ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				break;
			case ProtoCmd.RoomType.RoomType_BattleField:
				ProtoBuf.ProtoWriter.WriteInt32(3, writer);
				break;
			case ProtoCmd.RoomType.RoomType_OtherWorld:
				ProtoBuf.ProtoWriter.WriteInt32(4, writer);
				break;
			case ProtoCmd.RoomType.RoomType_DragonLand:
				ProtoBuf.ProtoWriter.WriteInt32(5, writer);
				break;
			case ProtoCmd.RoomType.RoomType_SingleBattleField:
				ProtoBuf.ProtoWriter.WriteInt32(6, writer);
				break;
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(writer, roomType);
				break;
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes an RspStartRoomCmd. Field 1 is the room type, and every other field number goes to
	/// extension data.
	/// </summary>
	private static ProtoCmd.RspStartRoomCmd Read(ProtoCmd.RspStartRoomCmd obj, ProtoBuf.ProtoReader reader)
	{
		ProtoCmd.RoomType roomType = default(ProtoCmd.RoomType);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (obj == null)
				{
					ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.RspStartRoomCmd(), reader);
				}
				int rawValue = reader.ReadInt32();
				switch (rawValue)
				{
				case 0:
					roomType = ProtoCmd.RoomType.RoomType_PPVE;
					break;
				case 1:
					roomType = ProtoCmd.RoomType.RoomType_MultiPVP;
					break;
				case 2:
					roomType = ProtoCmd.RoomType.RoomType_SinglePVP;
					break;
				case 3:
					roomType = ProtoCmd.RoomType.RoomType_BattleField;
					break;
				case 4:
					roomType = ProtoCmd.RoomType.RoomType_OtherWorld;
					break;
				case 5:
					roomType = ProtoCmd.RoomType.RoomType_DragonLand;
					break;
				case 6:
					roomType = ProtoCmd.RoomType.RoomType_SingleBattleField;
					break;
				default:
					reader.ThrowEnumException(typeof(ProtoCmd.RoomType), rawValue);
					break;
				}
				obj.type = roomType;
			}
			else
			{
				if (obj == null)
				{
					ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.RspStartRoomCmd(), reader);
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.RspStartRoomCmd(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Encodes an RspCancelRoomCmd with the same layout as RspStartRoomCmd: only field 1 holds the
	/// room type, omitted for RoomType_PPVE.
	/// </summary>
	private static void Write(ProtoCmd.RspCancelRoomCmd obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ProtoCmd.RspCancelRoomCmd))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspCancelRoomCmd), obj.GetType());
		}
		ProtoCmd.RoomType roomType = obj.type;
		if (roomType != ProtoCmd.RoomType.RoomType_PPVE)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			switch (roomType)
			{
			case ProtoCmd.RoomType.RoomType_PPVE:
				ProtoBuf.ProtoWriter.WriteInt32(0, writer);
				break;
			case ProtoCmd.RoomType.RoomType_MultiPVP:
				ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				break;
			case ProtoCmd.RoomType.RoomType_SinglePVP:
				ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				break;
			case ProtoCmd.RoomType.RoomType_BattleField:
				ProtoBuf.ProtoWriter.WriteInt32(3, writer);
				break;
			case ProtoCmd.RoomType.RoomType_OtherWorld:
				ProtoBuf.ProtoWriter.WriteInt32(4, writer);
				break;
			case ProtoCmd.RoomType.RoomType_DragonLand:
				ProtoBuf.ProtoWriter.WriteInt32(5, writer);
				break;
			case ProtoCmd.RoomType.RoomType_SingleBattleField:
				ProtoBuf.ProtoWriter.WriteInt32(6, writer);
				break;
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(writer, roomType);
				break;
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes an RspCancelRoomCmd. Field 1 is the room type and everything else is kept as
	/// extension data, in the same way as the RspStartRoomCmd reader.
	/// </summary>
	private static ProtoCmd.RspCancelRoomCmd Read(ProtoCmd.RspCancelRoomCmd obj, ProtoBuf.ProtoReader reader)
	{
		ProtoCmd.RoomType roomType = default(ProtoCmd.RoomType);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (obj == null)
				{
					ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.RspCancelRoomCmd(), reader);
				}
				int rawValue = reader.ReadInt32();
				switch (rawValue)
				{
				case 0:
					roomType = ProtoCmd.RoomType.RoomType_PPVE;
					break;
				case 1:
					roomType = ProtoCmd.RoomType.RoomType_MultiPVP;
					break;
				case 2:
					roomType = ProtoCmd.RoomType.RoomType_SinglePVP;
					break;
				case 3:
					roomType = ProtoCmd.RoomType.RoomType_BattleField;
					break;
				case 4:
					roomType = ProtoCmd.RoomType.RoomType_OtherWorld;
					break;
				case 5:
					roomType = ProtoCmd.RoomType.RoomType_DragonLand;
					break;
				case 6:
					roomType = ProtoCmd.RoomType.RoomType_SingleBattleField;
					break;
				default:
					reader.ThrowEnumException(typeof(ProtoCmd.RoomType), rawValue);
					break;
				}
				obj.type = roomType;
			}
			else
			{
				if (obj == null)
				{
					ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.RspCancelRoomCmd(), reader);
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.RspCancelRoomCmd(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Encodes a RoomPlayer as up to nine fields in numeric order, skipping zero numbers, a false
	/// ready flag, null byte arrays and Role_Fighter.
	/// </summary>
	private static void Write(ProtoCmd.RoomPlayer obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ProtoCmd.RoomPlayer))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RoomPlayer), obj.GetType());
		}
		uint seat = obj.seat;
		if (seat != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(seat, writer);
		}
		bool ready = obj.ready;
		// Unlike ReqReadyCmd, this ready flag is written only when true, so false costs no bytes
		// and a reader leaves the target's flag unchanged.
		if (ready)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(ready, writer);
		}
		byte[] name = obj.name;
		// Only null skips the field; an empty array is still written, as tag 0x1A (field 3,
		// length-delimited) followed by a length byte of 0. The name and guild name are sent as
		// raw bytes, with no text encoding applied here.
		if (name != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteBytes(name, writer);
		}
		byte[] guildName = obj.guild_name;
		if (guildName != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteBytes(guildName, writer);
		}
		uint level = obj.level;
		if (level != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(level, writer);
		}
		uint vipLevel = obj.vip_level;
		if (vipLevel != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(vipLevel, writer);
		}
		uint fight = obj.fight;
		if (fight != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(fight, writer);
		}
		ProtoCmd.RoleDefine role = obj.role;
		// RoleDefine uses wire values 1 through 5, not 0 through 4. Role_Fighter is the value that
		// is omitted, and Role_Hunter, for example, is encoded as tag 0x40 followed by 0x03.
		if (role != ProtoCmd.RoleDefine.Role_Fighter)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
			switch (role)
			{
			case ProtoCmd.RoleDefine.Role_Fighter:
				ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				break;
			case ProtoCmd.RoleDefine.Role_Assassin:
				ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				break;
			case ProtoCmd.RoleDefine.Role_Hunter:
				ProtoBuf.ProtoWriter.WriteInt32(3, writer);
				break;
			case ProtoCmd.RoleDefine.Role_Mage:
				ProtoBuf.ProtoWriter.WriteInt32(4, writer);
				break;
			case ProtoCmd.RoleDefine.Role_Max:
				ProtoBuf.ProtoWriter.WriteInt32(5, writer);
				break;
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(writer, role);
				break;
			}
		}
		uint extra = obj.extra;
		if (extra != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(extra, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a RoomPlayer from fields 1 to 9, creating and registering the instance on the first
	/// field and preserving any unknown field numbers.
	/// </summary>
	private static ProtoCmd.RoomPlayer Read(ProtoCmd.RoomPlayer obj, ProtoBuf.ProtoReader reader)
	{
		// Holds the decoded role until it is assigned to obj.role; a message without field 8
		// leaves the existing role untouched.
		ProtoCmd.RoleDefine role = default(ProtoCmd.RoleDefine);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (obj == null)
				{
					ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.RoomPlayer(), reader);
				}
				obj.seat = reader.ReadUInt32();
			}
			else if (field == 2)
			{
				if (obj == null)
				{
					ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.RoomPlayer(), reader);
				}
				obj.ready = reader.ReadBoolean();
			}
			else if (field == 3)
			{
				if (obj == null)
				{
					ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.RoomPlayer(), reader);
				}
				// AppendBytes joins the incoming bytes onto the existing obj.name array, so a name
				// split across repeated field-3 entries is concatenated. The null check keeps the
				// current array if nothing new is produced.
				byte[] bytes = ProtoBuf.ProtoReader.AppendBytes(obj.name, reader);
				if (bytes != null)
				{
					obj.name = bytes;
				}
			}
			else if (field == 4)
			{
				if (obj == null)
				{
					ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.RoomPlayer(), reader);
				}
				byte[] bytes = ProtoBuf.ProtoReader.AppendBytes(obj.guild_name, reader);
				if (bytes != null)
				{
					obj.guild_name = bytes;
				}
			}
			else if (field == 5)
			{
				if (obj == null)
				{
					ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.RoomPlayer(), reader);
				}
				obj.level = reader.ReadUInt32();
			}
			else if (field == 6)
			{
				if (obj == null)
				{
					ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.RoomPlayer(), reader);
				}
				obj.vip_level = reader.ReadUInt32();
			}
			else if (field == 7)
			{
				if (obj == null)
				{
					ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.RoomPlayer(), reader);
				}
				obj.fight = reader.ReadUInt32();
			}
			else if (field == 8)
			{
				if (obj == null)
				{
					ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.RoomPlayer(), reader);
				}
				int rawValue = reader.ReadInt32();
				// Wire value 0 has no case here and throws, as do values above 5; only 1 to 5 map
				// onto the five RoleDefine members.
				switch (rawValue)
				{
				case 1:
					role = ProtoCmd.RoleDefine.Role_Fighter;
					break;
				case 2:
					role = ProtoCmd.RoleDefine.Role_Assassin;
					break;
				case 3:
					role = ProtoCmd.RoleDefine.Role_Hunter;
					break;
				case 4:
					role = ProtoCmd.RoleDefine.Role_Mage;
					break;
				case 5:
					role = ProtoCmd.RoleDefine.Role_Max;
					break;
				default:
					reader.ThrowEnumException(typeof(ProtoCmd.RoleDefine), rawValue);
					break;
				}
				obj.role = role;
			}
			else if (field == 9)
			{
				if (obj == null)
				{
					ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.RoomPlayer(), reader);
				}
				obj.extra = reader.ReadUInt32();
			}
			else
			{
				if (obj == null)
				{
					ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.RoomPlayer(), reader);
				}
				// Any field number above 9, or 0 returned as a real field, is stored as extension
				// data for later re-encoding.
				reader.AppendExtensionData(obj);
			}
		}
		// A RoomPlayer with no fields on the wire still comes back as a new, registered instance.
		if (obj == null)
		{
			ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.RoomPlayer(), reader);
		}
		return obj;
	}

    #endregion
}
