/*
 * Encodes and decodes the mail and mall message types to and from the protobuf wire format, as
 * static overloads on the serializer's type model. Each Write method checks the exact runtime
 * type, emits the non-default fields in ascending field-number order, frames nested messages as
 * length-delimited sub-items, and finally re-emits any unknown fields. Each Read method loops over
 * field headers until the reader reports the end of the message or sub-item. It creates the target
 * object lazily on the first field, and appends unrecognised fields as extension data so a later
 * Write can reproduce them. Nested and repeated fields recurse into the matching Read or Write
 * overload inside a StartSubItem/EndSubItem pair.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class DTOSerializer : TypeModel
	{
		/// <summary>
		/// Decodes a MailData; when value is non-null the fields found on the wire overwrite it in
		/// place, otherwise a new instance is created on the first field or at the end.
		/// </summary>
		private static ProtoCmd.MailData Read(ProtoCmd.MailData value, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			// ReadFieldHeader yields the next field number and 0 at the end of the message or
			// current sub-item, which ends the loop; each case uses continue to return to the loop
			// rather than falling out of the switch.
			while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
			{
			case 1:
				// The object is created only when a field actually arrives, and NoteObject
				// registers the new instance with the reader before any field is stored on it;
				// every case repeats this guard because any field may come first.
				if(value == null){value = new ProtoCmd.MailData(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
				value.mailid = source.ReadUInt32();
				continue;
			case 2:
				if(value == null){value = new ProtoCmd.MailData(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
				value.senderid = source.ReadUInt32();
				continue;
			case 3:
				if(value == null){value = new ProtoCmd.MailData(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
				string _sender_name = source.ReadString();
				// A null result leaves the existing sender_name untouched instead of clearing it.
				if(_sender_name != null) value.sender_name = _sender_name;
				continue;
			case 4:
				if(value == null){value = new ProtoCmd.MailData(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
				string _title = source.ReadString();
				if(_title != null) value.title = _title;
				continue;
			case 5:
				if(value == null){value = new ProtoCmd.MailData(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
				string _text = source.ReadString();
				if(_text != null) value.text = _text;
				continue;
			case 6:
				if(value == null){value = new ProtoCmd.MailData(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
				value.create_time = source.ReadUInt32();
				continue;
			case 7:
				if(value == null){value = new ProtoCmd.MailData(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
				value.remain_time = source.ReadUInt32();
				continue;
			case 8:
				if(value == null){value = new ProtoCmd.MailData(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
				// Booleans arrive as varints; ReadBoolean turns the decoded number into true or
				// false.
				value.is_new = source.ReadBoolean();
				continue;
			case 9:
				if(value == null){value = new ProtoCmd.MailData(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
				// The repeated attachment field may span several consecutive headers; the existing
				// list is reused when present so a second run of field 9 adds to earlier items.
				var attachment = value.attachment;
				if (attachment == null) {attachment = new global::System.Collections.Generic.List<ProtoCmd.AttachmentData>();}
				// Captures the current field number (9 here) so the do/while below keeps reading
				// only while the next header is also 9; for a wire order of 9, 9, 9, 2 the loop
				// decodes three attachments and leaves field 2 for the outer switch.
				int fieldNumber1 = source.FieldNumber;
				do { 
// StartSubItem reads the length prefix and confines the reader to that many bytes, so the nested
// Read stops at the item boundary; EndSubItem with the same token checks the item was fully
// consumed and restores the outer limit.
var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
// Passing null makes the nested Read build a fresh AttachmentData for each repeated entry instead
// of merging into a previous one.
var newItem = Read((ProtoCmd.AttachmentData)null, source);
global::ProtoBuf.ProtoReader.EndSubItem(token, source);
		attachment.Add(newItem);
} while (source.TryReadFieldHeader(fieldNumber1));
				continue;
			default:
				if(value == null){value = new ProtoCmd.MailData(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
				// Unknown field numbers are kept on the object as extension data, so newer fields
				// survive a read followed by a write through AppendExtensionData.
				source.AppendExtensionData(value); continue;
			}
			// An empty message or sub-item has no fields to trigger creation, so this guarantees
			// the method never returns null.
			if(value == null){value = new global::ProtoCmd.MailData(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
			
			return value;
		}
		/// <summary>
		/// Encodes a RefreshMailListClientCmd as field 1 for max_count and repeated field 2 for the
		/// mail list.
		/// </summary>
		private static void Write(ProtoCmd.RefreshMailListClientCmd value, global::ProtoBuf.ProtoWriter dest)
		{
			// Requires the exact type; a subclass instance throws here instead of being written
			// with only its base fields.
			if (value.GetType() != typeof(global::ProtoCmd.RefreshMailListClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RefreshMailListClientCmd), value.GetType());
			
uint val1 = value.max_count;
// Zero is treated as the default and omitted entirely, e.g. max_count 0 writes nothing while 5
// writes a varint header for field 1 followed by 5.
if(val1 != default(uint))
{
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
}

			if(value.mail != null)
			{
				// Each element gets its own field-2 header and length-delimited body (not a packed
				// block); a null or empty list writes nothing, and the reader's do/while over
				// field 2 consumes the run.
				foreach(var obj in value.mail)
			{
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				// StartSubItem reserves room for the length prefix and EndSubItem fills it in once
				// the nested Write has finished, so the element must be written entirely between
				// these two calls.
				var token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, dest);
				Write(obj, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			}
			// Extension data captured during Read is re-emitted after all known fields.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}
		/// <summary>
		/// Decodes a RefreshMailListClientCmd, reading each mail entry through the MailData
		/// overload above.
		/// </summary>
		private static ProtoCmd.RefreshMailListClientCmd Read(ProtoCmd.RefreshMailListClientCmd value, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
			{
			case 1:
				if(value == null){value = new ProtoCmd.RefreshMailListClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
				value.max_count = source.ReadUInt32();
				continue;
			case 2:
				if(value == null){value = new ProtoCmd.RefreshMailListClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
				var mail = value.mail;
				if (mail == null) {mail = new global::System.Collections.Generic.List<ProtoCmd.MailData>();}
				// As with attachments, consecutive field-2 headers are consumed in one pass; a
				// different field number ends the run and returns to the outer switch.
				int fieldNumber1 = source.FieldNumber;
				do { 
var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
var newItem = Read((ProtoCmd.MailData)null, source);
global::ProtoBuf.ProtoReader.EndSubItem(token, source);
		mail.Add(newItem);
} while (source.TryReadFieldHeader(fieldNumber1));
				continue;
			default:
				if(value == null){value = new ProtoCmd.RefreshMailListClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
				source.AppendExtensionData(value); continue;
			}
			// Guarantees a non-null command even when the message body is empty.
			if(value == null){value = new global::ProtoCmd.RefreshMailListClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
			
			return value;
		}
		/// <summary>
		/// Encodes an UpdateMailDataClientCmd whose only known field is the nested data message,
		/// written as field 1.
		/// </summary>
		private static void Write(ProtoCmd.UpdateMailDataClientCmd value, global::ProtoBuf.ProtoWriter dest)
		{
			if (value.GetType() != typeof(global::ProtoCmd.UpdateMailDataClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.UpdateMailDataClientCmd), value.GetType());
			
// A null data writes no field at all, so the reader's case 1 never runs for it.
if(value.data != null)
{
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
	// The nested message is framed with a length prefix so the reader can bound it with
	// StartSubItem.
	var token = global::ProtoBuf.ProtoWriter.StartSubItem(value.data, dest);
	Write(value.data, dest);
	global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
}

			global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}
		/// <summary>
		/// Decodes an UpdateMailDataClientCmd, merging the nested data message into any instance
		/// already present.
		/// </summary>
		private static ProtoCmd.UpdateMailDataClientCmd Read(ProtoCmd.UpdateMailDataClientCmd value, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
			{
			case 1:
				if(value == null){value = new ProtoCmd.UpdateMailDataClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
				var _data = value.data;
				var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				// Unlike the repeated fields, the existing value.data is passed in, so a second
				// occurrence of field 1 updates the same object rather than replacing it with a
				// new one.
				var _data_ = Read(_data, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				// Only a non-null result is stored, so an existing data object is never cleared by
				// this step.
				if(_data_ != null) value.data = _data_;
				continue;
			default:
				if(value == null){value = new ProtoCmd.UpdateMailDataClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
				source.AppendExtensionData(value); continue;
			}
			if(value == null){value = new global::ProtoCmd.UpdateMailDataClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
			
			return value;
		}
		/// <summary>
		/// Encodes a ReadMailClientCmd carrying only mailid as field 1; a mailid of 0 produces an
		/// empty body apart from extension data.
		/// </summary>
		private static void Write(ProtoCmd.ReadMailClientCmd value, global::ProtoBuf.ProtoWriter dest)
		{
			if (value.GetType() != typeof(global::ProtoCmd.ReadMailClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReadMailClientCmd), value.GetType());
			
uint val1 = value.mailid;
if(val1 != default(uint))
{
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
}

			global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}
		/// <summary>
		/// Decodes a ReadMailClientCmd; an absent field 1 leaves mailid at whatever value the
		/// instance already had.
		/// </summary>
		private static ProtoCmd.ReadMailClientCmd Read(ProtoCmd.ReadMailClientCmd value, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
			{
			case 1:
				if(value == null){value = new ProtoCmd.ReadMailClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
				value.mailid = source.ReadUInt32();
				continue;
			default:
				if(value == null){value = new ProtoCmd.ReadMailClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
				source.AppendExtensionData(value); continue;
			}
			if(value == null){value = new global::ProtoCmd.ReadMailClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
			
			return value;
		}
		/// <summary>
		/// Encodes a PickMailItemClientCmd with pick_all as field 1 and mailid as field 2.
		/// </summary>
		private static void Write(ProtoCmd.PickMailItemClientCmd value, global::ProtoBuf.ProtoWriter dest)
		{
			if (value.GetType() != typeof(global::ProtoCmd.PickMailItemClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.PickMailItemClientCmd), value.GetType());
			
// false is the default and is omitted, so only pick_all == true appears on the wire.
bool val1 = value.pick_all;
if(val1 != default(bool))
{
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteBoolean(val1, dest);
}
// mailid follows pick_all in field order; both are independent, so a message may carry either,
// both, or neither.
uint val2 = value.mailid;
if(val2 != default(uint))
{
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
}

			global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}
		/// <summary>
		/// Decodes a PickMailItemClientCmd; fields may arrive in any order since each case stands
		/// alone.
		/// </summary>
		private static ProtoCmd.PickMailItemClientCmd Read(ProtoCmd.PickMailItemClientCmd value, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
			{
			case 1:
				if(value == null){value = new ProtoCmd.PickMailItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
				// A missing field 1 leaves pick_all unchanged, which on a freshly created instance
				// is the bool default.
				value.pick_all = source.ReadBoolean();
				continue;
			case 2:
				if(value == null){value = new ProtoCmd.PickMailItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
				value.mailid = source.ReadUInt32();
				continue;
			default:
				if(value == null){value = new ProtoCmd.PickMailItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
				source.AppendExtensionData(value); continue;
			}
			if(value == null){value = new global::ProtoCmd.PickMailItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
			
			return value;
		}
		/// <summary>
		/// Encodes a SendMailClientCmd with receiverid as field 1 and text as field 2.
		/// </summary>
		private static void Write(ProtoCmd.SendMailClientCmd value, global::ProtoBuf.ProtoWriter dest)
		{
			if (value.GetType() != typeof(global::ProtoCmd.SendMailClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.SendMailClientCmd), value.GetType());
			
uint val1 = value.receiverid;
if(val1 != default(uint))
{
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
}
// Both null and the empty string are skipped, so an empty text goes out as an absent field and
// cannot be told apart from null on reading.
if(value.text != null && value.text != "")
{
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
	global::ProtoBuf.ProtoWriter.WriteString(value.text, dest);
}

			global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}
		/// <summary>
		/// Decodes a SendMailClientCmd; text is assigned only when a non-null string is read.
		/// </summary>
		private static ProtoCmd.SendMailClientCmd Read(ProtoCmd.SendMailClientCmd value, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
			{
			case 1:
				if(value == null){value = new ProtoCmd.SendMailClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
				value.receiverid = source.ReadUInt32();
				continue;
			case 2:
				if(value == null){value = new ProtoCmd.SendMailClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
				// ReadString decodes the length-delimited UTF-8 bytes of field 2.
				string _text = source.ReadString();
				if(_text != null) value.text = _text;
				continue;
			default:
				if(value == null){value = new ProtoCmd.SendMailClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
				source.AppendExtensionData(value); continue;
			}
			if(value == null){value = new global::ProtoCmd.SendMailClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
			
			return value;
		}
		/// <summary>
		/// Encodes a DelMailClientCmd whose single field 1 holds mailid, omitted when 0.
		/// </summary>
		private static void Write(ProtoCmd.DelMailClientCmd value, global::ProtoBuf.ProtoWriter dest)
		{
			if (value.GetType() != typeof(global::ProtoCmd.DelMailClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.DelMailClientCmd), value.GetType());
			
uint val1 = value.mailid;
if(val1 != default(uint))
{
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
}

			global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}
		/// <summary>
		/// Decodes a DelMailClientCmd; repeated field-1 headers simply overwrite mailid, so the
		/// last one wins.
		/// </summary>
		private static ProtoCmd.DelMailClientCmd Read(ProtoCmd.DelMailClientCmd value, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
			{
			case 1:
				if(value == null){value = new ProtoCmd.DelMailClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
				value.mailid = source.ReadUInt32();
				continue;
			default:
				if(value == null){value = new ProtoCmd.DelMailClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
				source.AppendExtensionData(value); continue;
			}
			if(value == null){value = new global::ProtoCmd.DelMailClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
			
			return value;
		}
		/// <summary>
		/// Encodes a ResultDelMailClientCmd with the same single mailid layout as the delete
		/// request.
		/// </summary>
		private static void Write(ProtoCmd.ResultDelMailClientCmd value, global::ProtoBuf.ProtoWriter dest)
		{
			if (value.GetType() != typeof(global::ProtoCmd.ResultDelMailClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ResultDelMailClientCmd), value.GetType());
			
uint val1 = value.mailid;
if(val1 != default(uint))
{
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
}

			global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}
		/// <summary>
		/// Decodes a ResultDelMailClientCmd; unknown fields go to extension data like the other
		/// message types.
		/// </summary>
		private static ProtoCmd.ResultDelMailClientCmd Read(ProtoCmd.ResultDelMailClientCmd value, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
			{
			case 1:
				if(value == null){value = new ProtoCmd.ResultDelMailClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
				value.mailid = source.ReadUInt32();
				continue;
			default:
				if(value == null){value = new ProtoCmd.ResultDelMailClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
				source.AppendExtensionData(value); continue;
			}
			if(value == null){value = new global::ProtoCmd.ResultDelMailClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
			
			return value;
		}
		/// <summary>
		/// Encodes a RespondMallOperateClientCmd with op_type as field 1 and ret as field 2, each
		/// omitted when 0.
		/// </summary>
		private static void Write(ProtoCmd.RespondMallOperateClientCmd value, global::ProtoBuf.ProtoWriter dest)
		{
			if (value.GetType() != typeof(global::ProtoCmd.RespondMallOperateClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RespondMallOperateClientCmd), value.GetType());
			
// A zero op_type or ret is indistinguishable on the wire from an absent field.
uint val1 = value.op_type;
if(val1 != default(uint))
{
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
}
uint val2 = value.ret;
if(val2 != default(uint))
{
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
}

			global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}
		/// <summary>
		/// Decodes a RespondMallOperateClientCmd; the last occurrence of each field number wins.
		/// </summary>
		private static ProtoCmd.RespondMallOperateClientCmd Read(ProtoCmd.RespondMallOperateClientCmd value, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
			{
			case 1:
				if(value == null){value = new ProtoCmd.RespondMallOperateClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
				value.op_type = source.ReadUInt32();
				continue;
			case 2:
				if(value == null){value = new ProtoCmd.RespondMallOperateClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
				value.ret = source.ReadUInt32();
				continue;
			default:
				if(value == null){value = new ProtoCmd.RespondMallOperateClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
				source.AppendExtensionData(value); continue;
			}
			if(value == null){value = new global::ProtoCmd.RespondMallOperateClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
			
			return value;
		}
		/// <summary>
		/// Encodes a MallRuneData with two scalar fields and a repeated attrs list as field 3.
		/// </summary>
		private static void Write(ProtoCmd.MallRuneData value, global::ProtoBuf.ProtoWriter dest)
		{
			if (value.GetType() != typeof(global::ProtoCmd.MallRuneData)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.MallRuneData), value.GetType());
			
uint val1 = value.prefix_id;
if(val1 != default(uint))
{
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
}
uint val2 = value.level;
if(val2 != default(uint))
{
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
}

			// A null attrs list writes nothing; otherwise each RuneAttr is its own
			// length-delimited field-3 entry, framed exactly like the mail list entries.
			if(value.attrs != null)
			{
				foreach(var obj in value.attrs)
			{
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
				var token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, dest);
				Write(obj, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}
		/// <summary>
		/// Decodes a MallRuneData, reading each attrs entry through the RuneAttr overload.
		/// </summary>
		private static ProtoCmd.MallRuneData Read(ProtoCmd.MallRuneData value, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
			{
			case 1:
				if(value == null){value = new ProtoCmd.MallRuneData(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
				value.prefix_id = source.ReadUInt32();
				continue;
			case 2:
				if(value == null){value = new ProtoCmd.MallRuneData(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
				value.level = source.ReadUInt32();
				continue;
			case 3:
				if(value == null){value = new ProtoCmd.MallRuneData(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
				// The existing attrs list is reused if present, so repeated runs of field 3 add to
				// earlier items.
				var attrs = value.attrs;
				if (attrs == null) {attrs = new global::System.Collections.Generic.List<ProtoCmd.RuneAttr>();}
				// Captures field number 3 so that only consecutive attrs headers are consumed by
				// the do/while.
				int fieldNumber1 = source.FieldNumber;
				do { 
var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
var newItem = Read((ProtoCmd.RuneAttr)null, source);
global::ProtoBuf.ProtoReader.EndSubItem(token, source);
		attrs.Add(newItem);
} while (source.TryReadFieldHeader(fieldNumber1));
				continue;
			default:
				if(value == null){value = new ProtoCmd.MallRuneData(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
				source.AppendExtensionData(value); continue;
			}
			if(value == null){value = new global::ProtoCmd.MallRuneData(); global::ProtoBuf.ProtoReader.NoteObject(value, source);}
			
			return value;
		}
		/// <summary>
		/// Encodes a MallItemBaseData; field 7 is a nested MallRuneData written through the
		/// overload above, and the other fields are scalars.
		/// </summary>
		private static void Write(ProtoCmd.MallItemBaseData value, global::ProtoBuf.ProtoWriter dest)
		{
			if (value.GetType() != typeof(global::ProtoCmd.MallItemBaseData)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.MallItemBaseData), value.GetType());
			
// item_baseid, num, price and money_type use the usual zero-is-default rule and are skipped when
// 0.
uint val1 = value.item_baseid;
if(val1 != default(uint))
{
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
}
uint val2 = value.num;
if(val2 != default(uint))
{
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
}
uint val3 = value.price;
if(val3 != default(uint))
{
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteUInt32(val3, dest);
}
uint val4 = value.money_type;
if(val4 != default(uint))
{
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteUInt32(val4, dest);
}
uint val5 = value.discount;
// discount uses 100 rather than 0 as its default: a discount of 100 is omitted, while 0 is written
// as field 5 with value 0 and 85 as field 5 with value 85.
if(val5 != (uint)100)
{
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteUInt32(val5, dest);
}
bool val6 = value.is_sell;
if(val6 != default(bool))
{
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteBoolean(val6, dest);
}
// rune_data is written as a length-delimited sub-item only when non-null, which in turn writes its
// own attrs entries inside the same frame.
if(value.rune_data != null)
{
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
	var token = global::ProtoBuf.ProtoWriter.StartSubItem(value.rune_data, dest);
	Write(value.rune_data, dest);
	global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
}
// price2 and money_type2 are fields 8 and 9, written after rune_data so field numbers stay in
// ascending order.
uint val8 = value.price2;
if(val8 != default(uint))
{
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteUInt32(val8, dest);
}
uint val9 = value.money_type2;
if(val9 != default(uint))
{
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteUInt32(val9, dest);
}
// id is field 10, the highest number here, and like the other uint fields is skipped when 0.
uint val10 = value.id;
if(val10 != default(uint))
{
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteUInt32(val10, dest);
}

			// Unknown fields kept from an earlier Read go out last, after field 10.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}
}
