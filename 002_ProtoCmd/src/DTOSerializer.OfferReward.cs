/*
 * Encodes and decodes offer-reward and package command messages in the protobuf wire format, using
 * static Read and Write overloads on a partial TypeModel. Each overload is picked by its parameter
 * type, and nested messages recurse into the overload for their own type. Each Write first
 * requires the exact runtime type. It then emits only non-default fields in ascending field-number
 * order, wraps nested messages in StartSubItem/EndSubItem, and ends with the object's extension
 * data. Each Read loops over field headers and creates its target on the first field. It
 * dispatches by field number and keeps unknown fields as extension data. If no field arrives, it
 * still returns a new instance.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoCmd;

public sealed partial class DTOSerializer : TypeModel
{
    /// <summary>
    /// Decodes the refresh response: field 1 is merged into extra_data as a nested message, and
    /// field 2 is a repeated run of OfferRewardData items. A non-null obj passed in is filled in
    /// place rather than replaced.
    /// </summary>
    private static RspRefreshOfferRewardListClientCmd Read(RspRefreshOfferRewardListClientCmd obj, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Fields may arrive in any order and may repeat.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The instance is created lazily, on the first field that needs it, and
                    // registered with the reader through NoteObject. The same guard is repeated in
                    // every case so that no path touches a null obj.
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new RspRefreshOfferRewardListClientCmd(), source);
                    OfferRewardExtraData extra_data = obj.extra_data;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes. EndSubItem checks that the nested Read stopped exactly there and
                    // restores the outer limit, so the two calls must bracket the nested Read.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // The current extra_data is passed in, so a second occurrence of field 1
                    // merges into the same instance instead of discarding the first.
                    OfferRewardExtraData offerRewardExtraData = Read(extra_data, source);
                    ProtoReader.EndSubItem(token, source);
                    OfferRewardExtraData val = offerRewardExtraData;
                    // The field is assigned only when the nested Read returned a non-null value;
                    // otherwise the existing value is kept.
                    if (val != null)
                    {
                        obj.extra_data = val;
                        break;
                    }
                    break;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new RspRefreshOfferRewardListClientCmd(), source);
                    List<OfferRewardData> data = obj.data;
                    if (data == null)
                        data = new List<OfferRewardData>();
                    // The current field number is captured so that TryReadFieldHeader only accepts
                    // further headers with that same number.
                    num = source.FieldNumber;
                    // The outer loop has already consumed the first item's header, so the body
                    // must run before any test. For example, three adjacent field-2 items are read
                    // in three passes within one outer iteration. If a field-1 entry comes between
                    // them, the loop stops and this case is entered again later.
                    do
                    {
                        List<OfferRewardData> list = data;
                        token = ProtoReader.StartSubItem(source);
                        // Each element is decoded from null, so every list entry is a separate new
                        // OfferRewardData.
                        OfferRewardData item = Read((OfferRewardData) null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(num));
                    break;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new RspRefreshOfferRewardListClientCmd(), source);
                    // An unrecognised field, such as field 9, is kept raw in the object's
                    // extension store so that a later Write can emit it again.
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // A zero-length message reaches this point with obj still null. The method therefore never
        // returns null, even for empty input.
        if (obj == null)
            ProtoReader.NoteObject(obj = new RspRefreshOfferRewardListClientCmd(), source);
        return obj;
    }

    /// <summary>
    /// Encodes the single nested OfferRewardData as field 1. obj must be non-null, because GetType
    /// is called on it.
    /// </summary>
    private static void Write(UpdateOfferRewardDataClientCmd obj, ProtoWriter dest)
    {
        // Only the exact type passes this check; an instance of a derived class throws instead of
        // being written as the base type.
        if (((object) obj).GetType() != typeof (UpdateOfferRewardDataClientCmd))
            TypeModel.ThrowUnexpectedSubtype(typeof (UpdateOfferRewardDataClientCmd), ((object) obj).GetType());
        OfferRewardData data = obj.data;
        // A null data writes nothing, so reading the bytes back leaves data at whatever the
        // constructor sets.
        if (data != null)
        {
            // Field 1 with the length-delimited wire type gives the tag byte 0x0A, that is (1 <<
            // 3) | 2.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            // The length prefix is only settled at EndSubItem, so everything written between these
            // calls is counted as the nested message's body.
            SubItemToken token = ProtoWriter.StartSubItem(data, dest);
            Write(data, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        // Extension data kept by an earlier Read is emitted after the known fields, so unknown
        // fields survive a round trip.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes the counterpart of the Write above: field 1 is merged into data, and every other
    /// field number goes to extension data.
    /// </summary>
    private static UpdateOfferRewardDataClientCmd Read(
        UpdateOfferRewardDataClientCmd obj,
        ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new UpdateOfferRewardDataClientCmd(), source);
                source.AppendExtensionData(obj);
            }
            else
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new UpdateOfferRewardDataClientCmd(), source);
                OfferRewardData data = obj.data;
                SubItemToken token = ProtoReader.StartSubItem(source);
                // The existing data instance is passed down, so repeated field-1 entries merge
                // field by field instead of replacing each other.
                OfferRewardData offerRewardData = Read(data, source);
                ProtoReader.EndSubItem(token, source);
                OfferRewardData val = offerRewardData;
                if (val != null)
                    obj.data = val;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new UpdateOfferRewardDataClientCmd(), source);
        return obj;
    }

    /// <summary>
    /// Encodes extra_data as length-delimited field 1. It follows the same type-check, skip-on-null
    /// and extension-data order as the data command above.
    /// </summary>
    private static void Write(UpdateOfferRewardExtraDataClientCmd obj, ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof (UpdateOfferRewardExtraDataClientCmd))
            TypeModel.ThrowUnexpectedSubtype(typeof (UpdateOfferRewardExtraDataClientCmd), ((object) obj).GetType());
        OfferRewardExtraData extra_data = obj.extra_data;
        if (extra_data != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(extra_data, dest);
            Write(extra_data, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes field 1 into extra_data by merging into any existing instance. Any other field
    /// number goes to extension data.
    /// </summary>
    private static UpdateOfferRewardExtraDataClientCmd Read(
        UpdateOfferRewardExtraDataClientCmd obj,
        ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new UpdateOfferRewardExtraDataClientCmd(), source);
                source.AppendExtensionData(obj);
            }
            else
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new UpdateOfferRewardExtraDataClientCmd(), source);
                OfferRewardExtraData extra_data = obj.extra_data;
                SubItemToken token = ProtoReader.StartSubItem(source);
                OfferRewardExtraData offerRewardExtraData = Read(extra_data, source);
                ProtoReader.EndSubItem(token, source);
                OfferRewardExtraData val = offerRewardExtraData;
                if (val != null)
                    obj.extra_data = val;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new UpdateOfferRewardExtraDataClientCmd(), source);
        return obj;
    }

    /// <summary>
    /// Writes id as a varint under field 1 only when it is non-zero. For example, id 5 gives the
    /// bytes 0x08 0x05, while id 0 gives no bytes beyond any extension data.
    /// </summary>
    private static void Write(AcceptOfferRewardClientCmd obj, ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof (AcceptOfferRewardClientCmd))
            TypeModel.ThrowUnexpectedSubtype(typeof (AcceptOfferRewardClientCmd), ((object) obj).GetType());
        uint id = obj.id;
        if (id != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(id, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes field 1 into id; if the field appears more than once, the last value read wins. An
    /// absent field leaves id as the constructor left it.
    /// </summary>
    private static AcceptOfferRewardClientCmd Read(
        AcceptOfferRewardClientCmd obj,
        ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new AcceptOfferRewardClientCmd(), source);
                source.AppendExtensionData(obj);
            }
            else
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new AcceptOfferRewardClientCmd(), source);
                obj.id = source.ReadUInt32();
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new AcceptOfferRewardClientCmd(), source);
        return obj;
    }

    /// <summary>
    /// Uses the same wire layout as the accept command: one optional uint32 id under field 1,
    /// omitted when zero.
    /// </summary>
    private static void Write(TakeOfferRewardClientCmd obj, ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof (TakeOfferRewardClientCmd))
            TypeModel.ThrowUnexpectedSubtype(typeof (TakeOfferRewardClientCmd), ((object) obj).GetType());
        uint id = obj.id;
        if (id != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(id, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Mirrors the Write above. Only field 1 sets id, and the object is still created when the
    /// input holds no fields.
    /// </summary>
    private static TakeOfferRewardClientCmd Read(
        TakeOfferRewardClientCmd obj,
        ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new TakeOfferRewardClientCmd(), source);
                source.AppendExtensionData(obj);
            }
            else
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new TakeOfferRewardClientCmd(), source);
                obj.id = source.ReadUInt32();
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new TakeOfferRewardClientCmd(), source);
        return obj;
    }

    /// <summary>
    /// Writes playerid as varint field 1, skipping it when zero so the default costs no bytes.
    /// </summary>
    private static void Write(ReduceOfferRewardCDClientCmd obj, ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof (ReduceOfferRewardCDClientCmd))
            TypeModel.ThrowUnexpectedSubtype(typeof (ReduceOfferRewardCDClientCmd), ((object) obj).GetType());
        uint playerid = obj.playerid;
        if (playerid != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(playerid, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads field 1 into playerid; any other field number is kept as extension data rather than
    /// rejected.
    /// </summary>
    private static ReduceOfferRewardCDClientCmd Read(
        ReduceOfferRewardCDClientCmd obj,
        ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new ReduceOfferRewardCDClientCmd(), source);
                source.AppendExtensionData(obj);
            }
            else
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new ReduceOfferRewardCDClientCmd(), source);
                obj.playerid = source.ReadUInt32();
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new ReduceOfferRewardCDClientCmd(), source);
        return obj;
    }

    /// <summary>
    /// Same single-field layout as the CD command: playerid under field 1, omitted at zero.
    /// </summary>
    private static void Write(OfferRewardLuckDrawClientCmd obj, ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof (OfferRewardLuckDrawClientCmd))
            TypeModel.ThrowUnexpectedSubtype(typeof (OfferRewardLuckDrawClientCmd), ((object) obj).GetType());
        uint playerid = obj.playerid;
        if (playerid != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(playerid, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes playerid from field 1, and returns a fresh instance even for empty input.
    /// </summary>
    private static OfferRewardLuckDrawClientCmd Read(
        OfferRewardLuckDrawClientCmd obj,
        ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new OfferRewardLuckDrawClientCmd(), source);
                source.AppendExtensionData(obj);
            }
            else
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new OfferRewardLuckDrawClientCmd(), source);
                obj.playerid = source.ReadUInt32();
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new OfferRewardLuckDrawClientCmd(), source);
        return obj;
    }

    /// <summary>
    /// Writes up to three uint32 varints in field order 1, 2, 3, each skipped when zero. For
    /// example, type 2, value 0 and item_id 300 give 0x08 0x02, then 0x18 0xAC 0x02, because 300
    /// splits into the 7-bit groups 0x2C (with the continuation bit set) and 0x02.
    /// </summary>
    private static void Write(RspOfferRewardLuckDrawClientCmd obj, ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof (RspOfferRewardLuckDrawClientCmd))
            TypeModel.ThrowUnexpectedSubtype(typeof (RspOfferRewardLuckDrawClientCmd), ((object) obj).GetType());
        uint type = obj.type;
        if (type != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(type, dest);
        }
        uint num1 = obj.value;
        if (num1 != 0U)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(num1, dest);
        }
        uint item_id = obj.item_id;
        if (item_id != 0U)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(item_id, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Uses a switch rather than the single if/else because three field numbers are known. The
    /// fields may come in any order, and a zero value is indistinguishable from an absent field.
    /// </summary>
    private static RspOfferRewardLuckDrawClientCmd Read(
        RspOfferRewardLuckDrawClientCmd obj,
        ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new RspOfferRewardLuckDrawClientCmd(), source);
                    obj.type = source.ReadUInt32();
                    break;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new RspOfferRewardLuckDrawClientCmd(), source);
                    obj.value = source.ReadUInt32();
                    break;
                case 3:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new RspOfferRewardLuckDrawClientCmd(), source);
                    obj.item_id = source.ReadUInt32();
                    break;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new RspOfferRewardLuckDrawClientCmd(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new RspOfferRewardLuckDrawClientCmd(), source);
        return obj;
    }

    /// <summary>
    /// Writes thisid as varint field 1 and loc as length-delimited field 2, omitting a zero id or a
    /// null location.
    /// </summary>
    private static void Write(PackageItemLocation obj, ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof (PackageItemLocation))
            TypeModel.ThrowUnexpectedSubtype(typeof (PackageItemLocation), ((object) obj).GetType());
        uint thisid = obj.thisid;
        if (thisid != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(thisid, dest);
        }
        ItemLocation loc = obj.loc;
        if (loc != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(loc, dest);
            Write(loc, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes thisid directly and merges field 2 into the existing loc. Unknown fields go to
    /// extension data.
    /// </summary>
    private static PackageItemLocation Read(PackageItemLocation obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new PackageItemLocation(), source);
                    obj.thisid = source.ReadUInt32();
                    break;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new PackageItemLocation(), source);
                    ItemLocation loc = obj.loc;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // The current loc is passed in, so a second field-2 entry updates the same
                    // ItemLocation.
                    ItemLocation itemLocation = Read(loc, source);
                    ProtoReader.EndSubItem(token, source);
                    ItemLocation val = itemLocation;
                    // loc is overwritten only when the nested Read gives a non-null result.
                    if (val != null)
                    {
                        obj.loc = val;
                        break;
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new PackageItemLocation(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new PackageItemLocation(), source);
        return obj;
    }

    /// <summary>
    /// Writes three int32 varints (fields 1 to 3), then each list element as its own
    /// length-delimited field 4 with tag 0x22. WriteInt32 sign-extends negative values, so for
    /// example pkg_type -1 takes ten varint bytes.
    /// </summary>
    private static void Write(SortPackageClientCmd obj, ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof (SortPackageClientCmd))
            TypeModel.ThrowUnexpectedSubtype(typeof (SortPackageClientCmd), ((object) obj).GetType());
        int pkg_type = obj.pkg_type;
        if (pkg_type != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(pkg_type, dest);
        }
        int srt_type = obj.srt_type;
        if (srt_type != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(srt_type, dest);
        }
        int num = obj.num;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        List<ItemSerialize> data = obj.data;
        // A null list and an empty list both produce no field-4 bytes, so a reader cannot tell
        // them apart.
        if (data != null)
        {
            // Repeated fields are written unpacked: every element gets its own header and length
            // prefix.
            foreach (ItemSerialize itemSerialize in data)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(itemSerialize, dest);
                Write(itemSerialize, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes the three int32 fields and collects runs of field-4 ItemSerialize items. Each item
    /// is read into a new instance.
    /// </summary>
    private static SortPackageClientCmd Read(SortPackageClientCmd obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new SortPackageClientCmd(), source);
                    obj.pkg_type = source.ReadInt32();
                    break;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new SortPackageClientCmd(), source);
                    obj.srt_type = source.ReadInt32();
                    break;
                case 3:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new SortPackageClientCmd(), source);
                    obj.num = source.ReadInt32();
                    break;
                case 4:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new SortPackageClientCmd(), source);
                    List<ItemSerialize> data = obj.data;
                    if (data == null)
                        data = new List<ItemSerialize>();
                    // The field number is captured for the adjacency test in the do/while below.
                    num = source.FieldNumber;
                    // This loop consumes consecutive field-4 headers without returning to the
                    // outer switch. It must be a do/while because the first header is already
                    // read.
                    do
                    {
                        List<ItemSerialize> list = data;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        ItemSerialize item = Read((ItemSerialize) null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(num));
                    break;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new SortPackageClientCmd(), source);
                    // Unknown field numbers are kept as extension data so that they can be written
                    // out again.
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new SortPackageClientCmd(), source);
        return obj;
    }

    /// <summary>
    /// Writes pack_type and num as int32 varints under fields 1 and 2, skipping each when zero.
    /// </summary>
    private static void Write(SetPackageGridPackageClientCmd obj, ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof (SetPackageGridPackageClientCmd))
            TypeModel.ThrowUnexpectedSubtype(typeof (SetPackageGridPackageClientCmd), ((object) obj).GetType());
        int pack_type = obj.pack_type;
        if (pack_type != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(pack_type, dest);
        }
        int num = obj.num;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes fields 1 and 2. Later occurrences overwrite earlier ones, and a message with no
    /// fields still yields a new instance.
    /// </summary>
    private static SetPackageGridPackageClientCmd Read(
        SetPackageGridPackageClientCmd obj,
        ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new SetPackageGridPackageClientCmd(), source);
                    obj.pack_type = source.ReadInt32();
                    break;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new SetPackageGridPackageClientCmd(), source);
                    obj.num = source.ReadInt32();
                    break;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new SetPackageGridPackageClientCmd(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new SetPackageGridPackageClientCmd(), source);
        return obj;
    }

    /// <summary>
    /// Writes four int32 varints in field order 1 to 4 (money_type, pkg_type, num, ret), each
    /// skipped when zero. It then appends extension data.
    /// </summary>
    private static void Write(ExtendCapacityPackageClientCmd obj, ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof (ExtendCapacityPackageClientCmd))
            TypeModel.ThrowUnexpectedSubtype(typeof (ExtendCapacityPackageClientCmd), ((object) obj).GetType());
        int money_type = obj.money_type;
        if (money_type != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(money_type, dest);
        }
        int pkg_type = obj.pkg_type;
        if (pkg_type != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(pkg_type, dest);
        }
        int num = obj.num;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        // ret is handled like the other fields, so a zero ret is never sent and reads back as the
        // default.
        int ret = obj.ret;
        if (ret != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(ret, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
