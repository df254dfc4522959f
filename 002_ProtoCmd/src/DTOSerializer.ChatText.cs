/*
 * Converts ChatTextClientCmd to and from the protobuf wire format with hand-written,
 * field-by-field code. Write emits fields 1 to 7 only when they differ from their defaults, nests
 * chat_params as a length-prefixed sub-item through the ChatParams overload of Write, and finishes
 * with any stored extension data. Read loops over field headers, creating the object lazily on the
 * first field, or merges into the instance it is given. Fields absent from the stream keep
 * whatever value the object already holds, so both sides must agree on the defaults that Write
 * skips.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using TypeModel = ProtoBuf.Meta.TypeModel;

public sealed partial class DTOSerializer : TypeModel
{
	private static void Write(global::ProtoCmd.ChatTextClientCmd obj, global::ProtoBuf.ProtoWriter writer)
	{
		// The check is for the exact type, so subclasses are rejected: this writer knows only this
		// type's fields and would silently drop theirs.
		if ((object)((object)obj).GetType() != (object)typeof(global::ProtoCmd.ChatTextClientCmd))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ChatTextClientCmd), ((object)obj).GetType());
		}
		uint num = obj.type;
		switch (num)
		{
		// Zero is skipped as the default. For example, type 0 writes nothing, while type 3 writes
		// field header 1 as a varint followed by the value 3.
		default:
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(num, writer);
			break;
		case 0u:
			break;
		}
		uint sendPlayerid = obj.sendPlayerid;
		switch (sendPlayerid)
		{
		default:
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(sendPlayerid, writer);
			break;
		case 0u:
			break;
		}
		string data = obj.data;
		// Both null and empty strings are omitted, so a reader cannot tell them apart.
		if (data != null && !(data == ""))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(data, writer);
		}
		bool is_recruit = obj.is_recruit;
		if (is_recruit)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean(is_recruit, writer);
		}
		global::ProtoCmd.ChatParams chat_params = obj.chat_params;
		if (chat_params != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
			// The token marks where the length prefix goes; EndSubItem must be called with it
			// after the nested Write, or the enclosing message is left malformed.
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)chat_params, writer);
			Write(chat_params, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		bool is_free = obj.is_free;
		// The test is inverted here: true is treated as the default and skipped, and only false is
		// put on the wire.
		if (!is_free)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean(is_free, writer);
		}
		global::ProtoCmd.MoneyType money_type = obj.money_type;
		// MoneyType_Money is the default and is never sent. Other members map to fixed wire
		// numbers; for example, MoneyType_Diamond goes out as field 7 with varint 1, and
		// MoneyType_None goes out as 999.
		if (money_type != global::ProtoCmd.MoneyType.MoneyType_Money)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
			switch (money_type)
			{
			default:
				// Values outside the listed members throw instead of being written as raw
				// integers.
				global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)money_type);
				break;
			case global::ProtoCmd.MoneyType.MoneyType_None:
				global::ProtoBuf.ProtoWriter.WriteInt32(999, writer);
				break;
			case global::ProtoCmd.MoneyType.MoneyType_Money:
				global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
				break;
			case global::ProtoCmd.MoneyType.MoneyType_Diamond:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				break;
			case global::ProtoCmd.MoneyType.MoneyType_ArenaCredits:
				global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				break;
			case global::ProtoCmd.MoneyType.MoneyType_Contrib:
				global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
				break;
			case global::ProtoCmd.MoneyType.MoneyType_Prestige:
				global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
				break;
			case global::ProtoCmd.MoneyType.MoneyType_Soul:
				global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
				break;
			case global::ProtoCmd.MoneyType.MoneyType_Guild_Exp:
				global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
				break;
			case global::ProtoCmd.MoneyType.MoneyType_Guild_Money:
				global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
				break;
			case global::ProtoCmd.MoneyType.MoneyType_WishScore:
				global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
				break;
			case global::ProtoCmd.MoneyType.MoneyType_End:
				global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
				break;
			}
		}
		// Extension data is appended last, so unknown fields that Read kept from an earlier
		// message are sent back out unchanged.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}

	private static global::ProtoCmd.ChatTextClientCmd Read(global::ProtoCmd.ChatTextClientCmd obj, global::ProtoBuf.ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns zero at the end of the message or sub-item, which ends the loop.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			// Unrecognised field numbers are not discarded; they are stored on the object as
			// extension data, which Write later re-emits.
			default:
				if (obj == null)
				{
					obj = new global::ProtoCmd.ChatTextClientCmd();
					// The new instance is registered with the reader as soon as it exists, before
					// any field is assigned.
					global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
				}
				reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
				break;
			case 1:
			{
				if (obj == null)
				{
					obj = new global::ProtoCmd.ChatTextClientCmd();
					global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
				}
				obj.type = reader.ReadUInt32();
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					obj = new global::ProtoCmd.ChatTextClientCmd();
					global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
				}
				obj.sendPlayerid = reader.ReadUInt32();
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					obj = new global::ProtoCmd.ChatTextClientCmd();
					global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
				}
				string data = reader.ReadString();
				// A null result leaves the existing data value in place rather than clearing it.
				if (data != null)
				{
					obj.data = data;
				}
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					obj = new global::ProtoCmd.ChatTextClientCmd();
					global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
				}
				obj.is_recruit = reader.ReadBoolean();
				break;
			}
			case 5:
			{
				if (obj == null)
				{
					obj = new global::ProtoCmd.ChatTextClientCmd();
					global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
				}
				// The current chat_params is passed in, so a repeated field 5 merges into the
				// existing object instead of replacing it.
				global::ProtoCmd.ChatParams chat_params = obj.chat_params;
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::ProtoCmd.ChatParams value = Read(chat_params, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
				global::ProtoCmd.ChatParams value2 = value;
				if (value2 != null)
				{
					obj.chat_params = value2;
				}
				break;
			}
			case 6:
			{
				if (obj == null)
				{
					obj = new global::ProtoCmd.ChatTextClientCmd();
					global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
				}
				obj.is_free = reader.ReadBoolean();
				break;
			}
			case 7:
			{
				// The default is set before decoding; wire values without a mapping throw, so the
				// assignment below only ever receives a mapped member.
				global::ProtoCmd.MoneyType money_type = global::ProtoCmd.MoneyType.MoneyType_Money;
				if (obj == null)
				{
					obj = new global::ProtoCmd.ChatTextClientCmd();
					global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
				}
				int wireValue = reader.ReadInt32();
				switch (wireValue)
				{
				default:
					reader.ThrowEnumException(typeof(global::ProtoCmd.MoneyType), wireValue);
					break;
				// The number 999 maps back to MoneyType_None, mirroring the mapping in Write.
				case 999:
					money_type = global::ProtoCmd.MoneyType.MoneyType_None;
					break;
				case 0:
					money_type = global::ProtoCmd.MoneyType.MoneyType_Money;
					break;
				case 1:
					money_type = global::ProtoCmd.MoneyType.MoneyType_Diamond;
					break;
				case 2:
					money_type = global::ProtoCmd.MoneyType.MoneyType_ArenaCredits;
					break;
				case 3:
					money_type = global::ProtoCmd.MoneyType.MoneyType_Contrib;
					break;
				case 4:
					money_type = global::ProtoCmd.MoneyType.MoneyType_Prestige;
					break;
				case 5:
					money_type = global::ProtoCmd.MoneyType.MoneyType_Soul;
					break;
				case 6:
					money_type = global::ProtoCmd.MoneyType.MoneyType_Guild_Exp;
					break;
				case 7:
					money_type = global::ProtoCmd.MoneyType.MoneyType_Guild_Money;
					break;
				case 8:
					money_type = global::ProtoCmd.MoneyType.MoneyType_WishScore;
					break;
				case 9:
					money_type = global::ProtoCmd.MoneyType.MoneyType_End;
					break;
				}
				obj.money_type = money_type;
				break;
			}
			}
		}
		// An empty stream still returns a fresh object with all default values, never null.
		if (obj == null)
		{
			obj = new global::ProtoCmd.ChatTextClientCmd();
			global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
		}
		return obj;
	}
}
