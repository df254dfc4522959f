/*
 * Encodes and decodes a group of multiplayer room command messages to and from the protobuf wire
 * format, using protobuf-net's ProtoWriter and ProtoReader. Each Write first checks that the
 * object is exactly the expected type. It then writes each set field with its field number and
 * wire type, writes nested messages as length-prefixed sub-items through the matching Write
 * overload, and ends with any stored extension data. Each Read loops over field headers until the
 * current message or sub-item ends. It creates and registers the instance only when it first needs
 * it, fills in known fields, and keeps unknown ones as extension data. Nested TeamPlayerData and
 * MulteFbinfoData go through their own Read and Write overloads, and a StartSubItem/EndSubItem
 * pair must bracket every such call.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoCmd;

public sealed partial class DTOSerializer : TypeModel
{
    /// <summary>
    /// Writes room_id as field 1 only when it is non-zero, so an object with room_id 0 produces no
    /// bytes apart from extension data. For example, room_id 300 becomes header byte 0x08 (field 1
    /// shifted left 3, wire type 0) followed by varint bytes 0xAC 0x02.
    /// </summary>
    private static void Write(CreateMulteFbClientCmd instance, ProtoBuf.ProtoWriter writer)
    {
        // Requires the exact runtime type, so a derived instance is not silently written as this
        // base shape; any mismatch is passed to ThrowUnexpectedSubtype.
        if (instance.GetType() != typeof(CreateMulteFbClientCmd))
            ThrowUnexpectedSubtype(typeof(CreateMulteFbClientCmd), instance.GetType());
        uint room_id;
        if ((room_id = instance.room_id) != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(room_id, writer);
        }
        // Writes back unknown fields that an earlier Read stored on the instance, so fields this
        // code does not recognise survive a read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// instance may be null, which gives a fresh object, or an existing object, which is merged.
    /// Fields present in the stream overwrite it, and absent fields keep their current values.
    /// ReadFieldHeader returns 0 at the end of the message or the enclosing sub-item, and that ends
    /// the loop.
    /// </summary>
    private static CreateMulteFbClientCmd Read(CreateMulteFbClientCmd instance, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    // Every branch creates the object only when it is first needed and registers
                    // it with NoteObject before filling fields, so the reader's object tracking
                    // sees it as soon as it exists.
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new CreateMulteFbClientCmd(), reader);
                    instance.room_id = reader.ReadUInt32();
                    continue;
                default:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new CreateMulteFbClientCmd(), reader);
                    // Unknown field numbers are stored on the instance rather than dropped, which
                    // lets the matching Write emit them again.
                    reader.AppendExtensionData(instance);
                    continue;
            }
        // Empty input with no field headers still returns a new, registered object rather than
        // null.
        if (instance == null)
            ProtoBuf.ProtoReader.NoteObject(instance = new CreateMulteFbClientCmd(), reader);
        return instance;
    }
    /// <summary>
    /// Writes the nested player as field 1 with length-delimited wire type, which gives header byte
    /// 0x0A. A null player writes nothing.
    /// </summary>
    private static void Write(NewPlayerInMultyFbClientCmd instance, ProtoBuf.ProtoWriter writer)
    {
        if (instance.GetType() != typeof(NewPlayerInMultyFbClientCmd))
            ThrowUnexpectedSubtype(typeof(NewPlayerInMultyFbClientCmd), instance.GetType());
        TeamPlayerData player;
        if ((player = instance.player) != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            // The token from StartSubItem must be passed back to EndSubItem in the same order; the
            // writer uses the pair to frame the nested message with its length prefix.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(player, writer);
            DTOSerializer.Write(player, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// The nested player is decoded inside a length-limited sub-item, so the inner Read stops at
    /// the sub-item's end instead of running into the outer message's fields.
    /// </summary>
    private static NewPlayerInMultyFbClientCmd Read(NewPlayerInMultyFbClientCmd instance, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new NewPlayerInMultyFbClientCmd(), reader);
                    // Passes the current player into the nested Read, so a repeated field 1 merges
                    // into the same object under protobuf merge rules. When the player is still
                    // null, the nested Read creates one.
                    TeamPlayerData builderA = instance.player;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    TeamPlayerData builderB = DTOSerializer.Read(builderA, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    TeamPlayerData fieldValue2 = builderB;
                    // Only a non-null result replaces the stored player.
                    if (fieldValue2 != null)
                        instance.player = fieldValue2;
                    continue;
                default:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new NewPlayerInMultyFbClientCmd(), reader);
                    reader.AppendExtensionData(instance);
                    continue;
            }
        if (instance == null)
            ProtoBuf.ProtoReader.NoteObject(instance = new NewPlayerInMultyFbClientCmd(), reader);
        return instance;
    }
    /// <summary>
    /// Writes up to three uint fields numbered 1 to 3. Each is left out when zero, so on the wire
    /// an error of 0 cannot be told apart from an absent error.
    /// </summary>
    private static void Write(KickingPlayerClientCmd instance, ProtoBuf.ProtoWriter writer)
    {
        if (instance.GetType() != typeof(KickingPlayerClientCmd))
            ThrowUnexpectedSubtype(typeof(KickingPlayerClientCmd), instance.GetType());
        uint room_id;
        if ((room_id = instance.room_id) != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(room_id, writer);
        }
        uint player_id;
        if ((player_id = instance.player_id) != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(player_id, writer);
        }
        uint error;
        if ((error = instance.error) != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(error, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Fields may arrive in any order. If a field is repeated, the last value wins: room_id 5
    /// followed by room_id 7 leaves room_id 7.
    /// </summary>
    private static KickingPlayerClientCmd Read(KickingPlayerClientCmd instance, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new KickingPlayerClientCmd(), reader);
                    instance.room_id = reader.ReadUInt32();
                    continue;
                case 2:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new KickingPlayerClientCmd(), reader);
                    instance.player_id = reader.ReadUInt32();
                    continue;
                case 3:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new KickingPlayerClientCmd(), reader);
                    instance.error = reader.ReadUInt32();
                    continue;
                default:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new KickingPlayerClientCmd(), reader);
                    reader.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null)
            ProtoBuf.ProtoReader.NoteObject(instance = new KickingPlayerClientCmd(), reader);
        return instance;
    }
    /// <summary>
    /// Same single-field shape as the room_id writer above: field 1 as a varint, omitted when zero.
    /// </summary>
    private static void Write(ShowAllFbListClientCmd instance, ProtoBuf.ProtoWriter writer)
    {
        if (instance.GetType() != typeof(ShowAllFbListClientCmd))
            ThrowUnexpectedSubtype(typeof(ShowAllFbListClientCmd), instance.GetType());
        uint room_id;
        if ((room_id = instance.room_id) != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(room_id, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads field 1 into room_id; any other field becomes extension data.
    /// </summary>
    private static ShowAllFbListClientCmd Read(ShowAllFbListClientCmd instance, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new ShowAllFbListClientCmd(), reader);
                    instance.room_id = reader.ReadUInt32();
                    continue;
                default:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new ShowAllFbListClientCmd(), reader);
                    reader.AppendExtensionData(instance);
                    continue;
            }
        if (instance == null)
            ProtoBuf.ProtoReader.NoteObject(instance = new ShowAllFbListClientCmd(), reader);
        return instance;
    }
    /// <summary>
    /// Each list element is written as its own field 1 entry with its own header and length prefix,
    /// in list order. The list is not packed, so a null or empty list writes nothing for field 1.
    /// room_id and error follow as fields 2 and 3.
    /// </summary>
    private static void Write(ResShowAllFbListClientCmd instance, ProtoBuf.ProtoWriter writer)
    {
        if (instance.GetType() != typeof(ResShowAllFbListClientCmd))
            ThrowUnexpectedSubtype(typeof(ResShowAllFbListClientCmd), instance.GetType());
        List<MulteFbinfoData> multeFbinfos;
        if ((multeFbinfos = instance.multeFbinfo) != null)
        {
            List<MulteFbinfoData> multeFbinfoDataList = multeFbinfos;
            for (int index = 0; index < multeFbinfoDataList.Count; ++index)
            {
                MulteFbinfoData multeFbinfoData = multeFbinfoDataList[index];
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(multeFbinfoData, writer);
                DTOSerializer.Write(multeFbinfoData, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        uint room_id;
        if ((room_id = instance.room_id) != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(room_id, writer);
        }
        uint error;
        if ((error = instance.error) != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(error, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Field 1 is a repeated nested message, while fields 2 and 3 are plain varints.
    /// </summary>
    private static ResShowAllFbListClientCmd Read(ResShowAllFbListClientCmd instance, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new ResShowAllFbListClientCmd(), reader);
                    // Starts from the instance's existing list, or a new list when that is null.
                    List<MulteFbinfoData> multeFbinfoDataList = instance.multeFbinfo;
                    if (multeFbinfoDataList == null)
                        multeFbinfoDataList = new List<MulteFbinfoData>();
                    // Saves the field number of the header that was just read, so the loop below
                    // can recognise more elements of the same field.
                    int fieldNumber2 = reader.FieldNumber;
                    // The header for the first element has already been consumed by
                    // ReadFieldHeader, so the body must run once before any check.
                    // TryReadFieldHeader consumes the next header only if it carries the same
                    // field number. For example, headers 1, 1, 2 read two elements here, and then
                    // the outer loop handles field 2.
                    do
                    {
                        List<MulteFbinfoData> fieldValue2 = multeFbinfoDataList;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passes null so every element is decoded into a new object instead of
                        // being merged into the previous one.
                        MulteFbinfoData builder = DTOSerializer.Read((MulteFbinfoData)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        fieldValue2.Add(builder);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber2));
                    continue;
                case 2:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new ResShowAllFbListClientCmd(), reader);
                    instance.room_id = reader.ReadUInt32();
                    continue;
                case 3:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new ResShowAllFbListClientCmd(), reader);
                    instance.error = reader.ReadUInt32();
                    continue;
                default:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new ResShowAllFbListClientCmd(), reader);
                    reader.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null)
            ProtoBuf.ProtoReader.NoteObject(instance = new ResShowAllFbListClientCmd(), reader);
        return instance;
    }
    /// <summary>
    /// Writes five uint fields, numbered 1 to 5: fbid, error, room_id, fb_num and max_fb_num. Here
    /// room_id is field 3, not field 1 as in the other messages, and the numbers must match the
    /// peer's reader. Zero values are omitted.
    /// </summary>
    private static void Write(ChooseFbClientCmd instance, ProtoBuf.ProtoWriter writer)
    {
        if (instance.GetType() != typeof(ChooseFbClientCmd))
            ThrowUnexpectedSubtype(typeof(ChooseFbClientCmd), instance.GetType());
        uint fbid;
        if ((fbid = instance.fbid) != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(fbid, writer);
        }
        uint error;
        if ((error = instance.error) != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(error, writer);
        }
        uint room_id;
        if ((room_id = instance.room_id) != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(room_id, writer);
        }
        uint fb_num;
        if ((fb_num = instance.fb_num) != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(fb_num, writer);
        }
        uint max_fb_num;
        if ((max_fb_num = instance.max_fb_num) != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(max_fb_num, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Maps field numbers back to the same five properties as the writer. Absent fields keep their
    /// current values.
    /// </summary>
    private static ChooseFbClientCmd Read(ChooseFbClientCmd instance, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new ChooseFbClientCmd(), reader);
                    instance.fbid = reader.ReadUInt32();
                    continue;
                case 2:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new ChooseFbClientCmd(), reader);
                    instance.error = reader.ReadUInt32();
                    continue;
                case 3:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new ChooseFbClientCmd(), reader);
                    instance.room_id = reader.ReadUInt32();
                    continue;
                case 4:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new ChooseFbClientCmd(), reader);
                    instance.fb_num = reader.ReadUInt32();
                    continue;
                case 5:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new ChooseFbClientCmd(), reader);
                    instance.max_fb_num = reader.ReadUInt32();
                    continue;
                default:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new ChooseFbClientCmd(), reader);
                    reader.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null)
            ProtoBuf.ProtoReader.NoteObject(instance = new ChooseFbClientCmd(), reader);
        return instance;
    }
    /// <summary>
    /// Same shape as the other single room_id messages: field 1 as a varint, skipped when zero.
    /// </summary>
    private static void Write(RequestEnterMultyFbClientCmd instance, ProtoBuf.ProtoWriter writer)
    {
        if (instance.GetType() != typeof(RequestEnterMultyFbClientCmd))
            ThrowUnexpectedSubtype(typeof(RequestEnterMultyFbClientCmd), instance.GetType());
        uint room_id;
        if ((room_id = instance.room_id) != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(room_id, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads field 1 into room_id and keeps anything else as extension data.
    /// </summary>
    private static RequestEnterMultyFbClientCmd Read(RequestEnterMultyFbClientCmd instance, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new RequestEnterMultyFbClientCmd(), reader);
                    instance.room_id = reader.ReadUInt32();
                    continue;
                default:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new RequestEnterMultyFbClientCmd(), reader);
                    reader.AppendExtensionData(instance);
                    continue;
            }
        if (instance == null)
            ProtoBuf.ProtoReader.NoteObject(instance = new RequestEnterMultyFbClientCmd(), reader);
        return instance;
    }
    /// <summary>
    /// The password is a byte array in field 2, written whenever it is non-null. Unlike the
    /// zero-skipped uints, an empty array is still written, as header 0x12 followed by a zero
    /// length byte.
    /// </summary>
    private static void Write(EnterMultyFbClientCmd instance, ProtoBuf.ProtoWriter writer)
    {
        if (instance.GetType() != typeof(EnterMultyFbClientCmd))
            ThrowUnexpectedSubtype(typeof(EnterMultyFbClientCmd), instance.GetType());
        uint room_id;
        if ((room_id = instance.room_id) != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(room_id, writer);
        }
        byte[] password;
        if ((password = instance.password) != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteBytes(password, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// room_id is field 1 and the password bytes are field 2.
    /// </summary>
    private static EnterMultyFbClientCmd Read(EnterMultyFbClientCmd instance, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new EnterMultyFbClientCmd(), reader);
                    instance.room_id = reader.ReadUInt32();
                    continue;
                case 2:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new EnterMultyFbClientCmd(), reader);
                    // AppendBytes adds the newly read bytes to the end of the existing array, and
                    // a null array starts empty. A password that appears twice, first 3 bytes and
                    // then 2 bytes, therefore becomes one 5-byte array. Merging into an instance
                    // that already has a password also extends the old value.
                    byte[] buffer = ProtoBuf.ProtoReader.AppendBytes(instance.password, reader);
                    if (buffer != null)
                    {
                        instance.password = buffer;
                        continue;
                    }
                    continue;
                default:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new EnterMultyFbClientCmd(), reader);
                    reader.AppendExtensionData(instance);
                    continue;
            }
        if (instance == null)
            ProtoBuf.ProtoReader.NoteObject(instance = new EnterMultyFbClientCmd(), reader);
        return instance;
    }
    /// <summary>
    /// Writes type as field 1, omitted when zero, then each player in the list as a separate
    /// length-delimited field 2 entry in list order.
    /// </summary>
    private static void Write(ShowPlayerListClientCmd instance, ProtoBuf.ProtoWriter writer)
    {
        if (instance.GetType() != typeof(ShowPlayerListClientCmd))
            ThrowUnexpectedSubtype(typeof(ShowPlayerListClientCmd), instance.GetType());
        uint type;
        if ((type = instance.type) != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(type, writer);
        }
        List<TeamPlayerData> playerlists;
        if ((playerlists = instance.playerlist) != null)
        {
            List<TeamPlayerData> teamPlayerDataList = playerlists;
            for (int index = 0; index < teamPlayerDataList.Count; ++index)
            {
                TeamPlayerData teamPlayerData = teamPlayerDataList[index];
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(teamPlayerData, writer);
                DTOSerializer.Write(teamPlayerData, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Field 1 is a varint and field 2 is a repeated nested player. Each run of consecutive field 2
    /// entries is read in one do/while pass.
    /// </summary>
    private static ShowPlayerListClientCmd Read(ShowPlayerListClientCmd instance, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new ShowPlayerListClientCmd(), reader);
                    instance.type = reader.ReadUInt32();
                    continue;
                case 2:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new ShowPlayerListClientCmd(), reader);
                    List<TeamPlayerData> teamPlayerDataList = instance.playerlist;
                    if (teamPlayerDataList == null)
                        teamPlayerDataList = new List<TeamPlayerData>();
                    // Keeps the current field number, so TryReadFieldHeader continues only while
                    // the next header is also field 2.
                    int fieldNumber3 = reader.FieldNumber;
                    do
                    {
                        List<TeamPlayerData> fieldValue2 = teamPlayerDataList;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each element starts from null, giving one new TeamPlayerData per entry.
                        TeamPlayerData builder = DTOSerializer.Read((TeamPlayerData)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        fieldValue2.Add(builder);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber3));
                    continue;
                default:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new ShowPlayerListClientCmd(), reader);
                    reader.AppendExtensionData(instance);
                    continue;
            }
        if (instance == null)
            ProtoBuf.ProtoReader.NoteObject(instance = new ShowPlayerListClientCmd(), reader);
        return instance;
    }
    /// <summary>
    /// Writes five fields: player_id, password, room_id and error as varints 1 to 4, then
    /// inviteplayername as length-delimited field 5. Here password is a uint, unlike the byte-array
    /// password in the enter message. Zero uints and a null name are omitted.
    /// </summary>
    private static void Write(InvitePlayerEnterFbClientCmd instance, ProtoBuf.ProtoWriter writer)
    {
        if (instance.GetType() != typeof(InvitePlayerEnterFbClientCmd))
            ThrowUnexpectedSubtype(typeof(InvitePlayerEnterFbClientCmd), instance.GetType());
        uint player_id;
        if ((player_id = instance.player_id) != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(player_id, writer);
        }
        uint password;
        if ((password = instance.password) != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(password, writer);
        }
        uint room_id;
        if ((room_id = instance.room_id) != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(room_id, writer);
        }
        uint error;
        if ((error = instance.error) != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(error, writer);
        }
        byte[] inviteplayername;
        if ((inviteplayername = instance.inviteplayername) != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteBytes(inviteplayername, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Fields 1 to 4 overwrite their uint properties, and field 5 is accumulated as bytes.
    /// </summary>
    private static InvitePlayerEnterFbClientCmd Read(InvitePlayerEnterFbClientCmd instance, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new InvitePlayerEnterFbClientCmd(), reader);
                    instance.player_id = reader.ReadUInt32();
                    continue;
                case 2:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new InvitePlayerEnterFbClientCmd(), reader);
                    instance.password = reader.ReadUInt32();
                    continue;
                case 3:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new InvitePlayerEnterFbClientCmd(), reader);
                    instance.room_id = reader.ReadUInt32();
                    continue;
                case 4:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new InvitePlayerEnterFbClientCmd(), reader);
                    instance.error = reader.ReadUInt32();
                    continue;
                case 5:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new InvitePlayerEnterFbClientCmd(), reader);
                    // As with the enter password, bytes from every field 5 occurrence are appended
                    // to the existing name array rather than replacing it.
                    byte[] buffer = ProtoBuf.ProtoReader.AppendBytes(instance.inviteplayername, reader);
                    if (buffer != null)
                    {
                        instance.inviteplayername = buffer;
                        continue;
                    }
                    continue;
                default:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new InvitePlayerEnterFbClientCmd(), reader);
                    reader.AppendExtensionData(instance);
                    continue;
            }
        }
        // A message with no recognised or unrecognised fields still yields a new registered
        // object.
        if (instance == null)
            ProtoBuf.ProtoReader.NoteObject(instance = new InvitePlayerEnterFbClientCmd(), reader);
        return instance;
    }
}
