/*
 * Encodes and decodes five room-related command messages to and from the protocol buffers wire
 * format, using protobuf-net's ProtoWriter and ProtoReader, as static Write and Read overloads on
 * a TypeModel subclass. Each Write first rejects subclass instances. It then emits fields in
 * ascending field-number order, skips most fields that still hold a zero or first-enum default,
 * maps every enum value to an explicit wire integer, and finishes by appending any extension data
 * captured earlier. Each Read loops over field headers until the reader returns zero, creates the
 * target object the first time it is needed, registers it with NoteObject, and routes unknown
 * field numbers into extension data so that a later Write emits them again. ReqCreateRoomCmd,
 * RspCreateRoomCmd, RspCloseRoomCmd and ReqJoinRoomCmd have both directions here, while
 * ReqForceLeaveCmd has only Write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoCmd;

public sealed partial class DTOSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes a ReqCreateRoomCmd as fields 1 to 9 in order. Field 1 is name, field 2 is open, 3
    /// is req_fight, 4 is req_passwd, 5 is req_roles, 6 is type, 7 is extra, 8 is sub_type and 9 is
    /// extra2. Only open is written unconditionally. For example, a message with null name, open 0,
    /// type RoomType_MultiPVP and every other field at its default encodes as the bytes 10 00 30
    /// 01: tag 0x10 for field 2 with value 0, then tag 0x30 for field 6 with value 1.
    /// </summary>
    private static void Write(ProtoCmd.ReqCreateRoomCmd a, ProtoBuf.ProtoWriter b)
    {
        // Requires the exact runtime type, so a subclass instance is refused through
        // ThrowUnexpectedSubtype instead of being encoded as this type. A null a fails here
        // already, on the GetType call.
        if ((object)a.GetType() != typeof(ProtoCmd.ReqCreateRoomCmd))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqCreateRoomCmd), a.GetType());
        // A null name leaves out field 1 entirely. An empty array is still written, as the
        // length-delimited tag 0x0A followed by a zero length.
        if (a.name != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteBytes(a.name, b);
        }
        // open has no default check, so field 2 is always present on the wire, even for 0, where
        // it encodes as 10 00.
        uint open = a.open;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteUInt32(open, b);
        uint reqFight = a.req_fight;
        // A zero req_fight is omitted. When field 3 is absent, the reader leaves the field at
        // whatever value the target instance already holds.
        if (reqFight != 0U)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt32(reqFight, b);
        }
        uint reqPasswd = a.req_passwd;
        // The same zero-skipping rule as req_fight applies to req_passwd on field 4.
        if (reqPasswd != 0U)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt32(reqPasswd, b);
        }
        // Roles are written unpacked, with one field-5 header (tag 0x28) before each element. For
        // example, [Role_Fighter, Role_Mage] becomes 28 01 28 04. Both a null list and an empty
        // list produce no bytes for field 5.
        if (a.req_roles != null)
        {
            List<ProtoCmd.RoleDefine> roleDefineList = a.req_roles;
            using (List<ProtoCmd.RoleDefine>.Enumerator enumerator = roleDefineList.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    ProtoCmd.RoleDefine roleDefine1 = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
                    ProtoCmd.RoleDefine roleDefine2 = roleDefine1;
                    // The five role cases map to wire values 1 to 5, and none maps to 0. Any other
                    // value reaches ThrowEnumException after the field-5 header has already been
                    // written to b.
                    switch (roleDefine2)
                    {
                        case ProtoCmd.RoleDefine.Role_Fighter:
                            ProtoBuf.ProtoWriter.WriteInt32(1, b);
                            break;
                        case ProtoCmd.RoleDefine.Role_Assassin:
                            ProtoBuf.ProtoWriter.WriteInt32(2, b);
                            break;
                        case ProtoCmd.RoleDefine.Role_Hunter:
                            ProtoBuf.ProtoWriter.WriteInt32(3, b);
                            break;
                        case ProtoCmd.RoleDefine.Role_Mage:
                            ProtoBuf.ProtoWriter.WriteInt32(4, b);
                            break;
                        // Role_Max is encoded like the other roles, as the next wire value, 5.
                        case ProtoCmd.RoleDefine.Role_Max:
                            ProtoBuf.ProtoWriter.WriteInt32(5, b);
                            break;
                        default:
                            ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)roleDefine2);
                            break;
                    }
                }
            }
        }
        ProtoCmd.RoomType roomType = a.type;
        // RoomType_PPVE counts as the default and is not written. A reader that gets no field 6
        // therefore keeps the type already held by its target.
        if (roomType != ProtoCmd.RoomType.RoomType_PPVE)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
            ProtoCmd.RoomType roomType2 = roomType;
            // Wire values follow the case order, from 0 to 6. For example, RoomType_SinglePVP is
            // written as tag 0x30 followed by 02, and a value outside the seven cases throws
            // through ThrowEnumException.
            switch (roomType2)
            {
                case ProtoCmd.RoomType.RoomType_PPVE:
                    ProtoBuf.ProtoWriter.WriteInt32(0, b);
                    break;
                case ProtoCmd.RoomType.RoomType_MultiPVP:
                    ProtoBuf.ProtoWriter.WriteInt32(1, b);
                    break;
                case ProtoCmd.RoomType.RoomType_SinglePVP:
                    ProtoBuf.ProtoWriter.WriteInt32(2, b);
                    break;
                case ProtoCmd.RoomType.RoomType_BattleField:
                    ProtoBuf.ProtoWriter.WriteInt32(3, b);
                    break;
                case ProtoCmd.RoomType.RoomType_OtherWorld:
                    ProtoBuf.ProtoWriter.WriteInt32(4, b);
                    break;
                case ProtoCmd.RoomType.RoomType_DragonLand:
                    ProtoBuf.ProtoWriter.WriteInt32(5, b);
                    break;
                case ProtoCmd.RoomType.RoomType_SingleBattleField:
                    ProtoBuf.ProtoWriter.WriteInt32(6, b);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)roomType2);
                    break;
            }
        }
        uint extra = a.extra;
        // A zero extra is omitted from field 7.
        if (extra != 0U)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt32(extra, b);
        }
        ProtoCmd.RoomSubType roomSubType = a.sub_type;
        // RoomSubType_Normal is the skipped default. RoomSubType_SingleQueue is written as tag
        // 0x40 (field 8, varint) followed by 01.
        if (roomSubType != ProtoCmd.RoomSubType.RoomSubType_Normal)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, b);
            ProtoCmd.RoomSubType roomSubType2 = roomSubType;
            switch (roomSubType2)
            {
                case ProtoCmd.RoomSubType.RoomSubType_Normal:
                    ProtoBuf.ProtoWriter.WriteInt32(0, b);
                    break;
                case ProtoCmd.RoomSubType.RoomSubType_SingleQueue:
                    ProtoBuf.ProtoWriter.WriteInt32(1, b);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)roomSubType2);
                    break;
            }
        }
        uint extra2 = a.extra2;
        // A zero extra2 is omitted from field 9, the last known field.
        if (extra2 != 0U)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt32(extra2, b);
        }
        // Writes any unknown fields that an earlier Read stored on the object, placed after all
        // known fields. This lets a message pass through with fields this code does not model.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
    }

    /// <summary>
    /// Deserializes into a, or into a new instance when a is null, by merging each field from b
    /// into the object as it arrives. Field order in the input does not matter. For a scalar field
    /// that appears more than once, the last value wins, because each occurrence simply overwrites
    /// the property. The object that is returned may differ from the a that was passed in.
    /// </summary>
    private static ProtoCmd.ReqCreateRoomCmd Read(ProtoCmd.ReqCreateRoomCmd a, ProtoBuf.ProtoReader b)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message, which ends the loop. Each
        // case ends with continue to fetch the next header.
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The instance is created lazily in every case, so a caller may pass null.
                    // NoteObject registers the new object with the reader before any of its fields
                    // are set.
                    if (a == null)
                    {
                        ProtoCmd.ReqCreateRoomCmd createRoomCmd = new ProtoCmd.ReqCreateRoomCmd();
                        ProtoBuf.ProtoReader.NoteObject((object)createRoomCmd, b);
                        a = createRoomCmd;
                    }
                    // The current name is handed to AppendBytes so that the library can combine
                    // the incoming bytes with it. The property is replaced only when the call
                    // returns a non-null array.
                    byte[] buffer = ProtoBuf.ProtoReader.AppendBytes(a.name, b);
                    if (buffer != null)
                    {
                        a.name = buffer;
                        continue;
                    }
                    else
                        continue;
                case 2:
                    if (a == null)
                    {
                        ProtoCmd.ReqCreateRoomCmd createRoomCmd = new ProtoCmd.ReqCreateRoomCmd();
                        ProtoBuf.ProtoReader.NoteObject((object)createRoomCmd, b);
                        a = createRoomCmd;
                    }
                    // open is read as a plain unsigned varint. The writer always emits it, but a
                    // stream from another source may omit it, in which case the existing value
                    // stays.
                    a.open = b.ReadUInt32();
                    continue;
                case 3:
                    if (a == null)
                    {
                        ProtoCmd.ReqCreateRoomCmd createRoomCmd = new ProtoCmd.ReqCreateRoomCmd();
                        ProtoBuf.ProtoReader.NoteObject((object)createRoomCmd, b);
                        a = createRoomCmd;
                    }
                    a.req_fight = b.ReadUInt32();
                    continue;
                case 4:
                    if (a == null)
                    {
                        ProtoCmd.ReqCreateRoomCmd createRoomCmd = new ProtoCmd.ReqCreateRoomCmd();
                        ProtoBuf.ProtoReader.NoteObject((object)createRoomCmd, b);
                        a = createRoomCmd;
                    }
                    a.req_passwd = b.ReadUInt32();
                    continue;
                case 5:
                    if (a == null)
                    {
                        ProtoCmd.ReqCreateRoomCmd createRoomCmd = new ProtoCmd.ReqCreateRoomCmd();
                        ProtoBuf.ProtoReader.NoteObject((object)createRoomCmd, b);
                        a = createRoomCmd;
                    }
                    // Decoded roles go into the existing req_roles list when there is one, and
                    // otherwise into a new list.
                    List<ProtoCmd.RoleDefine> roleDefineList = a.req_roles ?? new List<ProtoCmd.RoleDefine>();
                    // Two encodings of field 5 are accepted. The unpacked varint form, as Write
                    // produces it, looks like 28 01 28 04. The packed length-delimited form,
                    // WireType.String, would carry the same two roles as 2A 02 01 04.
                    if (b.WireType != ProtoBuf.WireType.String)
                    {
                        // The field number is saved so that TryReadFieldHeader can take in a run
                        // of consecutive field-5 entries within one pass. It stops at the first
                        // header with a different number and leaves that header for the outer
                        // loop.
                        int fieldNumber = b.FieldNumber;
                        do
                        {
                            List<ProtoCmd.RoleDefine> roleDefineList2 = roleDefineList;
                            int wireValue = b.ReadInt32();
                            ProtoCmd.RoleDefine roleDefine;
                            // Only wire values 1 to 5 are valid. A value of 0, 6 or a negative
                            // value goes to ThrowEnumException, so a role list containing 0 cannot
                            // be read.
                            switch (wireValue)
                            {
                                case 1:
                                    roleDefine = ProtoCmd.RoleDefine.Role_Fighter;
                                    break;
                                case 2:
                                    roleDefine = ProtoCmd.RoleDefine.Role_Assassin;
                                    break;
                                case 3:
                                    roleDefine = ProtoCmd.RoleDefine.Role_Hunter;
                                    break;
                                case 4:
                                    roleDefine = ProtoCmd.RoleDefine.Role_Mage;
                                    break;
                                case 5:
                                    roleDefine = ProtoCmd.RoleDefine.Role_Max;
                                    break;
                                default:
                                    // ThrowEnumException is expected to throw. The assignment that
                                    // follows exists only because the compiler needs roleDefine to
                                    // be definitely assigned on every path.
                                    b.ThrowEnumException(typeof(ProtoCmd.RoleDefine), wireValue);
                                    roleDefine = default(ProtoCmd.RoleDefine);
                                    break;
                            }
                            roleDefineList2.Add(roleDefine);
                        }
                        while (b.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                    // Packed form: StartSubItem reads the length prefix and limits reading to that
                    // many bytes. HasSubValue stays true while bytes remain, and EndSubItem closes
                    // the sub-item and returns to the outer message.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, b))
                    {
                        List<ProtoCmd.RoleDefine> roleDefineList2 = roleDefineList;
                        int wireValue = b.ReadInt32();
                        ProtoCmd.RoleDefine roleDefine;
                        switch (wireValue)
                        {
                            case 1:
                                roleDefine = ProtoCmd.RoleDefine.Role_Fighter;
                                break;
                            case 2:
                                roleDefine = ProtoCmd.RoleDefine.Role_Assassin;
                                break;
                            case 3:
                                roleDefine = ProtoCmd.RoleDefine.Role_Hunter;
                                break;
                            case 4:
                                roleDefine = ProtoCmd.RoleDefine.Role_Mage;
                                break;
                            case 5:
                                roleDefine = ProtoCmd.RoleDefine.Role_Max;
                                break;
                            default:
                                b.ThrowEnumException(typeof(ProtoCmd.RoleDefine), wireValue);
                                roleDefine = default(ProtoCmd.RoleDefine);
                                break;
                        }
                        roleDefineList2.Add(roleDefine);
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, b);
                    continue;
                case 6:
                    if (a == null)
                    {
                        ProtoCmd.ReqCreateRoomCmd createRoomCmd = new ProtoCmd.ReqCreateRoomCmd();
                        ProtoBuf.ProtoReader.NoteObject((object)createRoomCmd, b);
                        a = createRoomCmd;
                    }
                    // Reads field 6 with the same 0-to-6 mapping that Write uses. For example, 5
                    // becomes RoomType_DragonLand, while 7 or any other unmapped value throws.
                    int num5 = b.ReadInt32();
                    ProtoCmd.RoomType roomType;
                    switch (num5)
                    {
                        case 0:
                            roomType = ProtoCmd.RoomType.RoomType_PPVE;
                            break;
                        case 1:
                            roomType = ProtoCmd.RoomType.RoomType_MultiPVP;
                            break;
                        case 2:
                            roomType = ProtoCmd.RoomType.RoomType_SinglePVP;
                            break;
                        case 3:
                            roomType = ProtoCmd.RoomType.RoomType_BattleField;
                            break;
                        case 4:
                            roomType = ProtoCmd.RoomType.RoomType_OtherWorld;
                            break;
                        case 5:
                            roomType = ProtoCmd.RoomType.RoomType_DragonLand;
                            break;
                        case 6:
                            roomType = ProtoCmd.RoomType.RoomType_SingleBattleField;
                            break;
                        default:
                            b.ThrowEnumException(typeof(ProtoCmd.RoomType), num5);
                            roomType = default(ProtoCmd.RoomType);
                            break;
                    }
                    a.type = roomType;
                    continue;
                case 7:
                    if (a == null)
                    {
                        ProtoCmd.ReqCreateRoomCmd createRoomCmd = new ProtoCmd.ReqCreateRoomCmd();
                        ProtoBuf.ProtoReader.NoteObject((object)createRoomCmd, b);
                        a = createRoomCmd;
                    }
                    a.extra = b.ReadUInt32();
                    continue;
                case 8:
                    if (a == null)
                    {
                        ProtoCmd.ReqCreateRoomCmd createRoomCmd = new ProtoCmd.ReqCreateRoomCmd();
                        ProtoBuf.ProtoReader.NoteObject((object)createRoomCmd, b);
                        a = createRoomCmd;
                    }
                    // Only 0 (RoomSubType_Normal) and 1 (RoomSubType_SingleQueue) are valid for
                    // field 8. Anything else throws.
                    int num7 = b.ReadInt32();
                    ProtoCmd.RoomSubType roomSubType;
                    switch (num7)
                    {
                        case 0:
                            roomSubType = ProtoCmd.RoomSubType.RoomSubType_Normal;
                            break;
                        case 1:
                            roomSubType = ProtoCmd.RoomSubType.RoomSubType_SingleQueue;
                            break;
                        default:
                            b.ThrowEnumException(typeof(ProtoCmd.RoomSubType), num7);
                            roomSubType = default(ProtoCmd.RoomSubType);
                            break;
                    }
                    a.sub_type = roomSubType;
                    continue;
                case 9:
                    if (a == null)
                    {
                        ProtoCmd.ReqCreateRoomCmd createRoomCmd = new ProtoCmd.ReqCreateRoomCmd();
                        ProtoBuf.ProtoReader.NoteObject((object)createRoomCmd, b);
                        a = createRoomCmd;
                    }
                    a.extra2 = b.ReadUInt32();
                    continue;
                // Any unrecognised field number, for example 10, is stored as extension data on
                // the object instead of being dropped, so that Write can append it again later.
                default:
                    if (a == null)
                    {
                        ProtoCmd.ReqCreateRoomCmd createRoomCmd = new ProtoCmd.ReqCreateRoomCmd();
                        ProtoBuf.ProtoReader.NoteObject((object)createRoomCmd, b);
                        a = createRoomCmd;
                    }
                    b.AppendExtensionData((ProtoBuf.IExtensible)a);
                    continue;
            }
        }
        // Input that contains no fields at all, such as an empty stream, still yields a fresh
        // instance when a was null. A null is never returned.
        if (a == null)
        {
            ProtoCmd.ReqCreateRoomCmd createRoomCmd = new ProtoCmd.ReqCreateRoomCmd();
            ProtoBuf.ProtoReader.NoteObject((object)createRoomCmd, b);
            a = createRoomCmd;
        }
        return a;
    }

    /// <summary>
    /// Serializes a RspCreateRoomCmd with three fields: name (1), id (2, always written) and type
    /// (3, skipped for RoomType_PPVE). For example, id 7 with type RoomType_DragonLand and a null
    /// name encodes as 10 07 18 05.
    /// </summary>
    private static void Write(ProtoCmd.RspCreateRoomCmd a, ProtoBuf.ProtoWriter b)
    {
        // Only the exact RspCreateRoomCmd type is accepted here, just as in the request Write.
        if ((object)a.GetType() != typeof(ProtoCmd.RspCreateRoomCmd))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspCreateRoomCmd), a.GetType());
        if (a.name != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteBytes(a.name, b);
        }
        // id has no zero check, so field 2 is emitted even when it is 0, as 10 00.
        uint id = a.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteUInt32(id, b);
        ProtoCmd.RoomType roomType = a.type;
        if (roomType != ProtoCmd.RoomType.RoomType_PPVE)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
            ProtoCmd.RoomType roomType2 = roomType;
            // The same RoomType mapping as in the request is used, but under field number 3 (tag
            // 0x18) instead of 6.
            switch (roomType2)
            {
                case ProtoCmd.RoomType.RoomType_PPVE:
                    ProtoBuf.ProtoWriter.WriteInt32(0, b);
                    break;
                case ProtoCmd.RoomType.RoomType_MultiPVP:
                    ProtoBuf.ProtoWriter.WriteInt32(1, b);
                    break;
                case ProtoCmd.RoomType.RoomType_SinglePVP:
                    ProtoBuf.ProtoWriter.WriteInt32(2, b);
                    break;
                case ProtoCmd.RoomType.RoomType_BattleField:
                    ProtoBuf.ProtoWriter.WriteInt32(3, b);
                    break;
                case ProtoCmd.RoomType.RoomType_OtherWorld:
                    ProtoBuf.ProtoWriter.WriteInt32(4, b);
                    break;
                case ProtoCmd.RoomType.RoomType_DragonLand:
                    ProtoBuf.ProtoWriter.WriteInt32(5, b);
                    break;
                case ProtoCmd.RoomType.RoomType_SingleBattleField:
                    ProtoBuf.ProtoWriter.WriteInt32(6, b);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)roomType2);
                    break;
            }
        }
        // Stored unknown fields follow the three known ones.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
    }

    /// <summary>
    /// Merges fields 1 to 3 of a RspCreateRoomCmd into a, creating the object lazily as in the
    /// ReqCreateRoomCmd reader. Any other field number goes to extension data.
    /// </summary>
    private static ProtoCmd.RspCreateRoomCmd Read(ProtoCmd.RspCreateRoomCmd a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (a == null)
                    {
                        ProtoCmd.RspCreateRoomCmd rspCreateRoomCmd = new ProtoCmd.RspCreateRoomCmd();
                        ProtoBuf.ProtoReader.NoteObject((object)rspCreateRoomCmd, b);
                        a = rspCreateRoomCmd;
                    }
                    // As in the request reader, the existing name bytes are passed to AppendBytes,
                    // and the property is set only when the result is non-null.
                    byte[] buffer = ProtoBuf.ProtoReader.AppendBytes(a.name, b);
                    if (buffer != null)
                    {
                        a.name = buffer;
                        continue;
                    }
                    else
                        continue;
                case 2:
                    if (a == null)
                    {
                        ProtoCmd.RspCreateRoomCmd rspCreateRoomCmd = new ProtoCmd.RspCreateRoomCmd();
                        ProtoBuf.ProtoReader.NoteObject((object)rspCreateRoomCmd, b);
                        a = rspCreateRoomCmd;
                    }
                    a.id = b.ReadUInt32();
                    continue;
                case 3:
                    if (a == null)
                    {
                        ProtoCmd.RspCreateRoomCmd rspCreateRoomCmd = new ProtoCmd.RspCreateRoomCmd();
                        ProtoBuf.ProtoReader.NoteObject((object)rspCreateRoomCmd, b);
                        a = rspCreateRoomCmd;
                    }
                    // Field 3 is decoded with the 0-to-6 RoomType mapping. An unmapped value
                    // throws through ThrowEnumException.
                    int wireValue = b.ReadInt32();
                    ProtoCmd.RoomType roomType;
                    switch (wireValue)
                    {
                        case 0:
                            roomType = ProtoCmd.RoomType.RoomType_PPVE;
                            break;
                        case 1:
                            roomType = ProtoCmd.RoomType.RoomType_MultiPVP;
                            break;
                        case 2:
                            roomType = ProtoCmd.RoomType.RoomType_SinglePVP;
                            break;
                        case 3:
                            roomType = ProtoCmd.RoomType.RoomType_BattleField;
                            break;
                        case 4:
                            roomType = ProtoCmd.RoomType.RoomType_OtherWorld;
                            break;
                        case 5:
                            roomType = ProtoCmd.RoomType.RoomType_DragonLand;
                            break;
                        case 6:
                            roomType = ProtoCmd.RoomType.RoomType_SingleBattleField;
                            break;
                        default:
                            b.ThrowEnumException(typeof(ProtoCmd.RoomType), wireValue);
                            roomType = default(ProtoCmd.RoomType);
                            break;
                    }
                    a.type = roomType;
                    continue;
                default:
                    if (a == null)
                    {
                        ProtoCmd.RspCreateRoomCmd rspCreateRoomCmd = new ProtoCmd.RspCreateRoomCmd();
                        ProtoBuf.ProtoReader.NoteObject((object)rspCreateRoomCmd, b);
                        a = rspCreateRoomCmd;
                    }
                    b.AppendExtensionData((ProtoBuf.IExtensible)a);
                    continue;
            }
        }
        // Ensures that an empty input still produces an instance instead of null.
        if (a == null)
        {
            ProtoCmd.RspCreateRoomCmd rspCreateRoomCmd = new ProtoCmd.RspCreateRoomCmd();
            ProtoBuf.ProtoReader.NoteObject((object)rspCreateRoomCmd, b);
            a = rspCreateRoomCmd;
        }
        return a;
    }

    /// <summary>
    /// Serializes a RspCloseRoomCmd, whose only known field is type on field 1 (tag 0x08). With
    /// RoomType_PPVE and no stored extension data, the message encodes to zero bytes, and reading
    /// those zero bytes yields a fresh instance.
    /// </summary>
    private static void Write(ProtoCmd.RspCloseRoomCmd a, ProtoBuf.ProtoWriter b)
    {
        if ((object)a.GetType() != typeof(ProtoCmd.RspCloseRoomCmd))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspCloseRoomCmd), a.GetType());
        ProtoCmd.RoomType roomType = a.type;
        // RoomType_PPVE is skipped here as well. Any other value is written as its 1-to-6 wire
        // number, for example RoomType_BattleField as 08 03.
        if (roomType != ProtoCmd.RoomType.RoomType_PPVE)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            ProtoCmd.RoomType roomType2 = roomType;
            switch (roomType2)
            {
                case ProtoCmd.RoomType.RoomType_PPVE:
                    ProtoBuf.ProtoWriter.WriteInt32(0, b);
                    break;
                case ProtoCmd.RoomType.RoomType_MultiPVP:
                    ProtoBuf.ProtoWriter.WriteInt32(1, b);
                    break;
                case ProtoCmd.RoomType.RoomType_SinglePVP:
                    ProtoBuf.ProtoWriter.WriteInt32(2, b);
                    break;
                case ProtoCmd.RoomType.RoomType_BattleField:
                    ProtoBuf.ProtoWriter.WriteInt32(3, b);
                    break;
                case ProtoCmd.RoomType.RoomType_OtherWorld:
                    ProtoBuf.ProtoWriter.WriteInt32(4, b);
                    break;
                case ProtoCmd.RoomType.RoomType_DragonLand:
                    ProtoBuf.ProtoWriter.WriteInt32(5, b);
                    break;
                case ProtoCmd.RoomType.RoomType_SingleBattleField:
                    ProtoBuf.ProtoWriter.WriteInt32(6, b);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)roomType2);
                    break;
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
    }

    /// <summary>
    /// Reads a RspCloseRoomCmd: field 1 becomes type, and every other field goes to extension data.
    /// </summary>
    private static ProtoCmd.RspCloseRoomCmd Read(ProtoCmd.RspCloseRoomCmd a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (a == null)
                    {
                        ProtoCmd.RspCloseRoomCmd rspCloseRoomCmd = new ProtoCmd.RspCloseRoomCmd();
                        ProtoBuf.ProtoReader.NoteObject((object)rspCloseRoomCmd, b);
                        a = rspCloseRoomCmd;
                    }
                    // Field 1 uses the 0-to-6 RoomType mapping. A value outside it throws before
                    // the type is assigned.
                    int wireValue = b.ReadInt32();
                    ProtoCmd.RoomType roomType;
                    switch (wireValue)
                    {
                        case 0:
                            roomType = ProtoCmd.RoomType.RoomType_PPVE;
                            break;
                        case 1:
                            roomType = ProtoCmd.RoomType.RoomType_MultiPVP;
                            break;
                        case 2:
                            roomType = ProtoCmd.RoomType.RoomType_SinglePVP;
                            break;
                        case 3:
                            roomType = ProtoCmd.RoomType.RoomType_BattleField;
                            break;
                        case 4:
                            roomType = ProtoCmd.RoomType.RoomType_OtherWorld;
                            break;
                        case 5:
                            roomType = ProtoCmd.RoomType.RoomType_DragonLand;
                            break;
                        case 6:
                            roomType = ProtoCmd.RoomType.RoomType_SingleBattleField;
                            break;
                        default:
                            b.ThrowEnumException(typeof(ProtoCmd.RoomType), wireValue);
                            roomType = default(ProtoCmd.RoomType);
                            break;
                    }
                    a.type = roomType;
                    continue;
                default:
                    if (a == null)
                    {
                        ProtoCmd.RspCloseRoomCmd rspCloseRoomCmd = new ProtoCmd.RspCloseRoomCmd();
                        ProtoBuf.ProtoReader.NoteObject((object)rspCloseRoomCmd, b);
                        a = rspCloseRoomCmd;
                    }
                    b.AppendExtensionData((ProtoBuf.IExtensible)a);
                    continue;
            }
        }
        // For a zero-byte message, this is the only place where the instance gets created.
        if (a == null)
        {
            ProtoCmd.RspCloseRoomCmd rspCloseRoomCmd = new ProtoCmd.RspCloseRoomCmd();
            ProtoBuf.ProtoReader.NoteObject((object)rspCloseRoomCmd, b);
            a = rspCloseRoomCmd;
        }
        return a;
    }

    /// <summary>
    /// Serializes a ReqJoinRoomCmd as id (field 1, always written), type (field 2, skipped for
    /// RoomType_PPVE) and passwd (field 3, skipped when 0). For example, id 300 with the other
    /// fields at their defaults encodes as 08 AC 02: 300 splits into the varint bytes 0xAC (low
    /// seven bits 0x2C with the continuation bit set) and 0x02 (300 &gt;&gt; 7).
    /// </summary>
    private static void Write(ProtoCmd.ReqJoinRoomCmd a, ProtoBuf.ProtoWriter b)
    {
        if ((object)a.GetType() != typeof(ProtoCmd.ReqJoinRoomCmd))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqJoinRoomCmd), a.GetType());
        uint id = a.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteUInt32(id, b);
        ProtoCmd.RoomType roomType = a.type;
        if (roomType != ProtoCmd.RoomType.RoomType_PPVE)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
            ProtoCmd.RoomType roomType2 = roomType;
            // This is the RoomType mapping again, now under field 2 (tag 0x10). For example,
            // RoomType_OtherWorld is written as 10 04.
            switch (roomType2)
            {
                case ProtoCmd.RoomType.RoomType_PPVE:
                    ProtoBuf.ProtoWriter.WriteInt32(0, b);
                    break;
                case ProtoCmd.RoomType.RoomType_MultiPVP:
                    ProtoBuf.ProtoWriter.WriteInt32(1, b);
                    break;
                case ProtoCmd.RoomType.RoomType_SinglePVP:
                    ProtoBuf.ProtoWriter.WriteInt32(2, b);
                    break;
                case ProtoCmd.RoomType.RoomType_BattleField:
                    ProtoBuf.ProtoWriter.WriteInt32(3, b);
                    break;
                case ProtoCmd.RoomType.RoomType_OtherWorld:
                    ProtoBuf.ProtoWriter.WriteInt32(4, b);
                    break;
                case ProtoCmd.RoomType.RoomType_DragonLand:
                    ProtoBuf.ProtoWriter.WriteInt32(5, b);
                    break;
                case ProtoCmd.RoomType.RoomType_SingleBattleField:
                    ProtoBuf.ProtoWriter.WriteInt32(6, b);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)roomType2);
                    break;
            }
        }
        uint num = a.passwd;
        // A zero passwd is left out of field 3, so a reader cannot distinguish "no password sent"
        // from an explicit 0.
        if (num != 0U)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt32(num, b);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
    }

    /// <summary>
    /// Merges fields 1 to 3 of a ReqJoinRoomCmd into a, or into a lazily created instance. Field
    /// numbers match the Write above, and unknown fields go to extension data.
    /// </summary>
    private static ProtoCmd.ReqJoinRoomCmd Read(ProtoCmd.ReqJoinRoomCmd a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (a == null)
                    {
                        ProtoCmd.ReqJoinRoomCmd reqJoinRoomCmd = new ProtoCmd.ReqJoinRoomCmd();
                        ProtoBuf.ProtoReader.NoteObject((object)reqJoinRoomCmd, b);
                        a = reqJoinRoomCmd;
                    }
                    a.id = b.ReadUInt32();
                    continue;
                case 2:
                    if (a == null)
                    {
                        ProtoCmd.ReqJoinRoomCmd reqJoinRoomCmd = new ProtoCmd.ReqJoinRoomCmd();
                        ProtoBuf.ProtoReader.NoteObject((object)reqJoinRoomCmd, b);
                        a = reqJoinRoomCmd;
                    }
                    // Field 2 is decoded with the shared 0-to-6 mapping. An unknown value throws
                    // through ThrowEnumException.
                    int wireValue = b.ReadInt32();
                    ProtoCmd.RoomType roomType;
                    switch (wireValue)
                    {
                        case 0:
                            roomType = ProtoCmd.RoomType.RoomType_PPVE;
                            break;
                        case 1:
                            roomType = ProtoCmd.RoomType.RoomType_MultiPVP;
                            break;
                        case 2:
                            roomType = ProtoCmd.RoomType.RoomType_SinglePVP;
                            break;
                        case 3:
                            roomType = ProtoCmd.RoomType.RoomType_BattleField;
                            break;
                        case 4:
                            roomType = ProtoCmd.RoomType.RoomType_OtherWorld;
                            break;
                        case 5:
                            roomType = ProtoCmd.RoomType.RoomType_DragonLand;
                            break;
                        case 6:
                            roomType = ProtoCmd.RoomType.RoomType_SingleBattleField;
                            break;
                        default:
                            b.ThrowEnumException(typeof(ProtoCmd.RoomType), wireValue);
                            roomType = default(ProtoCmd.RoomType);
                            break;
                    }
                    a.type = roomType;
                    continue;
                case 3:
                    if (a == null)
                    {
                        ProtoCmd.ReqJoinRoomCmd reqJoinRoomCmd = new ProtoCmd.ReqJoinRoomCmd();
                        ProtoBuf.ProtoReader.NoteObject((object)reqJoinRoomCmd, b);
                        a = reqJoinRoomCmd;
                    }
                    // passwd is read as an unsigned varint. If field 3 is absent, the existing
                    // value is kept.
                    a.passwd = b.ReadUInt32();
                    continue;
                default:
                    if (a == null)
                    {
                        ProtoCmd.ReqJoinRoomCmd reqJoinRoomCmd = new ProtoCmd.ReqJoinRoomCmd();
                        ProtoBuf.ProtoReader.NoteObject((object)reqJoinRoomCmd, b);
                        a = reqJoinRoomCmd;
                    }
                    b.AppendExtensionData((ProtoBuf.IExtensible)a);
                    continue;
            }
        }
        // Returns an instance even when no field was present.
        if (a == null)
        {
            ProtoCmd.ReqJoinRoomCmd reqJoinRoomCmd = new ProtoCmd.ReqJoinRoomCmd();
            ProtoBuf.ProtoReader.NoteObject((object)reqJoinRoomCmd, b);
            a = reqJoinRoomCmd;
        }
        return a;
    }

    /// <summary>
    /// Serializes a ReqForceLeaveCmd with the same layout as the first two fields of
    /// ReqJoinRoomCmd: id on field 1, always written, and type on field 2, skipped for
    /// RoomType_PPVE. There is no password field.
    /// </summary>
    private static void Write(ProtoCmd.ReqForceLeaveCmd a, ProtoBuf.ProtoWriter b)
    {
        if ((object)a.GetType() != typeof(ProtoCmd.ReqForceLeaveCmd))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqForceLeaveCmd), a.GetType());
        // id is written unconditionally, so a zero id still produces 08 00.
        uint id = a.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteUInt32(id, b);
        ProtoCmd.RoomType roomType = a.type;
        if (roomType != ProtoCmd.RoomType.RoomType_PPVE)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
            ProtoCmd.RoomType roomType2 = roomType;
            // The RoomType mapping is the same as elsewhere. For example,
            // RoomType_SingleBattleField is written as 10 06, and an unlisted value throws after
            // the field-2 header has been written.
            switch (roomType2)
            {
                case ProtoCmd.RoomType.RoomType_PPVE:
                    ProtoBuf.ProtoWriter.WriteInt32(0, b);
                    break;
                case ProtoCmd.RoomType.RoomType_MultiPVP:
                    ProtoBuf.ProtoWriter.WriteInt32(1, b);
                    break;
                case ProtoCmd.RoomType.RoomType_SinglePVP:
                    ProtoBuf.ProtoWriter.WriteInt32(2, b);
                    break;
                case ProtoCmd.RoomType.RoomType_BattleField:
                    ProtoBuf.ProtoWriter.WriteInt32(3, b);
                    break;
                case ProtoCmd.RoomType.RoomType_OtherWorld:
                    ProtoBuf.ProtoWriter.WriteInt32(4, b);
                    break;
                case ProtoCmd.RoomType.RoomType_DragonLand:
                    ProtoBuf.ProtoWriter.WriteInt32(5, b);
                    break;
                case ProtoCmd.RoomType.RoomType_SingleBattleField:
                    ProtoBuf.ProtoWriter.WriteInt32(6, b);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)roomType2);
                    break;
            }
        }
        // Stored unknown fields come last, after id and type.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
    }
}
