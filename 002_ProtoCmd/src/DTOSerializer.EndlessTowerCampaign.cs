/*
 * Converts the endless tower, camp campaign, game timer and auto fight messages to and from the
 * protobuf wire format through protobuf-net's ProtoWriter and ProtoReader, as one part of the
 * partial DTOSerializer type model. Each message type has a static Write overload that emits its
 * fields in tag order, and a static Read overload that loops over incoming field headers. Overload
 * resolution on the argument type picks the matching pair, including for nested list elements.
 * Tags and wire types here must match the ProtoMember attributes on the message classes, so the
 * two change together. Unknown fields found by Read go into the object's extension data, and Write
 * appends them after the known fields, so they survive a round trip.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoCmd;

public sealed partial class DTOSerializer : TypeModel
{
    /// <summary>
    /// Builds a ReqBuyBuffCmd from the reader, or fills the instance passed in, reading tag 1 as an
    /// unsigned varint into buff_id.
    /// </summary>
    private static ReqBuyBuffCmd Read(ReqBuyBuffCmd obj, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns the next field number, and 0 once the current message or
        // sub-item has no more fields, which ends the loop.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The instance is created only when the first field arrives, and NoteObject registers
            // it with the reader so references to it can be tracked.
            if (obj == null)
            {
                obj = new ReqBuyBuffCmd();
                ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    obj.buff_id = reader.ReadUInt32();
                    break;
                // A tag with no case is stored in the object's extension data instead of being
                // dropped, so a later Write can emit it again.
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty message reaches this point with obj still null; creating the instance here
        // means the caller gets an object with default values, not null.
        if (obj == null)
        {
            obj = new ReqBuyBuffCmd();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes timer_id as tag 1 and left_time as tag 2, both as varints and both unconditionally
    /// because the class marks them required. A left_time of 0 still takes two bytes: one header
    /// byte (2 shifted left by 3, wire type 0, giving 16) and one value byte.
    /// </summary>
    private static void Write(SyncGameTimerCmd obj, ProtoWriter writer)
    {
        // obj must be exactly this type and must not be null: GetType on a null obj throws
        // NullReferenceException, and a subclass instance goes to ThrowUnexpectedSubtype.
        if (obj.GetType() != typeof(SyncGameTimerCmd))
        {
            ThrowUnexpectedSubtype(typeof(SyncGameTimerCmd), obj.GetType());
        }
        // Each value is preceded by its own header carrying the tag and wire type, and the two
        // calls must stay in this order.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(obj.timer_id, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(obj.left_time, writer);
        // Extension data captured by an earlier Read is written after the known fields.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirrors the Write above, assigning tag 1 to timer_id and tag 2 to left_time in whatever
    /// order they arrive. If a tag repeats, the later value overwrites the earlier one.
    /// </summary>
    private static SyncGameTimerCmd Read(SyncGameTimerCmd obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new SyncGameTimerCmd();
                ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    obj.timer_id = reader.ReadUInt32();
                    break;
                case 2:
                    obj.left_time = reader.ReadUInt32();
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new SyncGameTimerCmd();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes the single required timer_id as tag 1, so a zero id is still sent.
    /// </summary>
    private static void Write(DelGameTimerCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(DelGameTimerCmd))
        {
            ThrowUnexpectedSubtype(typeof(DelGameTimerCmd), obj.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(obj.timer_id, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads tag 1 into timer_id. A message without tag 1 yields an object whose timer_id is 0.
    /// </summary>
    private static DelGameTimerCmd Read(DelGameTimerCmd obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new DelGameTimerCmd();
                ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    obj.timer_id = reader.ReadUInt32();
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new DelGameTimerCmd();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// is_open goes out as tag 1 through WriteBoolean, which encodes it as a varint 1 or 0. false
    /// is still sent because the field is required.
    /// </summary>
    private static void Write(OpenAutoFightCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(OpenAutoFightCmd))
        {
            ThrowUnexpectedSubtype(typeof(OpenAutoFightCmd), obj.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(obj.is_open, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// ReadBoolean turns the tag 1 varint back into is_open, and any other tag goes to extension
    /// data.
    /// </summary>
    private static OpenAutoFightCmd Read(OpenAutoFightCmd obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new OpenAutoFightCmd();
                ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    obj.is_open = reader.ReadBoolean();
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new OpenAutoFightCmd();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// begin and end are optional, so each is written only when non-zero. With begin 0 and end 20,
    /// only tag 2 is emitted, and Read then leaves begin at its default 0, which reproduces the
    /// same values.
    /// </summary>
    private static void Write(ReqEndLessTowerRankClientCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ReqEndLessTowerRankClientCmd))
        {
            ThrowUnexpectedSubtype(typeof(ReqEndLessTowerRankClientCmd), obj.GetType());
        }
        uint begin = obj.begin;
        if (begin != 0u)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(begin, writer);
        }
        uint end = obj.end;
        if (end != 0u)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(end, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Tag 1 fills begin and tag 2 fills end. A tag that is absent leaves its member at 0, matching
    /// what Write omits.
    /// </summary>
    private static ReqEndLessTowerRankClientCmd Read(ReqEndLessTowerRankClientCmd obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new ReqEndLessTowerRankClientCmd();
                ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    obj.begin = reader.ReadUInt32();
                    break;
                case 2:
                    obj.end = reader.ReadUInt32();
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new ReqEndLessTowerRankClientCmd();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes begin as tag 1 when it is non-zero, then each entry of data as its own tag 2 record.
    /// A list of three entries produces three tag 2 headers, and an empty list produces none.
    /// </summary>
    private static void Write(RspEndLessTowerRankClientCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(RspEndLessTowerRankClientCmd))
        {
            ThrowUnexpectedSubtype(typeof(RspEndLessTowerRankClientCmd), obj.GetType());
        }
        uint begin = obj.begin;
        if (begin != 0u)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(begin, writer);
        }
        List<EndLessTowerRankData> data = obj.data;
        if (data != null)
        {
            // Each entry is length-delimited. StartSubItem reserves the length prefix, the
            // EndLessTowerRankData overload of Write fills the body, and EndSubItem closes it
            // using the token from the matching StartSubItem, so the three calls must stay paired
            // in this order.
            foreach (EndLessTowerRankData item in data)
            {
                // WireType.String marks a length-delimited field, which a nested message needs so
                // the reader knows where the entry ends.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads begin from tag 1 and appends every tag 2 record to data in arrival order.
    /// </summary>
    private static RspEndLessTowerRankClientCmd Read(RspEndLessTowerRankClientCmd obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new RspEndLessTowerRankClientCmd();
                ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    obj.begin = reader.ReadUInt32();
                    break;
                case 2:
                {
                    // data returns the object's own list, created with the object, so the Add
                    // below fills the message in place and keeps any entries the list already
                    // held.
                    List<EndLessTowerRankData> list = obj.data;
                    if (list == null)
                    {
                        list = new List<EndLessTowerRankData>();
                    }
                    // The tag of the current header is saved so the loop below can keep reading
                    // entries while the next header repeats it.
                    int fieldNumber = reader.FieldNumber;
                    // TryReadFieldHeader consumes the next header only when it is tag 2 again;
                    // otherwise it leaves the header for the outer while. Tag 2 entries split up
                    // by other fields still land in the same list, because case 2 is reached
                    // again.
                    do
                    {
                        // StartSubItem limits reading to this entry's length, and EndSubItem moves
                        // the reader past the entry's end.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing null makes the element Read create a fresh EndLessTowerRankData
                        // for each entry instead of reusing one.
                        EndLessTowerRankData item = Read((EndLessTowerRankData)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new RspEndLessTowerRankClientCmd();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Uses the same layout as RspEndLessTowerRankClientCmd: begin as tag 1 only when non-zero,
    /// then one length-delimited tag 2 record per data entry.
    /// </summary>
    private static void Write(RspLocalEndLessTowerRankClientCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(RspLocalEndLessTowerRankClientCmd))
        {
            ThrowUnexpectedSubtype(typeof(RspLocalEndLessTowerRankClientCmd), obj.GetType());
        }
        uint begin = obj.begin;
        if (begin != 0u)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(begin, writer);
        }
        List<EndLessTowerRankData> data = obj.data;
        if (data != null)
        {
            foreach (EndLessTowerRankData item in data)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Parses the same layout as the other rank response, appending tag 2 entries to data in
    /// arrival order.
    /// </summary>
    private static RspLocalEndLessTowerRankClientCmd Read(RspLocalEndLessTowerRankClientCmd obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new RspLocalEndLessTowerRankClientCmd();
                ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    obj.begin = reader.ReadUInt32();
                    break;
                case 2:
                {
                    List<EndLessTowerRankData> list = obj.data;
                    if (list == null)
                    {
                        list = new List<EndLessTowerRankData>();
                    }
                    // The do-while consumes consecutive tag 2 headers itself, and the first header
                    // with a different tag is left for the outer loop.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        EndLessTowerRankData item = Read((EndLessTowerRankData)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new RspLocalEndLessTowerRankClientCmd();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// factionType is optional and sent as tag 1 only when non-zero. A zero value produces a
    /// message that holds nothing but any extension data.
    /// </summary>
    private static void Write(ReqCampaignChangeCampClientCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ReqCampaignChangeCampClientCmd))
        {
            ThrowUnexpectedSubtype(typeof(ReqCampaignChangeCampClientCmd), obj.GetType());
        }
        uint factionType = obj.factionType;
        if (factionType != 0u)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(factionType, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads tag 1 into factionType. Without it the value stays 0, the same result Write gives for
    /// 0.
    /// </summary>
    private static ReqCampaignChangeCampClientCmd Read(ReqCampaignChangeCampClientCmd obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new ReqCampaignChangeCampClientCmd();
                ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    obj.factionType = reader.ReadUInt32();
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new ReqCampaignChangeCampClientCmd();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes each CampCampaignData entry of data as its own length-delimited tag 1 record. The
    /// message has no scalar member, so an empty list yields an empty body apart from extension
    /// data.
    /// </summary>
    private static void Write(RspCampaignChangeCampClietCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(RspCampaignChangeCampClietCmd))
        {
            ThrowUnexpectedSubtype(typeof(RspCampaignChangeCampClietCmd), obj.GetType());
        }
        List<CampCampaignData> data = obj.data;
        if (data != null)
        {
            foreach (CampCampaignData item in data)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                // Resolves to the CampCampaignData overload of Write, between the sub-item start
                // and end that frame its length.
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Here the list uses tag 1, not tag 2. Entries are appended to data in arrival order, and each
    /// is parsed by the CampCampaignData overload of Read inside its own sub-item.
    /// </summary>
    private static RspCampaignChangeCampClietCmd Read(RspCampaignChangeCampClietCmd obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new RspCampaignChangeCampClietCmd();
                ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                {
                    List<CampCampaignData> list = obj.data;
                    if (list == null)
                    {
                        list = new List<CampCampaignData>();
                    }
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        CampCampaignData item = Read((CampCampaignData)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new RspCampaignChangeCampClietCmd();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// key and value are required and always written as tags 1 and 2, while dead_tm goes out as tag
    /// 3 only when non-zero. For example, key 5, value 0 and dead_tm 0 still emit tags 1 and 2 and
    /// nothing else.
    /// </summary>
    private static void Write(AttrInfo obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(AttrInfo))
        {
            ThrowUnexpectedSubtype(typeof(AttrInfo), obj.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(obj.key, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(obj.value, writer);
        uint deadTime = obj.dead_tm;
        if (deadTime != 0u)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(deadTime, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Fills key, value and dead_tm from tags 1 to 3. Absent tags leave those members at 0.
    /// </summary>
    private static AttrInfo Read(AttrInfo obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new AttrInfo();
                ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    obj.key = reader.ReadUInt32();
                    break;
                case 2:
                    obj.value = reader.ReadUInt32();
                    break;
                case 3:
                    obj.dead_tm = reader.ReadUInt32();
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new AttrInfo();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes the eight uint members as varints in tags 1 to 4 and 6 to 9, unconditionally because
    /// each is required. name goes under tag 5 only when the array is not null; a non-null empty
    /// array is still written, as a zero-length field.
    /// </summary>
    private static void Write(BattleScoreRankData obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(BattleScoreRankData))
        {
            ThrowUnexpectedSubtype(typeof(BattleScoreRankData), obj.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(obj.pid, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(obj.level, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(obj.win, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(obj.fight, writer);
        byte[] name = obj.name;
        if (name != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            // WriteBytes emits the length prefix followed by the raw bytes, with no text encoding
            // applied.
            ProtoWriter.WriteBytes(name, writer);
        }
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(obj.role, writer);
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(obj.pos, writer);
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(obj.vip, writer);
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(obj.max_win, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
