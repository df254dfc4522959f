/*
 * Converts several ProtoCmd message types to and from the protocol buffer wire format through
 * ProtoBuf's ProtoWriter and ProtoReader, with one static Write and one static Read overload per
 * type. Each Write emits known fields in ascending field-number order, nests child messages as
 * length-prefixed sub-items by calling the child's own Write, and ends by replaying any unknown
 * fields kept on the object. Each Read loops over field headers until the reader reports none
 * left, creates the target lazily, dispatches on the field number and recurses into the child's
 * Read between StartSubItem and EndSubItem. The pay request and response each wrap one
 * PayForGoods, and the spread detail list nests SpreadDetailInfo, which nests card slots and
 * attribute entries.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using P=ProtoBuf;

public sealed partial class DTOSerializer : TypeModel {
    /// <summary>
    /// Builds or fills a SpreadInfo from the current message; obj may be null, in which case an
    /// instance is created on the first field seen or, for an empty message, after the loop, so the
    /// result is never null.
    /// </summary>
    static ProtoCmd.SpreadInfo Read(ProtoCmd.SpreadInfo obj, P::ProtoReader reader) {
        int num;
        // ReadFieldHeader yields the next field number and returns zero at the end of the message
        // or enclosing sub-item, which is what ends this loop.
        while ((num = reader.ReadFieldHeader()) > 0) {
            int i;
            switch (num) {
                case 1: {
                    // Creation is repeated in every case because any field may arrive first;
                    // NoteObject registers the new instance with the reader before its fields are
                    // read.
                    if (obj == null) {
                        obj = new ProtoCmd.SpreadInfo();
                        P::ProtoReader.NoteObject(obj, reader);
                    }
                    // A repeated field 1 simply overwrites id, so the last occurrence in the input
                    // wins.
                    obj.id = reader.ReadUInt32(); 
                } break;
                case 2: {
                    if (obj == null) {
                        obj = new ProtoCmd.SpreadInfo();
                        P::ProtoReader.NoteObject(obj, reader);
                    }
                    // Field 2 elements are length-delimited CardSlot messages, each decoded by the
                    // CardSlot overload of Read into a fresh instance because null is passed in.
                    List<ProtoCmd.CardSlot> list = obj.card;
                    if (list == null) { list = new List<ProtoCmd.CardSlot>(); }
                    // The field number is remembered so TryReadFieldHeader only consumes the next
                    // header when it repeats this field; any other header is left for the outer
                    // loop. For example, headers 2, 2, 3 read two slots here and then return to
                    // the switch for field 3.
                    i = reader.FieldNumber;
                    do {
                        // The token from StartSubItem limits reading to this element's length
                        // prefix and must be handed back to EndSubItem, which returns the reader
                        // to the enclosing message.
                        P::SubItemToken token = P::ProtoReader.StartSubItem(reader);
                        ProtoCmd.CardSlot item = Read((ProtoCmd.CardSlot) null, reader);
                        P::ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(i));
                } break;
                case 3: {
                    if (obj == null) {
                        obj = new ProtoCmd.SpreadInfo();
                        P::ProtoReader.NoteObject(obj, reader);
                    }
                    // Field 3 follows the same repeated-element pattern as field 2, using the
                    // SpreadAttrInfo overload of Read for each entry.
                    List<ProtoCmd.SpreadAttrInfo> list = obj.attr;
                    if (list == null) { list = new List<ProtoCmd.SpreadAttrInfo>(); }
                    i = reader.FieldNumber;
                    do {
                        P::SubItemToken token = P::ProtoReader.StartSubItem(reader);
                        ProtoCmd.SpreadAttrInfo item = Read((ProtoCmd.SpreadAttrInfo) null, reader);
                        P::ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(i));
                } break;
                // Unknown field numbers are stored in the object's extension data rather than
                // dropped, so a later Write can emit them again.
                default: {
                    if (obj == null) {
                        obj = new ProtoCmd.SpreadInfo();
                        P::ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                } break;
            }
        }
        // An empty message never reaches any case, so the instance is created here to keep the
        // result non-null.
        if (obj == null) {
            obj = new ProtoCmd.SpreadInfo();
            P::ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes the three uint fields as varints without a default check, so zero values still cost
    /// two bytes each: for slot = 0 that is header (1&lt;&lt;3)|0 = 8 followed by value byte 0.
    /// </summary>
    static void Write(ProtoCmd.CardInfoSlot obj, P::ProtoWriter writer) {
        // Rejects subclasses, because only the fields of this exact type are known here and a
        // derived type's extra data would be lost.
        if (obj.GetType() != typeof(ProtoCmd.CardInfoSlot)) { TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.CardInfoSlot), obj.GetType()); }
        uint tmp0 = obj.slot;
        P::ProtoWriter.WriteFieldHeader(1, P::WireType.Variant, writer);
        P::ProtoWriter.WriteUInt32(tmp0, writer);
        uint tmp1 = obj.comp_id;
        P::ProtoWriter.WriteFieldHeader(2, P::WireType.Variant, writer);
        P::ProtoWriter.WriteUInt32(tmp1, writer);
        uint tmp2 = obj.edge_types;
        P::ProtoWriter.WriteFieldHeader(3, P::WireType.Variant, writer);
        P::ProtoWriter.WriteUInt32(tmp2, writer);
        // Unknown fields captured by an earlier Read are emitted after the known ones.
        P::ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirrors the Write above: fields 1 to 3 map to slot, comp_id and edge_types, and a field
    /// absent from the input leaves that member as constructed.
    /// </summary>
    static ProtoCmd.CardInfoSlot Read(ProtoCmd.CardInfoSlot obj, P::ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                        obj = new ProtoCmd.CardInfoSlot();
                        P::ProtoReader.NoteObject(obj, reader);
                    }
                    obj.slot = reader.ReadUInt32();
                } break;
                case 2: {
                    if (obj == null) {
                        obj = new ProtoCmd.CardInfoSlot();
                        P::ProtoReader.NoteObject(obj, reader);
                    }
                    obj.comp_id = reader.ReadUInt32();
                } break;
                case 3: {
                    if (obj == null) {
                        obj = new ProtoCmd.CardInfoSlot();
                        P::ProtoReader.NoteObject(obj, reader);
                    }
                    obj.edge_types = reader.ReadUInt32();
                } break;
                default: {
                    if (obj == null) {
                        obj = new ProtoCmd.CardInfoSlot();
                        P::ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                } break;
            }
        }
        // With no fields at all the loop body never runs, so an empty sub-message still yields a
        // new CardInfoSlot.
        if (obj == null) {
            obj = new ProtoCmd.CardInfoSlot();
            P::ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes id and score unconditionally, then each card slot and each attribute entry as its own
    /// occurrence of field 3 or 4, so a list of n items emits n headers; a null or empty list emits
    /// nothing for that field.
    /// </summary>
    static void Write(ProtoCmd.SpreadDetailInfo obj, P::ProtoWriter writer) {
        if (obj.GetType() != typeof(ProtoCmd.SpreadDetailInfo)) { TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SpreadDetailInfo), obj.GetType()); }
        uint tmp0 = obj.id;
        P::ProtoWriter.WriteFieldHeader(1, P::WireType.Variant, writer);
        P::ProtoWriter.WriteUInt32(tmp0, writer);
        uint tmp1 = obj.score;
        P::ProtoWriter.WriteFieldHeader(2, P::WireType.Variant, writer);
        P::ProtoWriter.WriteUInt32(tmp1, writer);
        List<ProtoCmd.CardInfoSlot> tmp2 = obj.card;
        if (tmp2 != null) { foreach(ProtoCmd.CardInfoSlot tmp3 in tmp2) {
            // WireType.String marks a length-delimited value; the header byte for field 3 with
            // that wire type is (3<<3)|2 = 26.
            P::ProtoWriter.WriteFieldHeader(3, P::WireType.String, writer);
            // StartSubItem reserves the length prefix for the nested message and EndSubItem fills
            // it in once Write returns, so header, StartSubItem, Write and EndSubItem must stay in
            // this order and in matched pairs.
            P::SubItemToken token = P::ProtoWriter.StartSubItem(tmp3, writer);
            Write(tmp3, writer);
            P::ProtoWriter.EndSubItem(token, writer);
        } }
        List<ProtoCmd.SpreadAttrInfo> tmp5 = obj.attr;
        if (tmp5 != null) { foreach(ProtoCmd.SpreadAttrInfo tmp6 in tmp5) {
            // Attribute entries use field 4 with the same sub-item framing as the card slots
            // above.
            P::ProtoWriter.WriteFieldHeader(4, P::WireType.String, writer);
            P::SubItemToken token = P::ProtoWriter.StartSubItem(tmp6, writer);
            Write(tmp6, writer);
            P::ProtoWriter.EndSubItem(token, writer);
        } }
        P::ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the layout written above; fields 3 and 4 loop over consecutive occurrences in the same
    /// way as the SpreadInfo reader.
    /// </summary>
    static ProtoCmd.SpreadDetailInfo Read(ProtoCmd.SpreadDetailInfo obj, P::ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            int i;
            switch (num) {
                case 1: {
                    if (obj == null) {
                        obj = new ProtoCmd.SpreadDetailInfo();
                        P::ProtoReader.NoteObject(obj, reader);
                    }
                    obj.id = reader.ReadUInt32(); 
                } break;
                case 2: {
                    if (obj == null) {
                        obj = new ProtoCmd.SpreadDetailInfo();
                        P::ProtoReader.NoteObject(obj, reader);
                    }
                    // As with id, a repeated score field overwrites, leaving the last value read.
                    obj.score = reader.ReadUInt32(); 
                } break;
                case 3: {
                    if (obj == null) {
                        obj = new ProtoCmd.SpreadDetailInfo();
                        P::ProtoReader.NoteObject(obj, reader);
                    }
                    List<ProtoCmd.CardInfoSlot> list = obj.card;
                    if (list == null) { list = new List<ProtoCmd.CardInfoSlot>(); }
                    i = reader.FieldNumber;
                    do {
                        P::SubItemToken token = P::ProtoReader.StartSubItem(reader);
                        // Passing null makes the nested Read allocate a new CardInfoSlot per
                        // element rather than merging into an earlier one.
                        ProtoCmd.CardInfoSlot item = Read((ProtoCmd.CardInfoSlot) null, reader);
                        P::ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(i));
                } break;
                case 4: {
                    if (obj == null) {
                        obj = new ProtoCmd.SpreadDetailInfo();
                        P::ProtoReader.NoteObject(obj, reader);
                    }
                    List<ProtoCmd.SpreadAttrInfo> list = obj.attr;
                    if (list == null) { list = new List<ProtoCmd.SpreadAttrInfo>(); }
                    i = reader.FieldNumber;
                    do {
                        P::SubItemToken token = P::ProtoReader.StartSubItem(reader);
                        ProtoCmd.SpreadAttrInfo item = Read((ProtoCmd.SpreadAttrInfo) null, reader);
                        P::ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(i));
                } break;
                default: {
                    if (obj == null) {
                        obj = new ProtoCmd.SpreadDetailInfo();
                        P::ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                } break;
            }
        }
        if (obj == null) {
            obj = new ProtoCmd.SpreadDetailInfo();
            P::ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes every spread entry as field 1 and every skill id as a separate unpacked varint under
    /// field 2: ids 5 and 7 become header 16, value 5, header 16, value 7.
    /// </summary>
    static void Write(ProtoCmd.AllSpreadDetailInfo obj, P::ProtoWriter writer) {
        if (obj.GetType() != typeof(ProtoCmd.AllSpreadDetailInfo)) { TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.AllSpreadDetailInfo), obj.GetType()); }
        List<ProtoCmd.SpreadDetailInfo> tmp0 = obj.spread;
        // Each SpreadDetailInfo is written through its own Write overload inside a sub-item, which
        // in turn nests the card slots and attributes.
        if (tmp0 != null) { foreach(ProtoCmd.SpreadDetailInfo tmp1 in tmp0) {
            P::ProtoWriter.WriteFieldHeader(1, P::WireType.String, writer);
            P::SubItemToken token = P::ProtoWriter.StartSubItem(tmp1, writer);
            Write(tmp1, writer);
            P::ProtoWriter.EndSubItem(token, writer);
        } }
        List<uint> tmp3 = obj.skill_id;
        if (tmp3 != null) { foreach(uint tmp4 in tmp3) {
            P::ProtoWriter.WriteFieldHeader(2, P::WireType.Variant, writer);
            P::ProtoWriter.WriteUInt32(tmp4, writer);
        } }
        P::ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads spread entries and skill ids; the reader accepts more encodings for field 2 than the
    /// matching Write produces.
    /// </summary>
    static ProtoCmd.AllSpreadDetailInfo Read(ProtoCmd.AllSpreadDetailInfo obj, P::ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            int i;
            switch (num) {
                case 1: {
                    if (obj == null) {
                        obj = new ProtoCmd.AllSpreadDetailInfo();
                        P::ProtoReader.NoteObject(obj, reader);
                    }
                    List<ProtoCmd.SpreadDetailInfo> list = obj.spread;
                    if (list == null) { list = new List<ProtoCmd.SpreadDetailInfo>(); }
                    // Consecutive field 1 headers are consumed here, with each entry read into a
                    // new SpreadDetailInfo.
                    i = reader.FieldNumber;
                    do {
                        P::SubItemToken token = P::ProtoReader.StartSubItem(reader);
                        ProtoCmd.SpreadDetailInfo item = Read((ProtoCmd.SpreadDetailInfo) null, reader);
                        P::ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(i));
                } break;
                case 2: {
                    if (obj == null) {
                        obj = new ProtoCmd.AllSpreadDetailInfo();
                        P::ProtoReader.NoteObject(obj, reader);
                    }
                    List<uint> list = obj.skill_id;
                    if (list == null) { list = new List<uint>(); }
                    // Field 2 is accepted in both encodings: unpacked varints with one header
                    // each, or a packed block whose wire type is String and whose ids sit back to
                    // back inside one length prefix.
                    if (reader.WireType != P::WireType.String) {
                        i = reader.FieldNumber;
                        // Consecutive unpacked ids are drained while the next header repeats field
                        // 2.
                        do { list.Add(reader.ReadUInt32()); } while (reader.TryReadFieldHeader(i));
                    } else {
                        // For a packed block, varints are read until HasSubValue reports the
                        // length is used up; a block with header 18, length 2 and bytes 05 07 adds
                        // 5 and then 7.
                        P::SubItemToken token = P::ProtoReader.StartSubItem(reader);
                        while (P::ProtoReader.HasSubValue(P::WireType.Variant, reader)) list.Add(reader.ReadUInt32());
                        P::ProtoReader.EndSubItem(token, reader);
                    }
                } break;
                default: {
                    if (obj == null) {
                        obj = new ProtoCmd.AllSpreadDetailInfo();
                        P::ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                } break;
            }
        }
        if (obj == null) {
            obj = new ProtoCmd.AllSpreadDetailInfo();
            P::ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes sdk_info as a length-delimited byte field only when the array is non-null; a
    /// zero-length array still writes the header followed by a zero length.
    /// </summary>
    static void Write(ProtoCmd.RspPlatSDKInfoCommand obj, P::ProtoWriter writer) {
        if (obj.GetType() != typeof(ProtoCmd.RspPlatSDKInfoCommand)) { TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspPlatSDKInfoCommand), obj.GetType()); }
        byte[] tmp0 = obj.sdk_info;
        if (tmp0 != null) {
            P::ProtoWriter.WriteFieldHeader(1, P::WireType.String, writer);
            P::ProtoWriter.WriteBytes(tmp0, writer);
        }
        P::ProtoWriter.AppendExtensionData(obj, writer);
    }

    static ProtoCmd.RspPlatSDKInfoCommand Read(ProtoCmd.RspPlatSDKInfoCommand obj, P::ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                        obj = new ProtoCmd.RspPlatSDKInfoCommand();
                        P::ProtoReader.NoteObject(obj, reader);
                    }
                    // AppendBytes adds the field's bytes to whatever array sdk_info already holds,
                    // so repeated occurrences, or a Read into a filled object, concatenate; the
                    // result is assigned only when non-null.
                    byte[] bytes = P::ProtoReader.AppendBytes(obj.sdk_info, reader);
                    if (bytes != null) obj.sdk_info = bytes;
                } break;
                default: {
                    if (obj == null) {
                        obj = new ProtoCmd.RspPlatSDKInfoCommand();
                        P::ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                } break;
            }
        }
        if (obj == null) {
            obj = new ProtoCmd.RspPlatSDKInfoCommand();
            P::ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// player_id, platform_id and goods_id are always written, while goods_num, rmb,
    /// virtual_currency and actual_vc are skipped when zero, and the four byte arrays are skipped
    /// when null; a skipped field is not sent, so the reading side keeps whatever its instance
    /// already held.
    /// </summary>
    static void Write(ProtoCmd.PayForGoods obj, P::ProtoWriter writer) {
        if (obj.GetType() != typeof(ProtoCmd.PayForGoods)) { TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.PayForGoods), obj.GetType()); }
        uint tmp0 = obj.player_id;
        P::ProtoWriter.WriteFieldHeader(1, P::WireType.Variant, writer);
        P::ProtoWriter.WriteUInt32(tmp0, writer);
        uint tmp1 = obj.platform_id;
        P::ProtoWriter.WriteFieldHeader(2, P::WireType.Variant, writer);
        P::ProtoWriter.WriteUInt32(tmp1, writer);
        uint tmp2 = obj.goods_id;
        P::ProtoWriter.WriteFieldHeader(3, P::WireType.Variant, writer);
        P::ProtoWriter.WriteUInt32(tmp2, writer);
        uint tmp3 = obj.goods_num;
        if (tmp3 != (uint)0) {
            P::ProtoWriter.WriteFieldHeader(4, P::WireType.Variant, writer);
            P::ProtoWriter.WriteUInt32(tmp3, writer);
        }
        uint tmp4 = obj.rmb;
        // For example rmb = 0 emits nothing at all, while rmb = 300 emits header (5<<3)|0 = 40
        // followed by the two varint bytes of 300.
        if (tmp4 != (uint)0) {
            P::ProtoWriter.WriteFieldHeader(5, P::WireType.Variant, writer);
            P::ProtoWriter.WriteUInt32(tmp4, writer);
        }
        uint tmp5 = obj.virtual_currency;
        if (tmp5 != (uint)0) {
            P::ProtoWriter.WriteFieldHeader(6, P::WireType.Variant, writer);
            P::ProtoWriter.WriteUInt32(tmp5, writer);
        }
        uint tmp6 = obj.actual_vc;
        if (tmp6 != (uint)0) {
            P::ProtoWriter.WriteFieldHeader(7, P::WireType.Variant, writer);
            P::ProtoWriter.WriteUInt32(tmp6, writer);
        }
        // Byte fields 8 to 11 are written as raw length-prefixed bytes, with no text encoding
        // applied here.
        byte[] tmp7 = obj.inner_order;
        if (tmp7 != null) {
            P::ProtoWriter.WriteFieldHeader(8, P::WireType.String, writer);
            P::ProtoWriter.WriteBytes(tmp7, writer);
        }
        byte[] tmp8 = obj.out_order;
        if (tmp8 != null) {
            P::ProtoWriter.WriteFieldHeader(9, P::WireType.String, writer);
            P::ProtoWriter.WriteBytes(tmp8, writer);
        }
        byte[] tmp9 = obj.ext_data;
        if (tmp9 != null) {
            P::ProtoWriter.WriteFieldHeader(10, P::WireType.String, writer);
            P::ProtoWriter.WriteBytes(tmp9, writer);
        }
        byte[] tmp10 = obj.notice_url;
        if (tmp10 != null) {
            P::ProtoWriter.WriteFieldHeader(11, P::WireType.String, writer);
            P::ProtoWriter.WriteBytes(tmp10, writer);
        }
        P::ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Maps fields 1 to 11 back to the members written above; scalar fields take the last value
    /// seen, while byte fields accumulate through AppendBytes.
    /// </summary>
    static ProtoCmd.PayForGoods Read(ProtoCmd.PayForGoods obj, P::ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            // The bytes variable is shared by cases 8 to 11 and only holds the result for the
            // field currently being read.
            byte[] bytes;
            switch (num) {
                case 1: {
                    if (obj == null) {
                        obj = new ProtoCmd.PayForGoods();
                        P::ProtoReader.NoteObject(obj, reader);
                    }
                    obj.player_id = reader.ReadUInt32(); 
                } break;
                case 2: {
                    if (obj == null) {
                        obj = new ProtoCmd.PayForGoods();
                        P::ProtoReader.NoteObject(obj, reader);
                    }
                    obj.platform_id = reader.ReadUInt32(); 
                } break;
                case 3: {
                    if (obj == null) {
                        obj = new ProtoCmd.PayForGoods();
                        P::ProtoReader.NoteObject(obj, reader);
                    }
                    obj.goods_id = reader.ReadUInt32(); 
                } break;
                case 4: {
                    if (obj == null) {
                        obj = new ProtoCmd.PayForGoods();
                        P::ProtoReader.NoteObject(obj, reader);
                    }
                    obj.goods_num = reader.ReadUInt32(); 
                } break;
                case 5: {
                    if (obj == null) {
                        obj = new ProtoCmd.PayForGoods();
                        P::ProtoReader.NoteObject(obj, reader);
                    }
                    obj.rmb = reader.ReadUInt32(); 
                } break;
                case 6: {
                    if (obj == null) {
                        obj = new ProtoCmd.PayForGoods();
                        P::ProtoReader.NoteObject(obj, reader);
                    }
                    obj.virtual_currency = reader.ReadUInt32(); 
                } break;
                case 7: {
                    if (obj == null) {
                        obj = new ProtoCmd.PayForGoods();
                        P::ProtoReader.NoteObject(obj, reader);
                    }
                    obj.actual_vc = reader.ReadUInt32(); 
                } break;
                case 8: {
                    if (obj == null) {
                        obj = new ProtoCmd.PayForGoods();
                        P::ProtoReader.NoteObject(obj, reader);
                    }
                    // inner_order keeps its existing contents as a prefix, so reading into a
                    // reused PayForGoods extends the array rather than replacing it.
                    bytes = P::ProtoReader.AppendBytes(obj.inner_order, reader);
                    if (bytes != null) obj.inner_order = bytes;
                } break;
                case 9: {
                    if (obj == null) {
                        obj = new ProtoCmd.PayForGoods();
                        P::ProtoReader.NoteObject(obj, reader);
                    }
                    bytes = P::ProtoReader.AppendBytes(obj.out_order, reader);
                    if (bytes != null) obj.out_order = bytes;
                } break;
                case 10: {
                    if (obj == null) {
                        obj = new ProtoCmd.PayForGoods();
                        P::ProtoReader.NoteObject(obj, reader);
                    }
                    bytes = P::ProtoReader.AppendBytes(obj.ext_data, reader);
                    if (bytes != null) obj.ext_data = bytes;
                } break;
                case 11: {
                    if (obj == null) {
                        obj = new ProtoCmd.PayForGoods();
                        P::ProtoReader.NoteObject(obj, reader);
                    }
                    bytes = P::ProtoReader.AppendBytes(obj.notice_url, reader);
                    if (bytes != null) obj.notice_url = bytes;
                } break;
                default: {
                    if (obj == null) {
                        obj = new ProtoCmd.PayForGoods();
                        P::ProtoReader.NoteObject(obj, reader);
                    }
                    // Fields beyond 11 go to extension data and are re-emitted by Write after
                    // notice_url.
                    reader.AppendExtensionData(obj);
                } break;
            }
        }
        if (obj == null) {
            obj = new ProtoCmd.PayForGoods();
            P::ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes pay_info as nested field 1 through the PayForGoods Write; a null pay_info leaves the
    /// message holding only its extension data.
    /// </summary>
    static void Write(ProtoCmd.ReqPayForGoodsCommand obj, P::ProtoWriter writer) {
        if (obj.GetType() != typeof(ProtoCmd.ReqPayForGoodsCommand)) { TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqPayForGoodsCommand), obj.GetType()); }
        ProtoCmd.PayForGoods tmp0 = obj.pay_info;
        if (tmp0 != null) {
            P::ProtoWriter.WriteFieldHeader(1, P::WireType.String, writer);
            P::SubItemToken token = P::ProtoWriter.StartSubItem(tmp0, writer);
            Write(tmp0, writer);
            P::ProtoWriter.EndSubItem(token, writer);
        }
        P::ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the command wrapper; the only known field is the nested PayForGoods.
    /// </summary>
    static ProtoCmd.ReqPayForGoodsCommand Read(ProtoCmd.ReqPayForGoodsCommand obj, P::ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                        obj = new ProtoCmd.ReqPayForGoodsCommand();
                        P::ProtoReader.NoteObject(obj, reader);
                    }
                    ProtoCmd.PayForGoods value;
                    // The existing pay_info is passed in so that a second field 1, or a Read into
                    // an already filled command, merges into the same PayForGoods rather than
                    // replacing it: scalars are overwritten and byte fields appended.
                    ProtoCmd.PayForGoods oldVal = obj.pay_info;
                    P::SubItemToken token = P::ProtoReader.StartSubItem(reader);
                    value = Read(oldVal, reader);
                    P::ProtoReader.EndSubItem(token, reader);
                    ProtoCmd.PayForGoods newVal = value;
                    // The PayForGoods Read shown above returns an instance in every path, so
                    // pay_info is set after any field 1.
                    if (newVal != null) obj.pay_info = newVal;
                } break;
                default: {
                    if (obj == null) {
                        obj = new ProtoCmd.ReqPayForGoodsCommand();
                        P::ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                } break;
            }
        }
        if (obj == null) {
            obj = new ProtoCmd.ReqPayForGoodsCommand();
            P::ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Uses the same layout as the request: pay_info as nested field 1, then any unknown fields.
    /// </summary>
    static void Write(ProtoCmd.RspPayForGoodsCommand obj, P::ProtoWriter writer) {
        if (obj.GetType() != typeof(ProtoCmd.RspPayForGoodsCommand)) { TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspPayForGoodsCommand), obj.GetType()); }
        ProtoCmd.PayForGoods tmp0 = obj.pay_info;
        if (tmp0 != null) {
            P::ProtoWriter.WriteFieldHeader(1, P::WireType.String, writer);
            P::SubItemToken token = P::ProtoWriter.StartSubItem(tmp0, writer);
            Write(tmp0, writer);
            P::ProtoWriter.EndSubItem(token, writer);
        }
        P::ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Uses the same merging read as the request command, so bytes written for one command can be
    /// decoded as the other.
    /// </summary>
    static ProtoCmd.RspPayForGoodsCommand Read(ProtoCmd.RspPayForGoodsCommand obj, P::ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                        obj = new ProtoCmd.RspPayForGoodsCommand();
                        P::ProtoReader.NoteObject(obj, reader);
                    }
                    ProtoCmd.PayForGoods value;
                    ProtoCmd.PayForGoods oldVal = obj.pay_info;
                    P::SubItemToken token = P::ProtoReader.StartSubItem(reader);
                    value = Read(oldVal, reader);
                    P::ProtoReader.EndSubItem(token, reader);
                    ProtoCmd.PayForGoods newVal = value;
                    if (newVal != null) obj.pay_info = newVal;
                } break;
                default: {
                    if (obj == null) {
                        obj = new ProtoCmd.RspPayForGoodsCommand();
                        P::ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                } break;
            }
        }
        if (obj == null) {
            obj = new ProtoCmd.RspPayForGoodsCommand();
            P::ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
}
