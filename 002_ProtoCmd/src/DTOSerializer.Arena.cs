/*
 * Converts several activity and arena message types to and from the protocol buffer wire format
 * through protobuf-net's low-level ProtoReader and ProtoWriter, using static Read and Write
 * overloads chosen by parameter type. Each Write emits scalar fields only when they differ from
 * their defaults, writes list items as length-prefixed sub-messages through the matching Write
 * overload, and ends with any unknown fields kept on the object. Each Read loops over field
 * headers until the reader reports none, creates its target lazily, and registers it with the
 * reader. It sends each known field number to the member it fills and hands unknown numbers to
 * extension storage. Nested items are read by another Read overload placed between StartSubItem
 * and EndSubItem, which must be called in that order around it.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
using ProtoCmd;
public sealed partial class DTOSerializer : TypeModel
{
    /// <summary>
    /// Merges fields from source into the given ActivityData, or into a new one when null is
    /// passed, and returns it. Field numbers 1 through 12 map to members and any other number is
    /// kept as extension data.
    /// </summary>
    private static ActivityData Read(ActivityData _, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, or 0 at the end of the message or of the
        // current sub-item, which ends the loop. A scalar field that appears twice is simply
        // overwritten by the later value.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    // Every case creates the object only when none exists yet, and NoteObject
                    // registers it with the reader before any member is set, so the reader knows
                    // the instance being filled.
                    if (_ == null) { ActivityData __ = new ActivityData(); ProtoReader.NoteObject(__, source); _ = __; }
                    // activity_id, type and cur_value are plain unsigned varints.
                    _.activity_id = source.ReadUInt32();
                    continue;
                case 2:
                    if (_ == null) { ActivityData __ = new ActivityData(); ProtoReader.NoteObject(__, source); _ = __; }
                    _.notify = source.ReadBoolean();
                    continue;
                case 3:
                    if (_ == null) { ActivityData __ = new ActivityData(); ProtoReader.NoteObject(__, source); _ = __; }
                    _.type = source.ReadUInt32();
                    continue;
                case 4:
                    if (_ == null) { ActivityData __ = new ActivityData(); ProtoReader.NoteObject(__, source); _ = __; }
                    // A length-delimited string; field numbers 4 through 7 all follow this same
                    // read-then-assign pattern.
                    string title = source.ReadString();
                    if (title != null) // don't stomp existing strings with a null value
                    {
                         _.title = title;
                    }
                    continue;
                case 5:
                    if (_ == null) { ActivityData __ = new ActivityData(); ProtoReader.NoteObject(__, source); _ = __; }
                    string desc = source.ReadString();
                    if (desc != null) // don't stomp existing strings with a null value
                    {
                         _.desc = desc;
                    }
                    continue;
                case 6:
                    if (_ == null) { ActivityData __ = new ActivityData(); ProtoReader.NoteObject(__, source); _ = __; }
                    string start_time = source.ReadString();
                    if (start_time != null) // don't stomp existing strings with a null value
                    {
                         _.start_time = start_time;
                    }
                    continue;
                case 7:
                    if (_ == null) { ActivityData __ = new ActivityData(); ProtoReader.NoteObject(__, source); _ = __; }
                    string end_time = source.ReadString();
                    if (end_time != null) // don't stomp existing strings with a null value
                    {
                         _.end_time = end_time;
                    }
                    continue;
                case 8:
                    if (_ == null) { ActivityData __ = new ActivityData(); ProtoReader.NoteObject(__, source); _ = __; }
                    List<ActivityElement> elements = _.elements;
                    if (elements == null) elements = new List<ActivityElement>();
                    // fieldNumber holds 8, so TryReadFieldHeader keeps the do/while going only
                    // while the very next header is field 8 again. For example, three consecutive
                    // field-8 entries are read in one pass, while a field-8 entry that comes after
                    // some other field re-enters this case.
                    int fieldNumber = source.FieldNumber;
                    // StartSubItem and EndSubItem confine the nested ActivityElement Read to this
                    // entry's length prefix, and passing null makes that Read create a fresh
                    // element for each entry.
                    do { SubItemToken token = ProtoReader.StartSubItem(source); ActivityElement element = Read((ActivityElement)null, source); ProtoReader.EndSubItem(token, source); elements.Add(element); } while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                case 9:
                    if (_ == null) { ActivityData __ = new ActivityData(); ProtoReader.NoteObject(__, source); _ = __; }
                    List<DoubleRewardActivity> double_reward_fb = _.double_reward_fb;
                    if (double_reward_fb == null) double_reward_fb = new List<DoubleRewardActivity>();
                    // Same run-reading scheme as field 8, here for repeated DoubleRewardActivity
                    // sub-messages on field 9.
                    int num3 = source.FieldNumber;
                    do { SubItemToken token = ProtoReader.StartSubItem(source); DoubleRewardActivity reward = Read((DoubleRewardActivity)null, source); ProtoReader.EndSubItem(token, source); double_reward_fb.Add(reward); } while (source.TryReadFieldHeader(num3));
                    continue;
                case 10:
                    if (_ == null) { ActivityData __ = new ActivityData(); ProtoReader.NoteObject(__, source); _ = __; }
                    // start_time_sec and end_time_sec are unsigned varints, separate from the
                    // string fields 6 and 7.
                    _.start_time_sec = source.ReadUInt32();
                    continue;
                case 11:
                    if (_ == null) { ActivityData __ = new ActivityData(); ProtoReader.NoteObject(__, source); _ = __; }
                    _.end_time_sec = source.ReadUInt32();
                    continue;
                case 12:
                    if (_ == null) { ActivityData __ = new ActivityData(); ProtoReader.NoteObject(__, source); _ = __; }
                    _.cur_value = source.ReadUInt32();
                    continue;
                default:
                    if (_ == null) { ActivityData __ = new ActivityData(); ProtoReader.NoteObject(__, source); _ = __; }
                    // Unknown fields are stored on the object so that a later Write can emit them
                    // again.
                    source.AppendExtensionData(_);
                    continue;
            }
        }
        // Reached even when the stream holds no fields at all, so an empty message still yields a
        // registered ActivityData with default members rather than null.
        if (_ == null) { ActivityData __ = new ActivityData(); ProtoReader.NoteObject(__, source); _ = __; }
        return _;
    }
    /// <summary>
    /// Writes field 1 element_id and field 2 status as unsigned varints. For example, element_id =
    /// 5 and status = 0 emit only the bytes 0x08 0x05, since the header for field 1 with varint
    /// wire type is (1 &lt;&lt; 3) | 0 = 8.
    /// </summary>
    private static void Write(ActivityElementStatus obj, ProtoWriter dest)
    {
        // The check compares exact types, so an instance of any derived type throws here instead
        // of being written as ActivityElementStatus.
        if(obj.GetType()!=typeof(ActivityElementStatus)) TypeModel.ThrowUnexpectedSubtype(typeof(ActivityElementStatus), obj.GetType());
        uint implValue = obj.element_id;
        // Zero is never written. A Read into a fresh object leaves the member at zero anyway, so
        // on the wire zero and absent look the same.
        if(implValue != default(uint))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(implValue, dest);
        }
        // implValue is reused for status because both members are uint.
        implValue = obj.status;
        if(implValue != default(uint))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(implValue, dest);
        }
        // Unknown fields captured by the default branch of Read are written after the known ones,
        // so a read-then-write round trip keeps fields this code does not name.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Fills element_id and status from fields 1 and 2 and keeps any other field as extension data.
    /// An empty sub-message still returns a new object with both members at 0.
    /// </summary>
    private static ActivityElementStatus Read(ActivityElementStatus _, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if (_ == null) { ActivityElementStatus __ = new ActivityElementStatus(); ProtoReader.NoteObject(__, source); _ = __; }
                    _.element_id = source.ReadUInt32();
                    continue;
                case 2:
                    if (_ == null) { ActivityElementStatus __ = new ActivityElementStatus(); ProtoReader.NoteObject(__, source); _ = __; }
                    _.status = source.ReadUInt32();
                    continue;
                default:
                    if (_ == null) { ActivityElementStatus __ = new ActivityElementStatus(); ProtoReader.NoteObject(__, source); _ = __; }
                    source.AppendExtensionData(_);
                    continue;
            }
        }
        if (_ == null) { ActivityElementStatus __ = new ActivityElementStatus(); ProtoReader.NoteObject(__, source); _ = __; }
        return _;
    }
    /// <summary>
    /// Writes fields 1 through 8 in ascending order: charid, four maxplayerrole strings, the
    /// players list, cooltime and rewardtime.
    /// </summary>
    private static void Write(ArenaOpenClientCmd obj, ProtoWriter dest)
    {
        if(obj.GetType()!=typeof(ArenaOpenClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ArenaOpenClientCmd), obj.GetType());
        int implValue = obj.charid;
        // A negative charid is still written, and protobuf encodes a negative int32 varint in ten
        // bytes.
        if(implValue != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(implValue, dest);
        }
        string implValue5 = obj.maxplayerrole1;
        // Null and empty strings are both omitted, so an empty maxplayerrole reaches a reader as
        // an absent field and a fresh object keeps its default string.
        if(implValue5 != null && implValue5 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(implValue5, dest);
        }
        string implValue6 = obj.maxplayerrole2;
        if(implValue6 != null && implValue6 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(implValue6, dest);
        }
        string implValue7 = obj.maxplayerrole3;
        if(implValue7 != null && implValue7 != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(implValue7, dest);
        }
        string implValue8 = obj.maxplayerrole4;
        if(implValue8 != null && implValue8 != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(implValue8, dest);
        }
        List<ArenaPlayerData> arenaPlayerDataList = obj.players;
        if(arenaPlayerDataList != null)
        {
            // Each player becomes its own field-6 entry with header byte (6 << 3) | 2 = 0x32. An
            // empty list writes nothing, exactly like a null one.
            foreach(ArenaPlayerData item in arenaPlayerDataList)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                // StartSubItem and EndSubItem wrap the nested Write so the player's bytes are
                // emitted with their length prefix; EndSubItem must be given the token that
                // StartSubItem returned.
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                // Overload resolution picks the Write for ArenaPlayerData from the static type of
                // item.
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        // cooltime and rewardtime follow the same skip-on-zero rule as charid, on fields 7 and 8.
        int implValue9 = obj.cooltime;
        if(implValue9 != default(int))
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(implValue9, dest);
        }
        int implValue10 = obj.rewardtime;
        if(implValue10 != default(int))
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(implValue10, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Mirrors the Write above: fields 1, 7 and 8 are int32 varints, 2 through 5 are strings, and 6
    /// repeats ArenaPlayerData sub-messages.
    /// </summary>
    private static ArenaOpenClientCmd Read(ArenaOpenClientCmd _, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if (_ == null) { ArenaOpenClientCmd __ = new ArenaOpenClientCmd(); ProtoReader.NoteObject(__, source); _ = __; }
                    _.charid = source.ReadInt32();
                    continue;
                case 2:
                    if (_ == null) { ArenaOpenClientCmd __ = new ArenaOpenClientCmd(); ProtoReader.NoteObject(__, source); _ = __; }
                    string maxplayerrole1 = source.ReadString();
                    if (maxplayerrole1 != null) // don't stomp existing strings with a null value
                    {
                         _.maxplayerrole1 = maxplayerrole1;
                    }
                    continue;
                case 3:
                    if (_ == null) { ArenaOpenClientCmd __ = new ArenaOpenClientCmd(); ProtoReader.NoteObject(__, source); _ = __; }
                    string maxplayerrole2 = source.ReadString();
                    if (maxplayerrole2 != null) // don't stomp existing strings with a null value
                    {
                         _.maxplayerrole2 = maxplayerrole2;
                    }
                    continue;
                case 4:
                    if (_ == null) { ArenaOpenClientCmd __ = new ArenaOpenClientCmd(); ProtoReader.NoteObject(__, source); _ = __; }
                    string maxplayerrole3 = source.ReadString();
                    if (maxplayerrole3 != null) // don't stomp existing strings with a null value
                    {
                         _.maxplayerrole3 = maxplayerrole3;
                    }
                    continue;
                case 5:
                    if (_ == null) { ArenaOpenClientCmd __ = new ArenaOpenClientCmd(); ProtoReader.NoteObject(__, source); _ = __; }
                    string maxplayerrole4 = source.ReadString();
                    if (maxplayerrole4 != null) // don't stomp existing strings with a null value
                    {
                         _.maxplayerrole4 = maxplayerrole4;
                    }
                    continue;
                case 6:
                    if (_ == null) { ArenaOpenClientCmd __ = new ArenaOpenClientCmd(); ProtoReader.NoteObject(__, source); _ = __; }
                    List<ArenaPlayerData> players = _.players;
                    if (players == null) players = new List<ArenaPlayerData>();
                    // As with ActivityData elements, this run continues only while consecutive
                    // headers carry field 6, and each player is read fresh from null inside its
                    // own sub-item bounds.
                    int fieldNumber = source.FieldNumber;
                    do { SubItemToken token = ProtoReader.StartSubItem(source); ArenaPlayerData player = Read((ArenaPlayerData)null, source); ProtoReader.EndSubItem(token, source); players.Add(player); } while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                case 7:
                    if (_ == null) { ArenaOpenClientCmd __ = new ArenaOpenClientCmd(); ProtoReader.NoteObject(__, source); _ = __; }
                    _.cooltime = source.ReadInt32();
                    continue;
                case 8:
                    if (_ == null) { ArenaOpenClientCmd __ = new ArenaOpenClientCmd(); ProtoReader.NoteObject(__, source); _ = __; }
                    _.rewardtime = source.ReadInt32();
                    continue;
                default:
                    if (_ == null) { ArenaOpenClientCmd __ = new ArenaOpenClientCmd(); ProtoReader.NoteObject(__, source); _ = __; }
                    source.AppendExtensionData(_);
                    continue;
            }
        }
        // Ensures an ArenaOpenClientCmd is returned even when the payload carried no fields.
        if (_ == null) { ArenaOpenClientCmd __ = new ArenaOpenClientCmd(); ProtoReader.NoteObject(__, source); _ = __; }
        return _;
    }
    /// <summary>
    /// Writes four int32 varints on fields 1 through 4 and the getreward flag on field 5. A false
    /// flag is omitted, and true writes header 0x28, which is (5 &lt;&lt; 3) | 0, followed by 0x01.
    /// </summary>
    private static void Write(RankRewardClientCmd obj, ProtoWriter dest)
    {
        if(obj.GetType()!=typeof(RankRewardClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(RankRewardClientCmd), obj.GetType());
        int implValue = obj.gold;
        if(implValue != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(implValue, dest);
        }
        int implValue2 = obj.sprite;
        if(implValue2 != default(int))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(implValue2, dest);
        }
        int implValue3 = obj.ranking;
        if(implValue3 != default(int))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(implValue3, dest);
        }
        int implValue4 = obj.getnextreward;
        if(implValue4 != default(int))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(implValue4, dest);
        }
        bool implValue5 = obj.getreward;
        if(implValue5 != default(bool))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(implValue5, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Each of fields 1 through 5 overwrites its member in place, so reading into an existing
    /// object keeps any member that the stream does not mention.
    /// </summary>
    private static RankRewardClientCmd Read(RankRewardClientCmd _, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if (_ == null) { RankRewardClientCmd __ = new RankRewardClientCmd(); ProtoReader.NoteObject(__, source); _ = __; }
                    _.gold = source.ReadInt32();
                    continue;
                case 2:
                    if (_ == null) { RankRewardClientCmd __ = new RankRewardClientCmd(); ProtoReader.NoteObject(__, source); _ = __; }
                    _.sprite = source.ReadInt32();
                    continue;
                case 3:
                    if (_ == null) { RankRewardClientCmd __ = new RankRewardClientCmd(); ProtoReader.NoteObject(__, source); _ = __; }
                    _.ranking = source.ReadInt32();
                    continue;
                case 4:
                    if (_ == null) { RankRewardClientCmd __ = new RankRewardClientCmd(); ProtoReader.NoteObject(__, source); _ = __; }
                    _.getnextreward = source.ReadInt32();
                    continue;
                case 5:
                    if (_ == null) { RankRewardClientCmd __ = new RankRewardClientCmd(); ProtoReader.NoteObject(__, source); _ = __; }
                    // getreward is decoded from a varint on field 5, matching WriteBoolean in the
                    // Write above.
                    _.getreward = source.ReadBoolean();
                    continue;
                default:
                    if (_ == null) { RankRewardClientCmd __ = new RankRewardClientCmd(); ProtoReader.NoteObject(__, source); _ = __; }
                    source.AppendExtensionData(_);
                    continue;
            }
        }
        if (_ == null) { RankRewardClientCmd __ = new RankRewardClientCmd(); ProtoReader.NoteObject(__, source); _ = __; }
        return _;
    }
    /// <summary>
    /// The only known field is the repeated report list on field 1. With a null or empty list, the
    /// output holds nothing but any stored extension data, which may be zero bytes.
    /// </summary>
    private static void Write(RequestFightReportClientCmd obj, ProtoWriter dest)
    {
        if(obj.GetType()!=typeof(RequestFightReportClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(RequestFightReportClientCmd), obj.GetType());
        List<ArenaReportData> arenaReportDataList = obj.report;
        if(arenaReportDataList != null)
        {
            foreach(ArenaReportData item in arenaReportDataList)
            {
                // Header (1 << 3) | 2 = 0x0A marks each report entry as a length-delimited
                // sub-message written by the ArenaReportData overload.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// With no field-1 entries in the stream, the loop ends straight away and the final line
    /// returns a new, registered object.
    /// </summary>
    private static RequestFightReportClientCmd Read(RequestFightReportClientCmd _, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if (_ == null) { RequestFightReportClientCmd __ = new RequestFightReportClientCmd(); ProtoReader.NoteObject(__, source); _ = __; }
                    List<ArenaReportData> report = _.report;
                    if (report == null) report = new List<ArenaReportData>();
                    int fieldNumber = source.FieldNumber;
                    // Every entry in a run of field-1 headers is read as a separate
                    // ArenaReportData inside its own StartSubItem and EndSubItem pair.
                    do { SubItemToken token = ProtoReader.StartSubItem(source); ArenaReportData entry = Read((ArenaReportData)null, source); ProtoReader.EndSubItem(token, source); report.Add(entry); } while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                default:
                    if (_ == null) { RequestFightReportClientCmd __ = new RequestFightReportClientCmd(); ProtoReader.NoteObject(__, source); _ = __; }
                    source.AppendExtensionData(_);
                    continue;
            }
        }
        if (_ == null) { RequestFightReportClientCmd __ = new RequestFightReportClientCmd(); ProtoReader.NoteObject(__, source); _ = __; }
        return _;
    }
    /// <summary>
    /// Same shape as the fight report Write: each RankPlayData in players is written as a field-1
    /// sub-message, followed by extension data.
    /// </summary>
    private static void Write(RequestArenaRankClientCmd obj, ProtoWriter dest)
    {
        if(obj.GetType()!=typeof(RequestArenaRankClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(RequestArenaRankClientCmd), obj.GetType());
        List<RankPlayData> rankPlayDataList = obj.players;
        if(rankPlayDataList != null)
        {
            foreach(RankPlayData item in rankPlayDataList)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                // Calls the RankPlayData overload, which writes the nested fields between the
                // sub-item markers.
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads runs of field-1 RankPlayData sub-messages and keeps every other field as extension
    /// data.
    /// </summary>
    private static RequestArenaRankClientCmd Read(RequestArenaRankClientCmd _, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if (_ == null) { RequestArenaRankClientCmd __ = new RequestArenaRankClientCmd(); ProtoReader.NoteObject(__, source); _ = __; }
                    List<RankPlayData> players = _.players;
                    if (players == null) players = new List<RankPlayData>();
                    int fieldNumber = source.FieldNumber;
                    // The do/while reads at least one entry, because the case is entered only
                    // after a field-1 header has already been consumed.
                    do { SubItemToken token = ProtoReader.StartSubItem(source); RankPlayData player = Read((RankPlayData)null, source); ProtoReader.EndSubItem(token, source); players.Add(player); } while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                default:
                    if (_ == null) { RequestArenaRankClientCmd __ = new RequestArenaRankClientCmd(); ProtoReader.NoteObject(__, source); _ = __; }
                    source.AppendExtensionData(_);
                    continue;
            }
        }
        if (_ == null) { RequestArenaRankClientCmd __ = new RequestArenaRankClientCmd(); ProtoReader.NoteObject(__, source); _ = __; }
        return _;
    }
    /// <summary>
    /// Writes groupid on field 1 as an unsigned varint and agree on field 2 as a boolean. A zero
    /// groupid and a false agree both produce no bytes.
    /// </summary>
    private static void Write(ArenaFightPlayerClientCmd obj, ProtoWriter dest)
    {
        if(obj.GetType()!=typeof(ArenaFightPlayerClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ArenaFightPlayerClientCmd), obj.GetType());
        uint implValue = obj.groupid;
        if(implValue != default(uint))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(implValue, dest);
        }
        bool implValue2 = obj.agree;
        if(implValue2 != default(bool))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(implValue2, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Fills groupid and agree from fields 1 and 2; any other field number goes to extension
    /// storage.
    /// </summary>
    private static ArenaFightPlayerClientCmd Read(ArenaFightPlayerClientCmd _, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if (_ == null) { ArenaFightPlayerClientCmd __ = new ArenaFightPlayerClientCmd(); ProtoReader.NoteObject(__, source); _ = __; }
                    _.groupid = source.ReadUInt32();
                    continue;
                case 2:
                    if (_ == null) { ArenaFightPlayerClientCmd __ = new ArenaFightPlayerClientCmd(); ProtoReader.NoteObject(__, source); _ = __; }
                    _.agree = source.ReadBoolean();
                    continue;
                default:
                    if (_ == null) { ArenaFightPlayerClientCmd __ = new ArenaFightPlayerClientCmd(); ProtoReader.NoteObject(__, source); _ = __; }
                    source.AppendExtensionData(_);
                    continue;
            }
        }
        if (_ == null) { ArenaFightPlayerClientCmd __ = new ArenaFightPlayerClientCmd(); ProtoReader.NoteObject(__, source); _ = __; }
        return _;
    }
    /// <summary>
    /// Writes type as a signed varint on field 1 and firend as an unsigned varint on field 2. For
    /// example, type = 2 and firend = 0 emit only 0x08 0x02.
    /// </summary>
    private static void Write(AddArenaPlayerClientCmd obj, ProtoWriter dest)
    {
        if(obj.GetType()!=typeof(AddArenaPlayerClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(AddArenaPlayerClientCmd), obj.GetType());
        int implValue = obj.type;
        if(implValue != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(implValue, dest);
        }
        uint implValue2 = obj.firend;
        if(implValue2 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(implValue2, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes type with ReadInt32 and firend with ReadUInt32 so each matches the writer call used
    /// for its field.
    /// </summary>
    private static AddArenaPlayerClientCmd Read(AddArenaPlayerClientCmd _, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if (_ == null) { AddArenaPlayerClientCmd __ = new AddArenaPlayerClientCmd(); ProtoReader.NoteObject(__, source); _ = __; }
                    _.type = source.ReadInt32();
                    continue;
                case 2:
                    if (_ == null) { AddArenaPlayerClientCmd __ = new AddArenaPlayerClientCmd(); ProtoReader.NoteObject(__, source); _ = __; }
                    _.firend = source.ReadUInt32();
                    continue;
                default:
                    if (_ == null) { AddArenaPlayerClientCmd __ = new AddArenaPlayerClientCmd(); ProtoReader.NoteObject(__, source); _ = __; }
                    source.AppendExtensionData(_);
                    continue;
            }
        }
        // Ensures an AddArenaPlayerClientCmd is returned even when the payload carried no fields.
        if (_ == null) { AddArenaPlayerClientCmd __ = new AddArenaPlayerClientCmd(); ProtoReader.NoteObject(__, source); _ = __; }
        return _;
    }
}
