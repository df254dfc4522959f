/*
 * Reads and writes several ProtoCmd message classes in protobuf wire format, as static Write/Read
 * pairs on a partial TypeModel subclass. Each Write first rejects any object whose runtime type is
 * not exactly the named class, then emits its fields as varint uint32 values under fixed field
 * numbers, and finally appends any stored extension data. Each Read loops over field headers,
 * creates the object the first time one is needed, and registers it with the reader through
 * NoteObject. It keeps unknown fields as extension data, so a later Write emits them again, and it
 * returns a new empty instance when the input holds no fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class DTOSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Reads an AddExpDataTipsClientCmd, filling the passed object or, when obj is null, a newly
	/// created one; field 1 goes to exp and the result is never null.
	/// </summary>
	private static ProtoCmd.AddExpDataTipsClientCmd Read(ProtoCmd.AddExpDataTipsClientCmd obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 when the message or sub-message ends, which stops the loop;
		// fields may come in any order.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					// The instance is created lazily, on the first field seen, and passed to
					// NoteObject at once, before any field is stored in it.
					if (((object)obj)==null) { obj = new ProtoCmd.AddExpDataTipsClientCmd();ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				obj.exp = reader.ReadUInt32();
					break;
				// An unrecognised field number is not dropped: AppendExtensionData keeps its raw
				// bytes on the object, and the Write methods here emit such bytes again after the
				// known fields.
				default:
					if(obj==null)
					{
						obj = new ProtoCmd.AddExpDataTipsClientCmd ();
						ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		// Empty input reaches this point with obj still null, so the caller gets a fresh default
		// instance instead of null.
		if(obj==null)
		{
			obj = new ProtoCmd.AddExpDataTipsClientCmd ();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes money_type as field 1 and money_num as field 2; a field whose value is zero is left
	/// out entirely.
	/// </summary>
	private static void Write(ProtoCmd.AddMoneyDataTipsClientCmd obj, ProtoBuf.ProtoWriter dest)
	{
		// Only the exact class is accepted; a subclass instance makes ThrowUnexpectedSubtype throw
		// before any bytes are written.
		if ((object)obj.GetType() != typeof(ProtoCmd.AddMoneyDataTipsClientCmd)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.AddMoneyDataTipsClientCmd), obj.GetType());
		uint moneyType = obj.money_type;
		// For example, money_type 0 writes nothing, while money_num 5 writes the header for field
		// 2 with the varint wire type, followed by the varint 5.
		if(moneyType != (uint)0) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);ProtoBuf.ProtoWriter.WriteUInt32(moneyType, dest); }
		uint moneyNum = obj.money_num;
		if(moneyNum != (uint)0) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);ProtoBuf.ProtoWriter.WriteUInt32(moneyNum, dest); }
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static ProtoCmd.AddMoneyDataTipsClientCmd Read(ProtoCmd.AddMoneyDataTipsClientCmd obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (((object)obj)==null) { obj = new ProtoCmd.AddMoneyDataTipsClientCmd();ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				// If field 1 appears more than once, each occurrence overwrites the last, so the
				// final value wins.
				obj.money_type = reader.ReadUInt32();
					break;
				case 2:
					if (((object)obj)==null) { obj = new ProtoCmd.AddMoneyDataTipsClientCmd();ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				obj.money_num = reader.ReadUInt32();
					break;
				default:
					if(obj==null)
					{
						obj = new ProtoCmd.AddMoneyDataTipsClientCmd ();
						ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj==null)
		{
			obj = new ProtoCmd.AddMoneyDataTipsClientCmd ();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes the data list as repeated field 1 in unpacked form, one header and one varint for
	/// each element.
	/// </summary>
	private static void Write(ProtoCmd.SyncLogicConfigParamClientCmd obj, ProtoBuf.ProtoWriter dest)
	{
		if ((object)obj.GetType() != typeof(ProtoCmd.SyncLogicConfigParamClientCmd)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SyncLogicConfigParamClientCmd), obj.GetType());

		List<uint> dataList1 = obj.data;
		// A null list and an empty list both write nothing, so on reading they cannot be told
		// apart.
		if(dataList1!=null && dataList1.Count != 0)
		{
			foreach (uint dataItem1 in dataList1)
			{ ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);ProtoBuf.ProtoWriter.WriteUInt32(dataItem1, dest); }
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static ProtoCmd.SyncLogicConfigParamClientCmd Read(ProtoCmd.SyncLogicConfigParamClientCmd obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (((object)obj)==null) { obj = new ProtoCmd.SyncLogicConfigParamClientCmd();ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				// Either of two encodings of a repeated uint32 is accepted, chosen by the wire
				// type of the current header.
				List<uint> data = obj.data;
				// For the unpacked form, each pass adds one value, and TryReadFieldHeader(read)
				// goes on only while the next header has the same field number. This takes a run
				// of consecutive field-1 entries in one case, and other field numbers return to
				// the outer switch.
				if(data == null) data = new List<uint>(); if(reader.WireType != ProtoBuf.WireType.String) { int read;
				do {
				read = reader.FieldNumber;
				data.Add(reader.ReadUInt32());
				} while (reader.TryReadFieldHeader(read)); }
				else
				{ ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(reader);
				while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) { data.Add(reader.ReadUInt32()); }
				// EndSubItem must be called with the token from StartSubItem so that the reader
				// goes back to the enclosing message just past the block.
				ProtoBuf.ProtoReader.EndSubItem(tok, reader); }
					break;
				default:
					if(obj==null)
					{
						obj = new ProtoCmd.SyncLogicConfigParamClientCmd ();
						ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj==null)
		{
			obj = new ProtoCmd.SyncLogicConfigParamClientCmd ();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes type, tempid, hp and maxhp as fields 1 to 4, in that order, leaving out any field
	/// equal to zero.
	/// </summary>
	private static void Write(ProtoCmd.RefreshSelectedInfoDataClientCmd obj, ProtoBuf.ProtoWriter dest)
	{
		if ((object)obj.GetType() != typeof(ProtoCmd.RefreshSelectedInfoDataClientCmd)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RefreshSelectedInfoDataClientCmd), obj.GetType());
		uint type = obj.type;
		if(type != (uint)0) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);ProtoBuf.ProtoWriter.WriteUInt32(type, dest); }
		uint tempid = obj.tempid;
		if(tempid != (uint)0) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);ProtoBuf.ProtoWriter.WriteUInt32(tempid, dest); }
		uint hp = obj.hp;
		if(hp != (uint)0) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);ProtoBuf.ProtoWriter.WriteUInt32(hp, dest); }
		uint maxhp = obj.maxhp;
		if(maxhp != (uint)0) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);ProtoBuf.ProtoWriter.WriteUInt32(maxhp, dest); }
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Reads fields 1 to 4 into type, tempid, hp and maxhp; a field that is missing from the input
	/// keeps its current value on obj, or the constructor default for a new instance.
	/// </summary>
	private static ProtoCmd.RefreshSelectedInfoDataClientCmd Read(ProtoCmd.RefreshSelectedInfoDataClientCmd obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (((object)obj)==null) { obj = new ProtoCmd.RefreshSelectedInfoDataClientCmd();ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				obj.type = reader.ReadUInt32();
					break;
				case 2:
					if (((object)obj)==null) { obj = new ProtoCmd.RefreshSelectedInfoDataClientCmd();ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				obj.tempid = reader.ReadUInt32();
					break;
				case 3:
					if (((object)obj)==null) { obj = new ProtoCmd.RefreshSelectedInfoDataClientCmd();ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				obj.hp = reader.ReadUInt32();
					break;
				case 4:
					if (((object)obj)==null) { obj = new ProtoCmd.RefreshSelectedInfoDataClientCmd();ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				obj.maxhp = reader.ReadUInt32();
					break;
				default:
					if(obj==null)
					{
						obj = new ProtoCmd.RefreshSelectedInfoDataClientCmd ();
						ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj==null)
		{
			obj = new ProtoCmd.RefreshSelectedInfoDataClientCmd ();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes type as field 1 only when it is nonzero; with type 0 and no extension data the
	/// message body is empty.
	/// </summary>
	private static void Write(ProtoCmd.RequestRelivePlayerDeathReliveClientCmd obj, ProtoBuf.ProtoWriter dest)
	{
		if ((object)obj.GetType() != typeof(ProtoCmd.RequestRelivePlayerDeathReliveClientCmd)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RequestRelivePlayerDeathReliveClientCmd), obj.GetType());
		uint type = obj.type;
		if(type != (uint)0) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);ProtoBuf.ProtoWriter.WriteUInt32(type, dest); }
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Field 1 fills type; any other field number goes to extension data.
	/// </summary>
	private static ProtoCmd.RequestRelivePlayerDeathReliveClientCmd Read(ProtoCmd.RequestRelivePlayerDeathReliveClientCmd obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (((object)obj)==null) { obj = new ProtoCmd.RequestRelivePlayerDeathReliveClientCmd();ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				obj.type = reader.ReadUInt32();
					break;
				default:
					if(obj==null)
					{
						obj = new ProtoCmd.RequestRelivePlayerDeathReliveClientCmd ();
						ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj==null)
		{
			obj = new ProtoCmd.RequestRelivePlayerDeathReliveClientCmd ();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// Unlike the other Write methods here, fields 1 to 3 (id, pos_x, pos_y) are written even when
	/// zero; buffs follows as unpacked repeated field 4.
	/// </summary>
	private static void Write(ProtoCmd.RelivePlayerDeathReliveClientCmd obj, ProtoBuf.ProtoWriter dest)
	{
		if ((object)obj.GetType() != typeof(ProtoCmd.RelivePlayerDeathReliveClientCmd)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RelivePlayerDeathReliveClientCmd), obj.GetType());
		uint id = obj.id;
		// With id 0, the header for field 1 and a single zero varint byte are still written.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);ProtoBuf.ProtoWriter.WriteUInt32(id, dest);
		uint posX = obj.pos_x;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);ProtoBuf.ProtoWriter.WriteUInt32(posX, dest);
		uint posY = obj.pos_y;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);ProtoBuf.ProtoWriter.WriteUInt32(posY, dest);

		List<uint> buffList4 = obj.buffs;
		// A null or empty buffs list writes no field-4 entries at all.
		if(buffList4!=null && buffList4.Count != 0)
		{
			foreach (uint buffItem4 in buffList4)
			{ ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);ProtoBuf.ProtoWriter.WriteUInt32(buffItem4, dest); }
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Reads id, pos_x and pos_y from fields 1 to 3, and buffs from field 4 in either the packed or
	/// the unpacked encoding.
	/// </summary>
	private static ProtoCmd.RelivePlayerDeathReliveClientCmd Read(ProtoCmd.RelivePlayerDeathReliveClientCmd obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (((object)obj)==null) { obj = new ProtoCmd.RelivePlayerDeathReliveClientCmd();ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				obj.id = reader.ReadUInt32();
					break;
				case 2:
					if (((object)obj)==null) { obj = new ProtoCmd.RelivePlayerDeathReliveClientCmd();ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				obj.pos_x = reader.ReadUInt32();
					break;
				case 3:
					if (((object)obj)==null) { obj = new ProtoCmd.RelivePlayerDeathReliveClientCmd();ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				obj.pos_y = reader.ReadUInt32();
					break;
				case 4:
					if (((object)obj)==null) { obj = new ProtoCmd.RelivePlayerDeathReliveClientCmd();ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				List<uint> buffs = obj.buffs;
				// This uses the same two paths as data in the SyncLogicConfigParamClientCmd
				// reader: a run of consecutive unpacked entries, or one length-delimited packed
				// block.
				if(buffs == null) buffs = new List<uint>(); if(reader.WireType != ProtoBuf.WireType.String) { int read;
				do {
				read = reader.FieldNumber;
				buffs.Add(reader.ReadUInt32());
				} while (reader.TryReadFieldHeader(read)); }
				else
				{ ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(reader);
				// Every varint in the packed block is added in order; for example, a block of two
				// bytes holding 1 and 2 adds 1, then 2.
				while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) { buffs.Add(reader.ReadUInt32()); }
				ProtoBuf.ProtoReader.EndSubItem(tok, reader); }
					break;
				default:
					if(obj==null)
					{
						obj = new ProtoCmd.RelivePlayerDeathReliveClientCmd ();
						ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj==null)
		{
			obj = new ProtoCmd.RelivePlayerDeathReliveClientCmd ();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes ret as field 1 only when nonzero, so a zero ret gives a body with no known fields.
	/// </summary>
	private static void Write(ProtoCmd.RelivePlayerFailClientCmd obj, ProtoBuf.ProtoWriter dest)
	{
		if ((object)obj.GetType() != typeof(ProtoCmd.RelivePlayerFailClientCmd)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RelivePlayerFailClientCmd), obj.GetType());
		uint ret = obj.ret;
		if(ret != (uint)0) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);ProtoBuf.ProtoWriter.WriteUInt32(ret, dest); }
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Field 1 fills ret; a repeated field 1 overwrites the earlier value.
	/// </summary>
	private static ProtoCmd.RelivePlayerFailClientCmd Read(ProtoCmd.RelivePlayerFailClientCmd obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (((object)obj)==null) { obj = new ProtoCmd.RelivePlayerFailClientCmd();ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				obj.ret = reader.ReadUInt32();
					break;
				default:
					if(obj==null)
					{
						obj = new ProtoCmd.RelivePlayerFailClientCmd ();
						ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj==null)
		{
			obj = new ProtoCmd.RelivePlayerFailClientCmd ();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes type as field 1 when nonzero, in the same layout as the other single-field type
	/// messages in this file.
	/// </summary>
	private static void Write(ProtoCmd.RequestReliveClientCmd obj, ProtoBuf.ProtoWriter dest)
	{
		if ((object)obj.GetType() != typeof(ProtoCmd.RequestReliveClientCmd)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RequestReliveClientCmd), obj.GetType());
		uint type = obj.type;
		if(type != (uint)0) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);ProtoBuf.ProtoWriter.WriteUInt32(type, dest); }
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Field 1 fills type; unknown fields are kept as extension data for a later Write.
	/// </summary>
	private static ProtoCmd.RequestReliveClientCmd Read(ProtoCmd.RequestReliveClientCmd obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (((object)obj)==null) { obj = new ProtoCmd.RequestReliveClientCmd();ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				obj.type = reader.ReadUInt32();
					break;
				default:
					if(obj==null)
					{
						obj = new ProtoCmd.RequestReliveClientCmd ();
						ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj==null)
		{
			obj = new ProtoCmd.RequestReliveClientCmd ();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes value as field 1 when nonzero, then any extension data.
	/// </summary>
	private static void Write(ProtoCmd.RspSyncWishScoreCmd obj, ProtoBuf.ProtoWriter dest)
	{
		if ((object)obj.GetType() != typeof(ProtoCmd.RspSyncWishScoreCmd)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspSyncWishScoreCmd), obj.GetType());
		uint num1 = obj.value;
		if(num1 != (uint)0) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);ProtoBuf.ProtoWriter.WriteUInt32(num1, dest); }
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Field 1 fills value; with no fields at all, a new default instance is returned.
	/// </summary>
	private static ProtoCmd.RspSyncWishScoreCmd Read(ProtoCmd.RspSyncWishScoreCmd obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (((object)obj)==null) { obj = new ProtoCmd.RspSyncWishScoreCmd();ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				obj.value = reader.ReadUInt32();
					break;
				default:
					if(obj==null)
					{
						obj = new ProtoCmd.RspSyncWishScoreCmd ();
						ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj==null)
		{
			obj = new ProtoCmd.RspSyncWishScoreCmd ();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
}
