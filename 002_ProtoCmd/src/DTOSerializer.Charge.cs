/*
 * Encodes and decodes the charge-result, pay-key, order-status, balance-sync and player-selection
 * messages in protobuf wire format, with one static Write and Read overload per message type on
 * this TypeModel subclass. Each Write accepts only the exact type and emits fields in ascending
 * field-number order, each as a header followed by the value. It then appends any unknown fields
 * that an earlier read kept. Each Read loops over field headers until the reader reports none
 * left, creates its object lazily on the first field, and still returns an empty object when the
 * input has no fields. List elements of message type are written as length-delimited sub-items
 * around a call to the element type's own Write, and OrderQuery elements are read back the same
 * way.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

public sealed partial class DTOSerializer : TypeModel
{
    /// <summary>
    /// Writes a charge-result request as fields 1 to 4, then any extension data; the object must be
    /// non-null because GetType is called on it first.
    /// </summary>
    private static void Write(ProtoCmd.ReqGetChargeResultCommand x, ProtoBuf.ProtoWriter writer)
	{
		// A derived instance makes ThrowUnexpectedSubtype raise instead of being written with only
		// the base fields.
		if (x.GetType() != typeof(ProtoCmd.ReqGetChargeResultCommand)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqGetChargeResultCommand), x.GetType());
		{
			// platform_id has no default check, so it is emitted even when zero; for example 300
			// goes out as header byte 0x08 (field 1 shifted left 3, wire type 0) followed by the
			// varint bytes 0xAC 0x02.
			uint val = x.platform_id;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
		}
		{
			byte[] val = x.inner_order_id;
			// A null array omits field 2 entirely, while an empty array is still written as header
			// 0x12 plus a zero length, so the two cases stay distinct on the wire.
			if (val != null)
			{
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteBytes(val, writer);
			}
		}
		{
			byte[] val = x.query_param;
			if (val != null)
			{
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteBytes(val, writer);
			}
		}
		{
			uint val = x.result;
			// Unlike platform_id, result is skipped when it is 0, so a zero result produces no
			// bytes and the receiver keeps whatever value a new object starts with.
			if (val != default(uint))
			{
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
			}
		}
		// Re-emits fields that Read stored as extension data, so unknown field numbers received
		// earlier survive a read-then-write round trip.
		ProtoBuf.ProtoWriter.AppendExtensionData(x, writer);
	}

    /// <summary>
    /// Fills x if one is passed, otherwise builds one on the first field; a scalar field that
    /// appears twice is overwritten by the later value.
    /// </summary>
    private static ProtoCmd.ReqGetChargeResultCommand Read(ProtoCmd.ReqGetChargeResultCommand x, ProtoBuf.ProtoReader reader)
	{
		// ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
		// is what ends this loop.
		while (reader.ReadFieldHeader() > 0)
		{
			switch (reader.FieldNumber)
			{
				case 1:
                {
					// NoteObject registers the new instance with the reader immediately after
					// creation and before any field value is stored on it.
					if (x == null) { x = new ProtoCmd.ReqGetChargeResultCommand(); ProtoBuf.ProtoReader.NoteObject(x, reader); }
					x.platform_id = reader.ReadUInt32();
                    continue;
				}
				case 2:
                {
					if (x == null) { x = new ProtoCmd.ReqGetChargeResultCommand(); ProtoBuf.ProtoReader.NoteObject(x, reader); }
					// AppendBytes receives the current array, so a repeated field 2 is combined
					// with what was read before rather than simply replacing it.
					byte[] val = ProtoBuf.ProtoReader.AppendBytes(x.inner_order_id, reader);
					if (val != null) x.inner_order_id = val;
                    continue;
				}
				case 3:
                {
					if (x == null) { x = new ProtoCmd.ReqGetChargeResultCommand(); ProtoBuf.ProtoReader.NoteObject(x, reader); }
					byte[] val = ProtoBuf.ProtoReader.AppendBytes(x.query_param, reader);
					if (val != null) x.query_param = val;
                    continue;
				}
				case 4:
                {
					if (x == null) { x = new ProtoCmd.ReqGetChargeResultCommand(); ProtoBuf.ProtoReader.NoteObject(x, reader); }
					x.result = reader.ReadUInt32();
                    continue;
				}
                default:
                {
					// Unrecognised field numbers are stored on the object as extension data for
					// the matching Write to append again.
					if (x == null) { x = new ProtoCmd.ReqGetChargeResultCommand(); ProtoBuf.ProtoReader.NoteObject(x, reader); }
                    reader.AppendExtensionData(x);
                    continue;
				}
			}
		}
		// Reached when the input held no fields at all; the caller still gets a non-null object
		// with default values.
		if (x == null) { x = new ProtoCmd.ReqGetChargeResultCommand(); ProtoBuf.ProtoReader.NoteObject(x, reader); }
		return x;
	}

    /// <summary>
    /// Uses the same layout as the request's first two fields: platform_id is always written,
    /// inner_order_id only when non-null.
    /// </summary>
    private static void Write(ProtoCmd.RspGetChargeResultCommand x, ProtoBuf.ProtoWriter writer)
	{
		if (x.GetType() != typeof(ProtoCmd.RspGetChargeResultCommand)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspGetChargeResultCommand), x.GetType());
		{
			uint val = x.platform_id;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
		}
		{
			byte[] val = x.inner_order_id;
			if (val != null)
			{
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteBytes(val, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(x, writer);
	}

    private static ProtoCmd.RspGetChargeResultCommand Read(ProtoCmd.RspGetChargeResultCommand x, ProtoBuf.ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			switch (reader.FieldNumber)
			{
				case 1:
                {
					if (x == null) { x = new ProtoCmd.RspGetChargeResultCommand(); ProtoBuf.ProtoReader.NoteObject(x, reader); }
					x.platform_id = reader.ReadUInt32();
                    continue;
				}
				case 2:
                {
					if (x == null) { x = new ProtoCmd.RspGetChargeResultCommand(); ProtoBuf.ProtoReader.NoteObject(x, reader); }
					// Same merging read of inner_order_id as in the request type.
					byte[] val = ProtoBuf.ProtoReader.AppendBytes(x.inner_order_id, reader);
					if (val != null) x.inner_order_id = val;
                    continue;
				}
                default:
                {
					if (x == null) { x = new ProtoCmd.RspGetChargeResultCommand(); ProtoBuf.ProtoReader.NoteObject(x, reader); }
                    reader.AppendExtensionData(x);
                    continue;
				}
			}
		}
		if (x == null) { x = new ProtoCmd.RspGetChargeResultCommand(); ProtoBuf.ProtoReader.NoteObject(x, reader); }
		return x;
	}

    /// <summary>
    /// Both fields are written unconditionally, so even an all-zero request produces four bytes:
    /// 0x08 0x00 0x10 0x00.
    /// </summary>
    private static void Write(ProtoCmd.ReqQueryPayKeyCommand x, ProtoBuf.ProtoWriter writer)
	{
		if (x.GetType() != typeof(ProtoCmd.ReqQueryPayKeyCommand)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqQueryPayKeyCommand), x.GetType());
		{
			uint val = x.key_type;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
		}
		{
			uint val = x.platform_id;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(x, writer);
	}

    private static ProtoCmd.ReqQueryPayKeyCommand Read(ProtoCmd.ReqQueryPayKeyCommand x, ProtoBuf.ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			switch (reader.FieldNumber)
			{
				case 1:
                {
					if (x == null) { x = new ProtoCmd.ReqQueryPayKeyCommand(); ProtoBuf.ProtoReader.NoteObject(x, reader); }
					x.key_type = reader.ReadUInt32();
                    continue;
				}
				case 2:
                {
					if (x == null) { x = new ProtoCmd.ReqQueryPayKeyCommand(); ProtoBuf.ProtoReader.NoteObject(x, reader); }
					x.platform_id = reader.ReadUInt32();
                    continue;
				}
                default:
                {
					if (x == null) { x = new ProtoCmd.ReqQueryPayKeyCommand(); ProtoBuf.ProtoReader.NoteObject(x, reader); }
                    reader.AppendExtensionData(x);
                    continue;
				}
			}
		}
		if (x == null) { x = new ProtoCmd.ReqQueryPayKeyCommand(); ProtoBuf.ProtoReader.NoteObject(x, reader); }
		return x;
	}

    /// <summary>
    /// Adds the key bytes as field 3 after the two numbers that the request also carries; a null
    /// key leaves field 3 out.
    /// </summary>
    private static void Write(ProtoCmd.RspQueryPayKeyCommand x, ProtoBuf.ProtoWriter writer)
	{
		if (x.GetType() != typeof(ProtoCmd.RspQueryPayKeyCommand)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspQueryPayKeyCommand), x.GetType());
		{
			uint val = x.key_type;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
		}
		{
			uint val = x.platform_id;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
		}
		{
			byte[] val = x.key;
			if (val != null)
			{
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteBytes(val, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(x, writer);
	}

    private static ProtoCmd.RspQueryPayKeyCommand Read(ProtoCmd.RspQueryPayKeyCommand x, ProtoBuf.ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			switch (reader.FieldNumber)
			{
				case 1:
                {
					if (x == null) { x = new ProtoCmd.RspQueryPayKeyCommand(); ProtoBuf.ProtoReader.NoteObject(x, reader); }
					x.key_type = reader.ReadUInt32();
                    continue;
				}
				case 2:
                {
					if (x == null) { x = new ProtoCmd.RspQueryPayKeyCommand(); ProtoBuf.ProtoReader.NoteObject(x, reader); }
					x.platform_id = reader.ReadUInt32();
                    continue;
				}
				case 3:
                {
					if (x == null) { x = new ProtoCmd.RspQueryPayKeyCommand(); ProtoBuf.ProtoReader.NoteObject(x, reader); }
					// A key split over several field 3 records is combined through AppendBytes in
					// the same way as the order ids above.
					byte[] val = ProtoBuf.ProtoReader.AppendBytes(x.key, reader);
					if (val != null) x.key = val;
                    continue;
				}
                default:
                {
					if (x == null) { x = new ProtoCmd.RspQueryPayKeyCommand(); ProtoBuf.ProtoReader.NoteObject(x, reader); }
                    reader.AppendExtensionData(x);
                    continue;
				}
			}
		}
		if (x == null) { x = new ProtoCmd.RspQueryPayKeyCommand(); ProtoBuf.ProtoReader.NoteObject(x, reader); }
		return x;
	}

    private static void Write(ProtoCmd.ReqQueryOrderStatusCmd x, ProtoBuf.ProtoWriter writer)
	{
		if (x.GetType() != typeof(ProtoCmd.ReqQueryOrderStatusCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqQueryOrderStatusCmd), x.GetType());
		{
			// Each order id is written as its own field 1 record; byte arrays cannot use packed
			// encoding, and a null or empty list writes nothing.
			List<byte[]> list = x.orders;
			if (list != null)
			{
				foreach (var val in list)
				{
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteBytes(val, writer);
				}
			}
		}
        ProtoBuf.ProtoWriter.AppendExtensionData(x, writer);
	}

    private static ProtoCmd.ReqQueryOrderStatusCmd Read(ProtoCmd.ReqQueryOrderStatusCmd x, ProtoBuf.ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			switch (reader.FieldNumber)
			{
				case 1:
                {
					if (x == null) { x = new ProtoCmd.ReqQueryOrderStatusCmd(); ProtoBuf.ProtoReader.NoteObject(x, reader); }
					var tmp = x.orders;
					if (tmp == null) tmp = new System.Collections.Generic.List<byte[]>();
					// The field number is captured so that TryReadFieldHeader consumes only
					// consecutive repeats of this field; any other number stops the inner loop and
					// goes back to the outer switch.
					int field = reader.FieldNumber;
					// Passing null to AppendBytes yields a fresh array for each element, so
					// separate records never merge into one order id.
					do { tmp.Add(ProtoBuf.ProtoReader.AppendBytes(null, reader)); } while (reader.TryReadFieldHeader(field));
                    continue;
				}
                default:
                {
					if (x == null) { x = new ProtoCmd.ReqQueryOrderStatusCmd(); ProtoBuf.ProtoReader.NoteObject(x, reader); }
                    reader.AppendExtensionData(x);
                    continue;
				}
			}
		}
		if (x == null) { x = new ProtoCmd.ReqQueryOrderStatusCmd(); ProtoBuf.ProtoReader.NoteObject(x, reader); }
		return x;
	}

    private static void Write(ProtoCmd.RspQueryOrderStatusCmd x, ProtoBuf.ProtoWriter writer)
	{
		if (x.GetType() != typeof(ProtoCmd.RspQueryOrderStatusCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspQueryOrderStatusCmd), x.GetType());
		{
			// Each OrderQuery becomes a separate field 1 record whose body is length-prefixed.
			List<ProtoCmd.OrderQuery> list = x.orders;
			if (list != null)
			{
				foreach (var val in list)
				{
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    // StartSubItem opens the length frame, Write fills it, and EndSubItem closes
                    // it with the final length, so these three calls must stay in this order.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
					{
						Write(val, writer);
					}
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
        ProtoBuf.ProtoWriter.AppendExtensionData(x, writer);
	}

    private static ProtoCmd.RspQueryOrderStatusCmd Read(ProtoCmd.RspQueryOrderStatusCmd x, ProtoBuf.ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			switch (reader.FieldNumber)
			{
				case 1:
                {
					if (x == null) { x = new ProtoCmd.RspQueryOrderStatusCmd(); ProtoBuf.ProtoReader.NoteObject(x, reader); }
					var tmp = x.orders;
					if (tmp == null) tmp = new System.Collections.Generic.List<ProtoCmd.OrderQuery>();
					int field = reader.FieldNumber;
					// Mirrors the write side: StartSubItem limits the reader to one element's
					// bytes, Read with a null target builds a new OrderQuery, and EndSubItem
					// restores the outer limit before the next repeat header is tried.
					do { var tmp2 = tmp; var token = ProtoBuf.ProtoReader.StartSubItem(reader); var tval = Read((ProtoCmd.OrderQuery)null, reader); ProtoBuf.ProtoReader.EndSubItem(token, reader); tmp2.Add(tval); } while (reader.TryReadFieldHeader(field));
                    continue;
				}
                default:
                {
					if (x == null) { x = new ProtoCmd.RspQueryOrderStatusCmd(); ProtoBuf.ProtoReader.NoteObject(x, reader); }
                    reader.AppendExtensionData(x);
                    continue;
				}
			}
		}
		if (x == null) { x = new ProtoCmd.RspQueryOrderStatusCmd(); ProtoBuf.ProtoReader.NoteObject(x, reader); }
		return x;
	}

    private static void Write(ProtoCmd.ReqSyncBalanceCmd x, ProtoBuf.ProtoWriter writer)
	{
		if (x.GetType() != typeof(ProtoCmd.ReqSyncBalanceCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqSyncBalanceCmd), x.GetType());
		{
			// Here platform_id and query_param use field numbers 1 and 2, whereas the
			// charge-result request carries query_param as field 3; each message numbers its own
			// fields.
			uint val = x.platform_id;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
		}
		{
			byte[] val = x.query_param;
			if (val != null)
			{
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteBytes(val, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(x, writer);
	}

    private static ProtoCmd.ReqSyncBalanceCmd Read(ProtoCmd.ReqSyncBalanceCmd x, ProtoBuf.ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			switch (reader.FieldNumber)
			{
				case 1:
                {
					if (x == null) { x = new ProtoCmd.ReqSyncBalanceCmd(); ProtoBuf.ProtoReader.NoteObject(x, reader); }
					x.platform_id = reader.ReadUInt32();
                    continue;
				}
				case 2:
                {
					if (x == null) { x = new ProtoCmd.ReqSyncBalanceCmd(); ProtoBuf.ProtoReader.NoteObject(x, reader); }
					// A query_param spread over several field 2 records is combined through
					// AppendBytes.
					byte[] val = ProtoBuf.ProtoReader.AppendBytes(x.query_param, reader);
					if (val != null) x.query_param = val;
                    continue;
				}
                default:
                {
					if (x == null) { x = new ProtoCmd.ReqSyncBalanceCmd(); ProtoBuf.ProtoReader.NoteObject(x, reader); }
                    reader.AppendExtensionData(x);
                    continue;
				}
			}
		}
		if (x == null) { x = new ProtoCmd.ReqSyncBalanceCmd(); ProtoBuf.ProtoReader.NoteObject(x, reader); }
		return x;
	}

    /// <summary>
    /// Writes one order entry: its id bytes, its state as a mapped integer, the rmb amount and the
    /// create value, each only when set.
    /// </summary>
    private static void Write(ProtoCmd.OrderQuery x, ProtoBuf.ProtoWriter writer)
	{
		if (x.GetType() != typeof(ProtoCmd.OrderQuery)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.OrderQuery), x.GetType());
		{
			byte[] val = x.order;
			if (val != null)
			{
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteBytes(val, writer);
			}
		}
		{
			ProtoCmd.OrderStateDefine val = x.state;
			// The state is skipped when it equals the enum's default; otherwise the switch below
			// picks the wire number from its own table rather than from the enum's underlying
			// value.
			if (val != default(ProtoCmd.OrderStateDefine))
			{
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			switch (val)
			{
				case ProtoCmd.OrderStateDefine.eOrderState_None: ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
				case ProtoCmd.OrderStateDefine.eOrderState_Wait_Pay: ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
				case ProtoCmd.OrderStateDefine.eOrderState_Pay_Success: ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
				case ProtoCmd.OrderStateDefine.eOrderState_Pay_Failed: ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
				case ProtoCmd.OrderStateDefine.eOrderState_Wait_Recharge: ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
				case ProtoCmd.OrderStateDefine.eOrderState_Recharge_Failed: ProtoBuf.ProtoWriter.WriteInt32(5, writer); break;
				case ProtoCmd.OrderStateDefine.eOrderState_Success: ProtoBuf.ProtoWriter.WriteInt32(6, writer); break;
				// Any value outside the seven listed members, such as one cast from an integer,
				// goes to ThrowEnumException after the field header has already been written.
				default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, val); break;
			}
			}
		}
		{
			float val = x.rmb;
			// rmb goes out as a 4-byte little-endian Fixed32 under header 0x1D; it is omitted when
			// it compares equal to 0, which includes -0.0f, while NaN compares unequal and is
			// written.
			if (val != default(float))
			{
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
                ProtoBuf.ProtoWriter.WriteSingle(val, writer);
			}
		}
		{
			uint val = x.create;
			// create is omitted when zero, like result in the charge-result request.
			if (val != default(uint))
			{
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(x, writer);
	}

    private static ProtoCmd.OrderQuery Read(ProtoCmd.OrderQuery x, ProtoBuf.ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			switch (reader.FieldNumber)
			{
				case 1:
                {
					if (x == null) { x = new ProtoCmd.OrderQuery(); ProtoBuf.ProtoReader.NoteObject(x, reader); }
					byte[] val = ProtoBuf.ProtoReader.AppendBytes(x.order, reader);
					if (val != null) x.order = val;
                    continue;
				}
				case 2:
                {
					if (x == null) { x = new ProtoCmd.OrderQuery(); ProtoBuf.ProtoReader.NoteObject(x, reader); }
					// writeval starts from the current state, but each wire number from 0 to 6
					// replaces it; for example 3 becomes eOrderState_Pay_Failed, while 7 goes to
					// ThrowEnumException.
					var writeval = x.state;
					int readval = reader.ReadInt32();
					switch (readval)
					{
						case 0: writeval = ProtoCmd.OrderStateDefine.eOrderState_None; break;
						case 1: writeval = ProtoCmd.OrderStateDefine.eOrderState_Wait_Pay; break;
						case 2: writeval = ProtoCmd.OrderStateDefine.eOrderState_Pay_Success; break;
						case 3: writeval = ProtoCmd.OrderStateDefine.eOrderState_Pay_Failed; break;
						case 4: writeval = ProtoCmd.OrderStateDefine.eOrderState_Wait_Recharge; break;
						case 5: writeval = ProtoCmd.OrderStateDefine.eOrderState_Recharge_Failed; break;
						case 6: writeval = ProtoCmd.OrderStateDefine.eOrderState_Success; break;
						default: reader.ThrowEnumException(typeof(ProtoCmd.OrderStateDefine), readval); break;
					}
					x.state = writeval;
                    continue;
				}
				case 3:
                {
					if (x == null) { x = new ProtoCmd.OrderQuery(); ProtoBuf.ProtoReader.NoteObject(x, reader); }
					// ReadSingle expects the Fixed32 encoding that Write produces for field 3.
					x.rmb = reader.ReadSingle();
                    continue;
				}
				case 4:
                {
					if (x == null) { x = new ProtoCmd.OrderQuery(); ProtoBuf.ProtoReader.NoteObject(x, reader); }
					x.create = reader.ReadUInt32();
                    continue;
				}
                default:
                {
					if (x == null) { x = new ProtoCmd.OrderQuery(); ProtoBuf.ProtoReader.NoteObject(x, reader); }
                    reader.AppendExtensionData(x);
                    continue;
				}
			}
		}
		if (x == null) { x = new ProtoCmd.OrderQuery(); ProtoBuf.ProtoReader.NoteObject(x, reader); }
		return x;
	}

    private static void Write(ProtoCmd.WhxTestCmd x, ProtoBuf.ProtoWriter writer)
	{
		if (x.GetType() != typeof(ProtoCmd.WhxTestCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.WhxTestCmd), x.GetType());
		{
			// game, zone and version are signed and always written; as standard protobuf varints,
			// a negative int32 is sign-extended, so -1 takes ten bytes after its header.
			int val = x.game;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(val, writer);
		}
		{
			int val = x.zone;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(val, writer);
		}
		{
			int val = x.version;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(val, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(x, writer);
	}

    private static ProtoCmd.WhxTestCmd Read(ProtoCmd.WhxTestCmd x, ProtoBuf.ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			switch (reader.FieldNumber)
			{
				case 1:
                {
					if (x == null) { x = new ProtoCmd.WhxTestCmd(); ProtoBuf.ProtoReader.NoteObject(x, reader); }
					x.game = reader.ReadInt32();
                    continue;
				}
				case 2:
                {
					if (x == null) { x = new ProtoCmd.WhxTestCmd(); ProtoBuf.ProtoReader.NoteObject(x, reader); }
					x.zone = reader.ReadInt32();
                    continue;
				}
				case 3:
                {
					if (x == null) { x = new ProtoCmd.WhxTestCmd(); ProtoBuf.ProtoReader.NoteObject(x, reader); }
					x.version = reader.ReadInt32();
                    continue;
				}
                default:
                {
					if (x == null) { x = new ProtoCmd.WhxTestCmd(); ProtoBuf.ProtoReader.NoteObject(x, reader); }
                    reader.AppendExtensionData(x);
                    continue;
				}
			}
		}
		if (x == null) { x = new ProtoCmd.WhxTestCmd(); ProtoBuf.ProtoReader.NoteObject(x, reader); }
		return x;
	}

    private static void Write(ProtoCmd.PlayerListSelectClientCmd x, ProtoBuf.ProtoWriter writer)
	{
		if (x.GetType() != typeof(ProtoCmd.PlayerListSelectClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.PlayerListSelectClientCmd), x.GetType());
		{
			// num is omitted when zero, so an empty selection with a null list serialises to no
			// bytes beyond any extension data.
			int val = x.num;
			if (val != default(int))
			{
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
		}
		{
			// Each SelectPlayerData element is written as its own field 2 record, framed as a
			// sub-item in the same way as the order list above.
			List<ProtoCmd.SelectPlayerData> list = x.data;
			if (list != null)
			{
				foreach (var val in list)
				{
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
					{
						Write(val, writer);
					}
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
        ProtoBuf.ProtoWriter.AppendExtensionData(x, writer);
	}

}
