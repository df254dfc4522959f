/*
 * Serializes and deserializes the arena, ranking and sacrifice-ranking messages to and from the
 * protobuf wire format, using protobuf-net's ProtoWriter and ProtoReader. Each message type has a
 * Write that emits its fields in field-number order and a Read that loops over incoming field
 * headers. Messages that hold lists run their element type's own Write or Read between
 * StartSubItem and EndSubItem calls. A Read creates its target object on the first field and
 * registers it with NoteObject, so a caller may pass an existing instance to update or null to get
 * a new one. Unrecognized fields are stored as extension data on read and emitted again at the end
 * of each Write, so they survive a read-write round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

public sealed partial class DTOSerializer : TypeModel
{
    /// <summary>
    /// Writes ArenaReturnMatch: each player as a length-delimited field 1 entry, then groupid as
    /// varint field 2 only when it is non-zero. obj must be non-null, because obj.GetType() is the
    /// first call.
    /// </summary>
    private static void Write(ProtoCmd.ArenaReturnMatch obj, ProtoWriter dest)
    {
        // Only the exact type is accepted, since this method knows only the fields of
        // ArenaReturnMatch itself; a derived instance is handed to ThrowUnexpectedSubtype instead.
        if (obj.GetType() != typeof(ProtoCmd.ArenaReturnMatch))
        {
            ThrowUnexpectedSubtype(typeof(ProtoCmd.ArenaReturnMatch), obj.GetType());
        }
        List<ProtoCmd.ArenaPlayerData> players = obj.players;
        // A null list writes nothing for field 1, and so does an empty list, so the output for the
        // two cases is byte-for-byte the same.
        if (players != null)
        {
            // Each element gets its own header, which is the non-packed repeated encoding. A null
            // element is not skipped: it reaches the nested Write, which dereferences it.
            foreach (ProtoCmd.ArenaPlayerData element in players)
            {
                // Field 1 with WireType.String is length-delimited, so its header byte is (1 << 3)
                // | 2 = 0x0A.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // StartSubItem and EndSubItem bracket the nested message so the writer can place
                // its byte length in front of it. The token ties each pair together, and nested
                // pairs must be ended in the reverse order they were started.
                SubItemToken token = ProtoWriter.StartSubItem(element, dest);
                Write(element, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        uint groupid = obj.groupid;
        // Zero is left off the wire. For example, groupid 300 writes header 0x10 followed by the
        // varint bytes 0xAC 0x02, while groupid 0 writes nothing at all.
        if (groupid != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(groupid, dest);
        }
        // Re-emits any unknown fields that Read captured, after the known fields.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads ArenaReturnMatch fields until ReadFieldHeader returns 0, which happens at the end of
    /// the stream or at the end of the enclosing sub-item. Passing null yields a new instance;
    /// passing an existing one updates it field by field.
    /// </summary>
    private static ProtoCmd.ArenaReturnMatch Read(ProtoCmd.ArenaReturnMatch obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (field == 2)
                {
                    // The instance is built on the first field seen, and NoteObject registers it
                    // with the reader before its fields are filled. The same guard repeats in
                    // every branch because any field may arrive first.
                    if (obj == null)
                    {
                        obj = new ProtoCmd.ArenaReturnMatch();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.groupid = source.ReadUInt32();
                }
                else
                {
                    if (obj == null)
                    {
                        obj = new ProtoCmd.ArenaReturnMatch();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // Field numbers other than 1 and 2 are stored as extension data rather than
                    // discarded, so Write can emit them later.
                    source.AppendExtensionData(obj);
                }
            }
            else
            {
                if (obj == null)
                {
                    obj = new ProtoCmd.ArenaReturnMatch();
                    ProtoReader.NoteObject(obj, source);
                }
                List<ProtoCmd.ArenaPlayerData> players = obj.players;
                if (players == null)
                {
                    players = new List<ProtoCmd.ArenaPlayerData>();
                }
                // Remembers the current field number so the loop below keeps reading while the
                // next header repeats it. For example, three adjacent field-1 players are read in
                // one pass, and TryReadFieldHeader leaves a different next header for the outer
                // loop.
                int num = source.FieldNumber;
                do
                {
                    List<ProtoCmd.ArenaPlayerData> obj2 = players;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // Each element is read starting from null, so it is always a new
                    // ArenaPlayerData, limited to the bytes of its own sub-item.
                    ProtoCmd.ArenaPlayerData value2 = Read((ProtoCmd.ArenaPlayerData)null, source);
                    ProtoReader.EndSubItem(token, source);
                    obj2.Add(value2);
                }
                while (source.TryReadFieldHeader(num));
            }
        }
        // A message with no fields at all still returns a new, registered instance rather than
        // null.
        if (obj == null)
        {
            obj = new ProtoCmd.ArenaReturnMatch();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes ArenaSomething's single int field, some, as varint field 1, and omits it when it is
    /// zero.
    /// </summary>
    private static void Write(ProtoCmd.ArenaSomething obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ProtoCmd.ArenaSomething))
        {
            ThrowUnexpectedSubtype(typeof(ProtoCmd.ArenaSomething), obj.GetType());
        }
        int some = obj.some;
        if (some != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // WriteInt32 sign-extends negative values. For example, some = -1 takes ten varint
            // bytes after header 0x08, while some = 1 takes one.
            ProtoWriter.WriteInt32(some, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads field 1 into some and keeps every other field as extension data.
    /// </summary>
    private static ProtoCmd.ArenaSomething Read(ProtoCmd.ArenaSomething obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (obj == null)
                {
                    obj = new ProtoCmd.ArenaSomething();
                    ProtoReader.NoteObject(obj, source);
                }
                // If field 1 appears more than once, each read overwrites the previous value, so
                // the last one in the stream wins.
                obj.some = source.ReadInt32();
            }
            else
            {
                if (obj == null)
                {
                    obj = new ProtoCmd.ArenaSomething();
                    ProtoReader.NoteObject(obj, source);
                }
                source.AppendExtensionData(obj);
            }
        }
        if (obj == null)
        {
            obj = new ProtoCmd.ArenaSomething();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes ArenaReslut. Unlike most messages here, win and addcredis are written even when zero,
    /// while the byte fields winer and loster are left out only when they are null.
    /// </summary>
    private static void Write(ProtoCmd.ArenaReslut obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ProtoCmd.ArenaReslut))
        {
            ThrowUnexpectedSubtype(typeof(ProtoCmd.ArenaReslut), obj.GetType());
        }
        int win = obj.win;
        // Written unconditionally, so win = 0 still produces the two bytes 0x08 0x00.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(win, dest);
        byte[] winer = obj.winer;
        // A null array writes nothing, but an empty array still writes header 0x12 followed by
        // length 0.
        if (winer != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteBytes(winer, dest);
        }
        byte[] loster = obj.loster;
        if (loster != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteBytes(loster, dest);
        }
        int addcredis = obj.addcredis;
        // The field 4 header is (4 << 3) | 0 = 0x20. Like win, addcredis is written
        // unconditionally.
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(addcredis, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads ArenaReslut: fields 1 and 4 are signed varints, fields 2 and 3 are byte arrays, and
    /// any other field number goes to extension data.
    /// </summary>
    private static ProtoCmd.ArenaReslut Read(ProtoCmd.ArenaReslut obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (obj == null)
                {
                    obj = new ProtoCmd.ArenaReslut();
                    ProtoReader.NoteObject(obj, source);
                }
                obj.win = source.ReadInt32();
            }
            else if (field == 2)
            {
                if (obj == null)
                {
                    obj = new ProtoCmd.ArenaReslut();
                    ProtoReader.NoteObject(obj, source);
                }
                // AppendBytes adds the incoming bytes to any array winer already holds. Reading
                // into a populated instance, or meeting field 2 twice, therefore concatenates the
                // bytes instead of replacing them. Only a non-null result is assigned.
                byte[] bytes = ProtoReader.AppendBytes(obj.winer, source);
                if (bytes != null)
                {
                    obj.winer = bytes;
                }
            }
            else if (field == 3)
            {
                if (obj == null)
                {
                    obj = new ProtoCmd.ArenaReslut();
                    ProtoReader.NoteObject(obj, source);
                }
                // Follows the same append rule as winer, applied to loster in field 3.
                byte[] loster = ProtoReader.AppendBytes(obj.loster, source);
                if (loster != null)
                {
                    obj.loster = loster;
                }
            }
            else if (field == 4)
            {
                if (obj == null)
                {
                    obj = new ProtoCmd.ArenaReslut();
                    ProtoReader.NoteObject(obj, source);
                }
                // Read as a signed varint, matching WriteInt32, so a negative addcredis
                // round-trips, for example -1 from its ten-byte form.
                obj.addcredis = source.ReadInt32();
            }
            else
            {
                if (obj == null)
                {
                    obj = new ProtoCmd.ArenaReslut();
                    ProtoReader.NoteObject(obj, source);
                }
                source.AppendExtensionData(obj);
            }
        }
        if (obj == null)
        {
            obj = new ProtoCmd.ArenaReslut();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes UpdateArenaGive as a repeated field 1 of ArenaGiveData sub-messages, followed by any
    /// extension data.
    /// </summary>
    private static void Write(ProtoCmd.UpdateArenaGive obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ProtoCmd.UpdateArenaGive))
        {
            ThrowUnexpectedSubtype(typeof(ProtoCmd.UpdateArenaGive), obj.GetType());
        }
        List<ProtoCmd.ArenaGiveData> giva_num = obj.giva_num;
        if (giva_num != null)
        {
            // Writes one length-delimited entry per element, in list order. A null or empty
            // giva_num produces no field 1 bytes.
            foreach (ProtoCmd.ArenaGiveData element in giva_num)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(element, dest);
                Write(element, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads UpdateArenaGive. Field 1 is the only known field, and every other field number becomes
    /// extension data.
    /// </summary>
    private static ProtoCmd.UpdateArenaGive Read(ProtoCmd.UpdateArenaGive obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (obj == null)
                {
                    obj = new ProtoCmd.UpdateArenaGive();
                    ProtoReader.NoteObject(obj, source);
                }
                source.AppendExtensionData(obj);
            }
            else
            {
                if (obj == null)
                {
                    obj = new ProtoCmd.UpdateArenaGive();
                    ProtoReader.NoteObject(obj, source);
                }
                List<ProtoCmd.ArenaGiveData> giva_num = obj.giva_num;
                if (giva_num == null)
                {
                    giva_num = new List<ProtoCmd.ArenaGiveData>();
                }
                // Adjacent field-1 entries are consumed together in this inner loop. A later,
                // non-adjacent field-1 entry comes back through the outer loop and enters this
                // branch again.
                int num = source.FieldNumber;
                do
                {
                    List<ProtoCmd.ArenaGiveData> obj2 = giva_num;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // Each ArenaGiveData is read starting from null, inside the bounds of its own
                    // sub-item.
                    ProtoCmd.ArenaGiveData value = Read((ProtoCmd.ArenaGiveData)null, source);
                    ProtoReader.EndSubItem(token, source);
                    obj2.Add(value);
                }
                while (source.TryReadFieldHeader(num));
            }
        }
        if (obj == null)
        {
            obj = new ProtoCmd.UpdateArenaGive();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes GiveArenaNumClientCmd with id always present as varint field 1, so an id of 0 still
    /// takes two bytes, 0x08 0x00.
    /// </summary>
    private static void Write(ProtoCmd.GiveArenaNumClientCmd obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ProtoCmd.GiveArenaNumClientCmd))
        {
            ThrowUnexpectedSubtype(typeof(ProtoCmd.GiveArenaNumClientCmd), obj.GetType());
        }
        uint id = obj.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(id, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads id from field 1 and keeps any other field as extension data. An empty input still
    /// returns a new instance.
    /// </summary>
    private static ProtoCmd.GiveArenaNumClientCmd Read(ProtoCmd.GiveArenaNumClientCmd obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (obj == null)
                {
                    obj = new ProtoCmd.GiveArenaNumClientCmd();
                    ProtoReader.NoteObject(obj, source);
                }
                // ReadUInt32 reads the varint as unsigned; for example, the bytes 0xAC 0x02 give
                // 300.
                obj.id = source.ReadUInt32();
            }
            else
            {
                if (obj == null)
                {
                    obj = new ProtoCmd.GiveArenaNumClientCmd();
                    ProtoReader.NoteObject(obj, source);
                }
                source.AppendExtensionData(obj);
            }
        }
        if (obj == null)
        {
            obj = new ProtoCmd.GiveArenaNumClientCmd();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes RankData. All six uint fields are emitted even when zero, and name (field 5) is
    /// written only when it is not null. For example, a default instance with a null name and no
    /// extension data takes 12 bytes: a one-byte header plus a one-byte zero for each field.
    /// </summary>
    private static void Write(ProtoCmd.RankData obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ProtoCmd.RankData))
        {
            ThrowUnexpectedSubtype(typeof(ProtoCmd.RankData), obj.GetType());
        }
        uint pid = obj.pid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(pid, dest);
        uint level = obj.level;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(level, dest);
        uint fight_power = obj.fight_power;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(fight_power, dest);
        uint vip = obj.vip;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(vip, dest);
        // name is a byte array, so no text encoding happens here. An empty array is still written,
        // with length 0.
        byte[] name = obj.name;
        if (name != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteBytes(name, dest);
        }
        uint role = obj.role;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(role, dest);
        uint pos = obj.pos;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(pos, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads RankData with one case per field number from 1 to 7. Each case creates the instance if
    /// needed, so the fields may arrive in any order.
    /// </summary>
    private static ProtoCmd.RankData Read(ProtoCmd.RankData obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new ProtoCmd.RankData();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.pid = source.ReadUInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new ProtoCmd.RankData();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.level = source.ReadUInt32();
                    break;
                case 3:
                    if (obj == null)
                    {
                        obj = new ProtoCmd.RankData();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.fight_power = source.ReadUInt32();
                    break;
                case 4:
                    if (obj == null)
                    {
                        obj = new ProtoCmd.RankData();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.vip = source.ReadUInt32();
                    break;
                case 5:
                {
                    if (obj == null)
                    {
                        obj = new ProtoCmd.RankData();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // AppendBytes concatenates the incoming bytes onto an existing name, so
                    // reading into a populated instance extends the name rather than replacing it.
                    byte[] bytes = ProtoReader.AppendBytes(obj.name, source);
                    if (bytes != null)
                    {
                        obj.name = bytes;
                    }
                    break;
                }
                case 6:
                    if (obj == null)
                    {
                        obj = new ProtoCmd.RankData();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.role = source.ReadUInt32();
                    break;
                case 7:
                    if (obj == null)
                    {
                        obj = new ProtoCmd.RankData();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.pos = source.ReadUInt32();
                    break;
                // Field numbers outside 1 to 7 are kept as extension data.
                default:
                    if (obj == null)
                    {
                        obj = new ProtoCmd.RankData();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new ProtoCmd.RankData();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes RankList: type always as varint field 1, then each RankData as its own
    /// length-delimited field 2 entry.
    /// </summary>
    private static void Write(ProtoCmd.RankList obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ProtoCmd.RankList))
        {
            ThrowUnexpectedSubtype(typeof(ProtoCmd.RankList), obj.GetType());
        }
        uint type = obj.type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(type, dest);
        List<ProtoCmd.RankData> data = obj.data;
        if (data != null)
        {
            // Each element's RankData Write runs inside its own sub-item, so its bytes (at least
            // 12, as shown for RankData) are preceded by their length.
            foreach (ProtoCmd.RankData element in data)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(element, dest);
                Write(element, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads RankList: field 1 sets type, field 2 entries are read as RankData, and other fields go
    /// to extension data.
    /// </summary>
    private static ProtoCmd.RankList Read(ProtoCmd.RankList obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (field == 2)
                {
                    if (obj == null)
                    {
                        obj = new ProtoCmd.RankList();
                        ProtoReader.NoteObject(obj, source);
                    }
                    List<ProtoCmd.RankData> data = obj.data;
                    if (data == null)
                    {
                        data = new List<ProtoCmd.RankData>();
                    }
                    // Consecutive field-2 entries are drained here by TryReadFieldHeader, which
                    // consumes the next header only when it is field 2 again.
                    int num = source.FieldNumber;
                    do
                    {
                        List<ProtoCmd.RankData> obj2 = data;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // RankData's Read starts from null, so each entry is a new object and is
                        // never merged into an earlier one.
                        ProtoCmd.RankData value = Read((ProtoCmd.RankData)null, source);
                        ProtoReader.EndSubItem(token, source);
                        obj2.Add(value);
                    }
                    while (source.TryReadFieldHeader(num));
                }
                else
                {
                    if (obj == null)
                    {
                        obj = new ProtoCmd.RankList();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                }
            }
            else
            {
                if (obj == null)
                {
                    obj = new ProtoCmd.RankList();
                    ProtoReader.NoteObject(obj, source);
                }
                obj.type = source.ReadUInt32();
            }
        }
        if (obj == null)
        {
            obj = new ProtoCmd.RankList();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes GetRankClientCmd. type is always present, while begin and end are written only when
    /// non-zero.
    /// </summary>
    private static void Write(ProtoCmd.GetRankClientCmd obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ProtoCmd.GetRankClientCmd))
        {
            ThrowUnexpectedSubtype(typeof(ProtoCmd.GetRankClientCmd), obj.GetType());
        }
        uint type = obj.type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(type, dest);
        // For example, type 1, begin 0 and end 20 write 0x08 0x01 and then 0x18 0x14, with no
        // field 2 at all.
        uint begin = obj.begin;
        if (begin != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(begin, dest);
        }
        uint end = obj.end;
        if (end != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(end, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads the three varint fields by number. A field missing from the input leaves that property
    /// as the instance already had it, or as constructed for a new instance.
    /// </summary>
    private static ProtoCmd.GetRankClientCmd Read(ProtoCmd.GetRankClientCmd obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new ProtoCmd.GetRankClientCmd();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.type = source.ReadUInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new ProtoCmd.GetRankClientCmd();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.begin = source.ReadUInt32();
                    break;
                case 3:
                    if (obj == null)
                    {
                        obj = new ProtoCmd.GetRankClientCmd();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.end = source.ReadUInt32();
                    break;
                default:
                    if (obj == null)
                    {
                        obj = new ProtoCmd.GetRankClientCmd();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // Any field number other than 1 to 3 is kept so that Write can append it
                    // again.
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new ProtoCmd.GetRankClientCmd();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes SacrificeRankData, skipping every field that holds its default value: zero numbers
    /// and a null or empty name.
    /// </summary>
    private static void Write(ProtoCmd.SacrificeRankData obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ProtoCmd.SacrificeRankData))
        {
            ThrowUnexpectedSubtype(typeof(ProtoCmd.SacrificeRankData), obj.GetType());
        }
        uint charid = obj.charid;
        if (charid != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(charid, dest);
        }
        string name = obj.name;
        // A null name and an empty name are both left off, so a reader sees field 2 in neither
        // case. A non-empty name is written with WriteString as UTF-8 text after its byte length.
        if (name != null && name != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(name, dest);
        }
        float fight = obj.fight;
        // fight is written as Fixed32, always four bytes after header 0x1D. The != 0f test also
        // drops -0f, which equals 0f, while NaN compares unequal to 0f and is written.
        if (fight != 0f)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(fight, dest);
        }
        uint edge = obj.edge;
        if (edge != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(edge, dest);
        }
        uint light_edge = obj.light_edge;
        if (light_edge != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(light_edge, dest);
        }
        uint career = obj.career;
        if (career != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(career, dest);
        }
        uint vip = obj.vip;
        if (vip != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(vip, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads SacrificeRankData: fields 1 and 4 to 7 are unsigned varints, field 2 is a string, and
    /// field 3 is a four-byte float.
    /// </summary>
    private static ProtoCmd.SacrificeRankData Read(ProtoCmd.SacrificeRankData obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new ProtoCmd.SacrificeRankData();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.charid = source.ReadUInt32();
                    break;
                case 2:
                {
                    if (obj == null)
                    {
                        obj = new ProtoCmd.SacrificeRankData();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // Only a non-null result from ReadString replaces name; otherwise the existing
                    // value stays.
                    string text = source.ReadString();
                    if (text != null)
                    {
                        obj.name = text;
                    }
                    break;
                }
                case 3:
                    if (obj == null)
                    {
                        obj = new ProtoCmd.SacrificeRankData();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // ReadSingle takes the four-byte little-endian float that WriteSingle
                    // produced.
                    obj.fight = source.ReadSingle();
                    break;
                case 4:
                    if (obj == null)
                    {
                        obj = new ProtoCmd.SacrificeRankData();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.edge = source.ReadUInt32();
                    break;
                case 5:
                    if (obj == null)
                    {
                        obj = new ProtoCmd.SacrificeRankData();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.light_edge = source.ReadUInt32();
                    break;
                case 6:
                    if (obj == null)
                    {
                        obj = new ProtoCmd.SacrificeRankData();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.career = source.ReadUInt32();
                    break;
                case 7:
                    if (obj == null)
                    {
                        obj = new ProtoCmd.SacrificeRankData();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.vip = source.ReadUInt32();
                    break;
                default:
                    if (obj == null)
                    {
                        obj = new ProtoCmd.SacrificeRankData();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new ProtoCmd.SacrificeRankData();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes ReqSacrificeRankClientCmd as two optional varints, begin in field 1 and end in field
    /// 2, each left out when zero. For example, begin 0 and end 0 with no extension data write zero
    /// bytes.
    /// </summary>
    private static void Write(ProtoCmd.ReqSacrificeRankClientCmd obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ProtoCmd.ReqSacrificeRankClientCmd))
        {
            ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqSacrificeRankClientCmd), obj.GetType());
        }
        uint begin = obj.begin;
        if (begin != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(begin, dest);
        }
        uint end = obj.end;
        if (end != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(end, dest);
        }
        // Extension data follows the known fields, in the same position as in every other Write
        // here.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
