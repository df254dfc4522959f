/*
 * Serializes and deserializes room-related messages in protobuf wire format for the DTOSerializer
 * type model, with a private static Write overload for each message shown and a Read overload for
 * every one except SendBattleFieldScore. Each Write rejects subclasses, then emits fields in
 * ascending field-number order. It skips null values and, for optional fields, zero values, and
 * finally writes back any unknown fields kept as extension data. Each Read loops over field
 * headers until the reader reports 0, creates its target object lazily on the first field and
 * registers it with NoteObject. Nested messages are framed with StartSubItem and EndSubItem and
 * dispatched to the matching overload through C# overload resolution, so the RspGetRoomListCmd and
 * RspSyncRoomCmd methods both reuse the RoomBase pair.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class DTOSerializer : TypeModel
{
    
    /// <summary>
    /// Writes a RoomBase message body only; when it is nested, the caller must already have written
    /// the field header and opened a sub-item, as the RspGetRoomListCmd and RspSyncRoomCmd writers
    /// do. The exact type check makes a subclass instance throw instead of being written without
    /// its extra members.
    /// </summary>
    private static void Write(global::ProtoCmd.RoomBase obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::ProtoCmd.RoomBase))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RoomBase), obj.GetType());
        }
        // Fields 1, 3 and 4 (id, owner, open) are written even when zero, unlike the later
        // optional fields. Example: an id of 300 gives the header byte 8, which is (1 << 3) | 0
        // for Variant, followed by the varint bytes 0xAC 0x02.
        uint __val = obj.id;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteUInt32(__val, dest);
        // name is a raw byte array written with a length prefix under header 18, which is (2 << 3)
        // | 2. A null array omits the field entirely, while an empty array is still written as a
        // zero-length field.
        byte[] __val0 = obj.name;
        if (__val0 != null)
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteBytes(__val0, dest);
        }
        uint __val1 = obj.owner;
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteUInt32(__val1, dest);
        uint __val2 = obj.open;
        ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteUInt32(__val2, dest);
        // Fields 5, 6, 9 and 11 are skipped when zero. A reader that receives no such field keeps
        // whatever value its object already held.
        uint __val3 = obj.req_fight;
        if (__val3 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(__val3, dest);
        }
        uint __val4 = obj.req_passwd;
        if (__val4 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(__val4, dest);
        }
        // Each role is written as its own field 7 entry (unpacked), with the header repeated for
        // every element, and Read accepts this form as well as the packed one. Only numbers 1
        // through 5 are mapped. Any other number, including 0, goes to ThrowEnumException partway
        // through the write.
        List<global::ProtoCmd.RoleDefine> __val5 = obj.req_roles;
        if (__val5 != null)
        {
            for (var i = 0; i < __val5.Count; i++)
            {
                global::ProtoCmd.RoleDefine __item = __val5[i];
                ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                switch ((int)__item)
                {
                    case 1: ProtoWriter.WriteInt32(1, dest); break;
                    case 2: ProtoWriter.WriteInt32(2, dest); break;
                    case 3: ProtoWriter.WriteInt32(3, dest); break;
                    case 4: ProtoWriter.WriteInt32(4, dest); break;
                    case 5: ProtoWriter.WriteInt32(5, dest); break;
                    default: ProtoWriter.ThrowEnumException(dest, __item); break;
                }
            }
        }
        // Each player becomes one length-delimited field 8 entry with header 66, which is (8 << 3)
        // | 2. StartSubItem and EndSubItem bracket the call to the RoomPlayer overload of Write,
        // so the length prefix covers exactly the bytes that overload produces. A null list writes
        // nothing.
        List<global::ProtoCmd.RoomPlayer> __val6 = obj.players;
        if (__val6 != null)
        {
            for (var i = 0; i < __val6.Count; i++)
            {
                global::ProtoCmd.RoomPlayer obj0 = __val6[i];
                ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                var token = ProtoWriter.StartSubItem(obj0, dest);
                Write(obj0, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        uint __val7 = obj.extra;
        if (__val7 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(__val7, dest);
        }
        // A sub_type equal to the enum default is not written, so the member numbered 0
        // (RoomSubType_Normal) does not appear on the wire. A reader then keeps whatever sub_type
        // its object already had.
        global::ProtoCmd.RoomSubType __val8 = obj.sub_type;
        if (__val8 != default(global::ProtoCmd.RoomSubType))
        {
            ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
            switch ((int)(__val8))
            {
                case 0: ProtoWriter.WriteInt32(0, dest); break;
                case 1: ProtoWriter.WriteInt32(1, dest); break;
                default: ProtoWriter.ThrowEnumException(dest, __val8); break;
            }
        }
        uint __val9 = obj.extra2;
        if (__val9 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(__val9, dest);
        }
        // Unknown fields that source.AppendExtensionData captured during an earlier Read are
        // written back here, after all known fields. As a result, a message relayed through this
        // model keeps fields the model does not handle.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a RoomBase body until ReadFieldHeader returns 0, which happens at the end of the
    /// enclosing sub-item or stream. obj may be an existing instance to merge into. When it is
    /// null, an instance is created on the first field, or just before returning for an empty body,
    /// so the result is never null.
    /// </summary>
    private static global::ProtoCmd.RoomBase Read(global::ProtoCmd.RoomBase obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // NoteObject registers the new instance with the reader as soon as it exists.
                    // Every case repeats this null check because any field number can arrive
                    // first.
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoCmd.RoomBase(), source);
                    // Scalar fields are simply assigned, so if the same field number appears twice
                    // the last value read wins.
                    obj.id = source.ReadUInt32();
                    break;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoCmd.RoomBase(), source);
                    // AppendBytes appends the field's bytes to any existing name array, so a
                    // repeated field 2 concatenates. The result is stored only when non-null.
                    byte[] newVal = ProtoReader.AppendBytes(obj.name, source);
                    if (newVal != null) obj.name = newVal;
                    break;
                case 3:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoCmd.RoomBase(), source);
                    obj.owner = source.ReadUInt32();
                    break;
                case 4:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoCmd.RoomBase(), source);
                    obj.open = source.ReadUInt32();
                    break;
                case 5:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoCmd.RoomBase(), source);
                    obj.req_fight = source.ReadUInt32();
                    break;
                case 6:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoCmd.RoomBase(), source);
                    obj.req_passwd = source.ReadUInt32();
                    break;
                case 7:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoCmd.RoomBase(), source);
                    global::System.Collections.Generic.List<global::ProtoCmd.RoleDefine> reqrolesArr = obj.req_roles;
                    if (reqrolesArr == null) reqrolesArr = new global::System.Collections.Generic.List<global::ProtoCmd.RoleDefine>();
                    global::ProtoCmd.RoleDefine reqrolesRead;
                    // Field 7 may arrive packed, as one length-delimited block (wire type String)
                    // holding several varints, or unpacked, as one varint per field, and both
                    // branches use the same number-to-member table. Example: the bytes 3A 02 01 04
                    // are header 58, which is (7 << 3) | 2, then a block of length 2 that yields
                    // Role_Fighter followed by Role_Mage.
                    if (source.WireType == ProtoBuf.WireType.String)
                    {
                        var tmpReqrolesSubItem = ProtoReader.StartSubItem(source);
                        // HasSubValue stays true until the packed block's declared length is used
                        // up, so a zero-length block adds no roles.
                        while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        {
                            var packedVal = source.ReadInt32();
                            switch (packedVal)
                            {
                                case 1: reqrolesRead = global::ProtoCmd.RoleDefine.Role_Fighter; break;
                                case 2: reqrolesRead = global::ProtoCmd.RoleDefine.Role_Assassin; break;
                                case 3: reqrolesRead = global::ProtoCmd.RoleDefine.Role_Hunter; break;
                                case 4: reqrolesRead = global::ProtoCmd.RoleDefine.Role_Mage; break;
                                case 5: reqrolesRead = global::ProtoCmd.RoleDefine.Role_Max; break;
                                // Numbers outside 1 to 5 are reported through ThrowEnumException.
                                // The assignment after that call only keeps reqrolesRead
                                // definitely assigned under C# rules.
                                default: source.ThrowEnumException(typeof(global::ProtoCmd.RoleDefine), packedVal); reqrolesRead = default(global::ProtoCmd.RoleDefine); break;
                            }
                            reqrolesArr.Add(reqrolesRead);
                        }
                        ProtoReader.EndSubItem(tmpReqrolesSubItem, source);
                    }
                    else
                    {
                        // Unpacked form: one varint per field occurrence, mapped with the same
                        // 1-to-5 table as the packed branch.
                        var typedVal = source.ReadInt32();
                        switch (typedVal)
                        {
                            case 1: reqrolesRead = global::ProtoCmd.RoleDefine.Role_Fighter; break;
                            case 2: reqrolesRead = global::ProtoCmd.RoleDefine.Role_Assassin; break;
                            case 3: reqrolesRead = global::ProtoCmd.RoleDefine.Role_Hunter; break;
                            case 4: reqrolesRead = global::ProtoCmd.RoleDefine.Role_Mage; break;
                            case 5: reqrolesRead = global::ProtoCmd.RoleDefine.Role_Max; break;
                            default: source.ThrowEnumException(typeof(global::ProtoCmd.RoleDefine), typedVal); reqrolesRead = default(global::ProtoCmd.RoleDefine); break;
                        }
                        reqrolesArr.Add(reqrolesRead);
                    }
                    break;
                case 8:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoCmd.RoomBase(), source);
                    global::System.Collections.Generic.List<global::ProtoCmd.RoomPlayer> playersArr = obj.players;
                    if (playersArr == null) playersArr = new global::System.Collections.Generic.List<global::ProtoCmd.RoomPlayer>();
                    // Each field 8 occurrence holds exactly one player. Passing null to the
                    // RoomPlayer overload of Read makes it build a fresh instance instead of
                    // merging into a previous player.
                    var tmpPlayers = ProtoReader.StartSubItem(source);
                    global::ProtoCmd.RoomPlayer playersRead = Read((global::ProtoCmd.RoomPlayer)null, source);
                    ProtoReader.EndSubItem(tmpPlayers, source);
                    playersArr.Add(playersRead);
                    break;
                case 9:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoCmd.RoomBase(), source);
                    obj.extra = source.ReadUInt32();
                    break;
                case 10:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoCmd.RoomBase(), source);
                    // Only 0 and 1 are mapped for field 10, to RoomSubType_Normal and
                    // RoomSubType_SingleQueue. Any other number goes to ThrowEnumException without
                    // assigning sub_type.
                    var subTypeVal = source.ReadInt32();
                    switch (subTypeVal)
                    {
                        case 0: obj.sub_type = global::ProtoCmd.RoomSubType.RoomSubType_Normal; break;
                        case 1: obj.sub_type = global::ProtoCmd.RoomSubType.RoomSubType_SingleQueue; break;
                        default: source.ThrowEnumException(typeof(global::ProtoCmd.RoomSubType), subTypeVal); break;
                    }
                    break;
                case 11:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoCmd.RoomBase(), source);
                    obj.extra2 = source.ReadUInt32();
                    break;
                // Field numbers not handled above are stored on obj as extension data instead of
                // being dropped. Write later emits them again through AppendExtensionData.
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoCmd.RoomBase(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty body, where the first header read is already 0, still yields a registered
        // RoomBase instead of null.
        if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoCmd.RoomBase(), source);
        return obj;
    }

    /// <summary>
    /// Writes the two fields of RspSyncRoomCmd: an optional nested room as field 1 and a room type
    /// as field 2, each omitted when null or zero.
    /// </summary>
    private static void Write(global::ProtoCmd.RspSyncRoomCmd obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::ProtoCmd.RspSyncRoomCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RspSyncRoomCmd), obj.GetType());
        }
        // A null room omits field 1. Otherwise the RoomBase writer fills a length-prefixed
        // sub-item under header 10, which is (1 << 3) | 2.
        global::ProtoCmd.RoomBase __val = obj.room;
        if (__val != null)
        {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            var token = ProtoWriter.StartSubItem(__val, dest);
            Write(__val, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        // A type numbered 0 (RoomType_PPVE) matches the default and is skipped. Numbers 1 to 6 are
        // written as varints, and anything higher goes to ThrowEnumException.
        global::ProtoCmd.RoomType __val0 = obj.type;
        if (__val0 != default(global::ProtoCmd.RoomType))
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            switch ((int)(__val0))
            {
                case 0: ProtoWriter.WriteInt32(0, dest); break;
                case 1: ProtoWriter.WriteInt32(1, dest); break;
                case 2: ProtoWriter.WriteInt32(2, dest); break;
                case 3: ProtoWriter.WriteInt32(3, dest); break;
                case 4: ProtoWriter.WriteInt32(4, dest); break;
                case 5: ProtoWriter.WriteInt32(5, dest); break;
                case 6: ProtoWriter.WriteInt32(6, dest); break;
                default: ProtoWriter.ThrowEnumException(dest, __val0); break;
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads RspSyncRoomCmd fields until header 0, creating the instance lazily exactly as the
    /// RoomBase reader does.
    /// </summary>
    private static global::ProtoCmd.RspSyncRoomCmd Read(global::ProtoCmd.RspSyncRoomCmd obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoCmd.RspSyncRoomCmd(), source);
                    var tmpRoom = ProtoReader.StartSubItem(source);
                    // Passing the current obj.room lets a repeated field 1 merge into the same
                    // RoomBase, as protobuf merge rules require for embedded messages. A non-null
                    // result then replaces the stored reference.
                    global::ProtoCmd.RoomBase newVal = Read(obj.room, source);
                    ProtoReader.EndSubItem(tmpRoom, source);
                    if (newVal != null) obj.room = newVal;
                    break;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoCmd.RspSyncRoomCmd(), source);
                    // Numbers 0 to 6 map in order to the seven RoomType members. Anything else
                    // goes to ThrowEnumException and leaves type unassigned.
                    var typeVal = source.ReadInt32();
                    switch (typeVal)
                    {
                        case 0: obj.type = global::ProtoCmd.RoomType.RoomType_PPVE; break;
                        case 1: obj.type = global::ProtoCmd.RoomType.RoomType_MultiPVP; break;
                        case 2: obj.type = global::ProtoCmd.RoomType.RoomType_SinglePVP; break;
                        case 3: obj.type = global::ProtoCmd.RoomType.RoomType_BattleField; break;
                        case 4: obj.type = global::ProtoCmd.RoomType.RoomType_OtherWorld; break;
                        case 5: obj.type = global::ProtoCmd.RoomType.RoomType_DragonLand; break;
                        case 6: obj.type = global::ProtoCmd.RoomType.RoomType_SingleBattleField; break;
                        default: source.ThrowEnumException(typeof(global::ProtoCmd.RoomType), typeVal); break;
                    }
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoCmd.RspSyncRoomCmd(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoCmd.RspSyncRoomCmd(), source);
        return obj;
    }

    /// <summary>
    /// ReqGetRoomListCmd has three optional fields: id, type and param1. Each is omitted when zero,
    /// so an all-zero request produces no bytes apart from any extension data.
    /// </summary>
    private static void Write(global::ProtoCmd.ReqGetRoomListCmd obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::ProtoCmd.ReqGetRoomListCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqGetRoomListCmd), obj.GetType());
        }
        uint __val = obj.id;
        if (__val != default(uint))
        {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(__val, dest);
        }
        global::ProtoCmd.RoomType __val0 = obj.type;
        if (__val0 != default(global::ProtoCmd.RoomType))
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            switch ((int)(__val0))
            {
                case 0: ProtoWriter.WriteInt32(0, dest); break;
                case 1: ProtoWriter.WriteInt32(1, dest); break;
                case 2: ProtoWriter.WriteInt32(2, dest); break;
                case 3: ProtoWriter.WriteInt32(3, dest); break;
                case 4: ProtoWriter.WriteInt32(4, dest); break;
                case 5: ProtoWriter.WriteInt32(5, dest); break;
                case 6: ProtoWriter.WriteInt32(6, dest); break;
                default: ProtoWriter.ThrowEnumException(dest, __val0); break;
            }
        }
        uint __val1 = obj.param1;
        if (__val1 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(__val1, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads ReqGetRoomListCmd using the same lazy-creation pattern; each field keeps the last
    /// value seen, and unknown fields go to extension data.
    /// </summary>
    private static global::ProtoCmd.ReqGetRoomListCmd Read(global::ProtoCmd.ReqGetRoomListCmd obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoCmd.ReqGetRoomListCmd(), source);
                    obj.id = source.ReadUInt32();
                    break;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoCmd.ReqGetRoomListCmd(), source);
                    var typeVal = source.ReadInt32();
                    switch (typeVal)
                    {
                        case 0: obj.type = global::ProtoCmd.RoomType.RoomType_PPVE; break;
                        case 1: obj.type = global::ProtoCmd.RoomType.RoomType_MultiPVP; break;
                        case 2: obj.type = global::ProtoCmd.RoomType.RoomType_SinglePVP; break;
                        case 3: obj.type = global::ProtoCmd.RoomType.RoomType_BattleField; break;
                        case 4: obj.type = global::ProtoCmd.RoomType.RoomType_OtherWorld; break;
                        case 5: obj.type = global::ProtoCmd.RoomType.RoomType_DragonLand; break;
                        case 6: obj.type = global::ProtoCmd.RoomType.RoomType_SingleBattleField; break;
                        default: source.ThrowEnumException(typeof(global::ProtoCmd.RoomType), typeVal); break;
                    }
                    break;
                case 3:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoCmd.ReqGetRoomListCmd(), source);
                    obj.param1 = source.ReadUInt32();
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoCmd.ReqGetRoomListCmd(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoCmd.ReqGetRoomListCmd(), source);
        return obj;
    }

    /// <summary>
    /// RspGetRoomListCmd writes rooms as repeated field 1, each element a separate length-delimited
    /// RoomBase built by the RoomBase writer, in list order, followed by an optional type as field
    /// 2.
    /// </summary>
    private static void Write(global::ProtoCmd.RspGetRoomListCmd obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::ProtoCmd.RspGetRoomListCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RspGetRoomListCmd), obj.GetType());
        }
        // Example: a list of two rooms produces two field 1 entries, each made of header byte 10,
        // a length varint and the RoomBase body. A null list writes no field 1 at all.
        List<global::ProtoCmd.RoomBase> __val = obj.rooms;
        if (__val != null)
        {
            for (var i = 0; i < __val.Count; i++)
            {
                global::ProtoCmd.RoomBase obj0 = __val[i];
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                var token = ProtoWriter.StartSubItem(obj0, dest);
                Write(obj0, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        global::ProtoCmd.RoomType __val0 = obj.type;
        if (__val0 != default(global::ProtoCmd.RoomType))
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            switch ((int)(__val0))
            {
                case 0: ProtoWriter.WriteInt32(0, dest); break;
                case 1: ProtoWriter.WriteInt32(1, dest); break;
                case 2: ProtoWriter.WriteInt32(2, dest); break;
                case 3: ProtoWriter.WriteInt32(3, dest); break;
                case 4: ProtoWriter.WriteInt32(4, dest); break;
                case 5: ProtoWriter.WriteInt32(5, dest); break;
                case 6: ProtoWriter.WriteInt32(6, dest); break;
                default: ProtoWriter.ThrowEnumException(dest, __val0); break;
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads RspGetRoomListCmd until header 0, treating each field 1 occurrence as one more room
    /// entry.
    /// </summary>
    private static global::ProtoCmd.RspGetRoomListCmd Read(global::ProtoCmd.RspGetRoomListCmd obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoCmd.RspGetRoomListCmd(), source);
                    global::System.Collections.Generic.List<global::ProtoCmd.RoomBase> roomsArr = obj.rooms;
                    if (roomsArr == null) roomsArr = new global::System.Collections.Generic.List<global::ProtoCmd.RoomBase>();
                    var tmpRooms = ProtoReader.StartSubItem(source);
                    // Each field 1 occurrence is read through the RoomBase overload with a null
                    // target, so a new RoomBase is built for every entry and added in wire order.
                    global::ProtoCmd.RoomBase roomsRead = Read((global::ProtoCmd.RoomBase)null, source);
                    ProtoReader.EndSubItem(tmpRooms, source);
                    roomsArr.Add(roomsRead);
                    break;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoCmd.RspGetRoomListCmd(), source);
                    var typeVal = source.ReadInt32();
                    switch (typeVal)
                    {
                        case 0: obj.type = global::ProtoCmd.RoomType.RoomType_PPVE; break;
                        case 1: obj.type = global::ProtoCmd.RoomType.RoomType_MultiPVP; break;
                        case 2: obj.type = global::ProtoCmd.RoomType.RoomType_SinglePVP; break;
                        case 3: obj.type = global::ProtoCmd.RoomType.RoomType_BattleField; break;
                        case 4: obj.type = global::ProtoCmd.RoomType.RoomType_OtherWorld; break;
                        case 5: obj.type = global::ProtoCmd.RoomType.RoomType_DragonLand; break;
                        case 6: obj.type = global::ProtoCmd.RoomType.RoomType_SingleBattleField; break;
                        default: source.ThrowEnumException(typeof(global::ProtoCmd.RoomType), typeVal); break;
                    }
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoCmd.RspGetRoomListCmd(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoCmd.RspGetRoomListCmd(), source);
        return obj;
    }

    /// <summary>
    /// Writes SendBattleFieldScore with both fields always present. camp must be numbered 1 to 7;
    /// any other number, including 0, goes to ThrowEnumException before score is written.
    /// </summary>
    private static void Write(global::ProtoCmd.SendBattleFieldScore obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::ProtoCmd.SendBattleFieldScore))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.SendBattleFieldScore), obj.GetType());
        }
        global::ProtoCmd.CampType __val = obj.camp;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch ((int)(__val))
        {
            case 1: ProtoWriter.WriteInt32(1, dest); break;
            case 2: ProtoWriter.WriteInt32(2, dest); break;
            case 3: ProtoWriter.WriteInt32(3, dest); break;
            case 4: ProtoWriter.WriteInt32(4, dest); break;
            case 5: ProtoWriter.WriteInt32(5, dest); break;
            case 6: ProtoWriter.WriteInt32(6, dest); break;
            case 7: ProtoWriter.WriteInt32(7, dest); break;
            default: ProtoWriter.ThrowEnumException(dest, __val); break;
        }
        // score is a signed int written as a plain varint without zigzag encoding, so negative
        // values are sign-extended to 64 bits. For example, -1 takes ten bytes (0xFF nine times,
        // then 0x01), while 5 takes one byte.
        int __val0 = obj.score;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(__val0, dest);
        // Any captured unknown fields follow camp and score, which keeps the order used by every
        // other writer here.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
