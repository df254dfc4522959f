/*
 * Encodes and decodes combat messages in the protocol buffer wire format, with one static Write
 * and one static Read per message type, all overloads of the same two names on the partial
 * serializer. Write emits each known field as a field-number header followed by its value. It
 * nests child messages such as PkEntry, StatusTrigger and SkillTarget inside length-delimited
 * sub-items by calling the matching Write, and ends by appending any unknown fields stored on the
 * message. Read loops over field headers, creates the message lazily when given null and merges
 * into it otherwise. Fields it does not recognise are kept as extension data, so a later Write
 * sends them back.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DTOSerializer : TypeModel {
    /// <summary>
    /// Writes one boolean as field 1. The exact-type check makes a subclass instance throw instead
    /// of being written with only this type's fields. false is the default and is left out, so an
    /// instance with is_win false and no extension data produces zero bytes. true produces the two
    /// bytes 0x08 0x01: the tag (1 &lt;&lt; 3 | 0) followed by the value.
    /// </summary>
    private static void Write(ProtoCmd.RequestKillAllEnemy message, ProtoWriter writer) {
        if (message.GetType() != typeof (ProtoCmd.RequestKillAllEnemy))
            TypeModel.ThrowUnexpectedSubtype(typeof (ProtoCmd.RequestKillAllEnemy), message.GetType());
        bool isWin = message.is_win;
        if ((isWin != default(bool)))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isWin, writer);
        }
        // Unknown fields captured by an earlier Read go after the known fields, so a message read
        // and written again keeps fields this code has no case for.
        ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }
    /// <summary>
    /// Returns the instance it filled: the one passed in, or a new one when message is null.
    /// ReadFieldHeader yields 0 at the end of the stream or of the enclosing sub-item, which ends
    /// the loop. A field present several times keeps the last value read.
    /// </summary>
    private static ProtoCmd.RequestKillAllEnemy Read(ProtoCmd.RequestKillAllEnemy message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    // The target is created on first use so that a caller passing null still gets
                    // an instance even when the only field is unknown. NoteObject registers the
                    // new object with the reader before any field is stored on it.
                    if (((object) message == null))
                    {
                        ProtoCmd.RequestKillAllEnemy created = new ProtoCmd.RequestKillAllEnemy();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    message.is_win = reader.ReadBoolean();
                    continue;
                default:
                    if (((object) message == null))
                    {
                        ProtoCmd.RequestKillAllEnemy created = new ProtoCmd.RequestKillAllEnemy();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // Any field number other than 1 is kept as raw extension data rather than
                    // skipped, and Write appends it again.
                    reader.AppendExtensionData((IExtensible) message);
                    continue;
            }
        }
        // Empty input still yields a new instance with default values, so this method never
        // returns null.
        if (((object) message == null))
        {
            ProtoCmd.RequestKillAllEnemy created = new ProtoCmd.RequestKillAllEnemy();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// Both fields are unsigned and omitted at zero. With hp 300 and max_combo 0 the output is 0x08
    /// 0xAC 0x02: the tag for field 1, then 300 as a varint in seven-bit groups. 300 is 0x12C,
    /// whose low group 0x2C with the continuation bit gives 0xAC, and the remaining 300 &gt;&gt; 7
    /// gives 0x02.
    /// </summary>
    private static void Write(ProtoCmd.RequestClearAllMonster message, ProtoWriter writer) {
        if (message.GetType() != typeof (ProtoCmd.RequestClearAllMonster))
            TypeModel.ThrowUnexpectedSubtype(typeof (ProtoCmd.RequestClearAllMonster), message.GetType());
        uint hp = message.hp;
        if ((hp != default(uint)))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(hp, writer);
        }
        // Because zero is never sent, the reader cannot tell a zero from an absent field; both
        // leave max_combo at whatever the target instance already held.
        uint maxCombo = message.max_combo;
        if ((maxCombo != default(uint)))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(maxCombo, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }
    /// <summary>
    /// Follows the same lazy-create and merge pattern as the other readers; each ReadUInt32
    /// consumes exactly one varint for field 1 or 2.
    /// </summary>
    private static ProtoCmd.RequestClearAllMonster Read(ProtoCmd.RequestClearAllMonster message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (((object) message == null))
                    {
                        ProtoCmd.RequestClearAllMonster created = new ProtoCmd.RequestClearAllMonster();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // A field sent twice overwrites the first value: hp arriving as 5 and then 9
                    // leaves 9.
                    message.hp = reader.ReadUInt32();
                    continue;
                case 2:
                    if (((object) message == null))
                    {
                        ProtoCmd.RequestClearAllMonster created = new ProtoCmd.RequestClearAllMonster();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    message.max_combo = reader.ReadUInt32();
                    continue;
                default:
                    if (((object) message == null))
                    {
                        ProtoCmd.RequestClearAllMonster created = new ProtoCmd.RequestClearAllMonster();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData((IExtensible) message);
                    continue;
            }
        }
        if (((object) message == null))
        {
            ProtoCmd.RequestClearAllMonster created = new ProtoCmd.RequestClearAllMonster();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// id (field 1) and index (field 4) are written even when zero, while combo is dropped at zero.
    /// Fields go out in number order 1 to 5, with the caster and target child messages between the
    /// two always-written scalars.
    /// </summary>
    private static void Write(ProtoCmd.CastSkillClientCmd message, ProtoWriter writer) {
        if (message.GetType() != typeof (ProtoCmd.CastSkillClientCmd))
            TypeModel.ThrowUnexpectedSubtype(typeof (ProtoCmd.CastSkillClientCmd), message.GetType());
        uint id = message.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(id, writer);
        ProtoCmd.PkEntry caster = message.caster;
        // A null caster is skipped entirely rather than written as an empty child, so the reader
        // sees no field 2 and leaves caster as it was.
        if ((caster != null))
        {
            // Wire type String means length-delimited: the header is followed by a byte length and
            // then the child's own fields. StartSubItem and EndSubItem bracket the nested Write so
            // the child's bytes carry that length prefix. Each StartSubItem needs its matching
            // EndSubItem with the returned token.
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(caster, writer);
            Write(caster, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoCmd.SkillTarget target = message.target;
        if ((target != null))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(target, writer);
            Write(target, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        uint index = message.index;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(index, writer);
        uint combo = message.combo;
        if ((combo != default(uint)))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(combo, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }
    private static ProtoCmd.CastSkillClientCmd Read(ProtoCmd.CastSkillClientCmd message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            // One token variable serves both child cases, because each case calls EndSubItem
            // before the next header is read.
            SubItemToken token;
            switch (field) {
                case 1:
                    if (((object) message == null))
                    {
                        ProtoCmd.CastSkillClientCmd created = new ProtoCmd.CastSkillClientCmd();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // id is read as unsigned, matching WriteUInt32. A zero id still arrives here
                    // because the writer sends field 1 regardless of value.
                    message.id = reader.ReadUInt32();
                    continue;
                case 2:
                    if (((object) message == null))
                    {
                        ProtoCmd.CastSkillClientCmd created = new ProtoCmd.CastSkillClientCmd();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // The existing caster, possibly null, is passed to the PkEntry Read so that a
                    // child already present on the target is merged into rather than replaced.
                    ProtoCmd.PkEntry caster = message.caster;
                    // StartSubItem limits the reader to the child's declared length, so the nested
                    // Read's header loop returns 0 at the child's end. EndSubItem then restores
                    // the outer limit so this loop can go on to field 3 and beyond.
                    token = ProtoReader.StartSubItem(reader);
                    ProtoCmd.PkEntry readCaster = Read(caster, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // The Read overloads here never return null, so this assigns whenever the
                    // field is present.
                    if ((readCaster != null))
                        message.caster = readCaster;
                    continue;
                case 3:
                    if (((object) message == null))
                    {
                        ProtoCmd.CastSkillClientCmd created = new ProtoCmd.CastSkillClientCmd();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    ProtoCmd.SkillTarget target = message.target;
                    token = ProtoReader.StartSubItem(reader);
                    ProtoCmd.SkillTarget readTarget = Read(target, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if ((readTarget != null))
                        message.target = readTarget;
                    continue;
                case 4:
                    if (((object) message == null))
                    {
                        ProtoCmd.CastSkillClientCmd created = new ProtoCmd.CastSkillClientCmd();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // Since the writer sends index even at zero, after reading its output index
                    // reflects the sender's value rather than a leftover one.
                    message.index = reader.ReadUInt32();
                    continue;
                case 5:
                    if (((object) message == null))
                    {
                        ProtoCmd.CastSkillClientCmd created = new ProtoCmd.CastSkillClientCmd();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    message.combo = reader.ReadUInt32();
                    continue;
                default:
                    if (((object) message == null))
                    {
                        ProtoCmd.CastSkillClientCmd created = new ProtoCmd.CastSkillClientCmd();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData((IExtensible) message);
                    continue;
            }
        }
        if (((object) message == null))
        {
            ProtoCmd.CastSkillClientCmd created = new ProtoCmd.CastSkillClientCmd();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// Every scalar is written unconditionally, zero included. id is signed: a negative id written
    /// as a plain varint takes ten bytes, because int32 is sign-extended to 64 bits on the wire.
    /// </summary>
    private static void Write(ProtoCmd.SyncSkillToOtherCmd message, ProtoWriter writer) {
        if (message.GetType() != typeof (ProtoCmd.SyncSkillToOtherCmd))
            TypeModel.ThrowUnexpectedSubtype(typeof (ProtoCmd.SyncSkillToOtherCmd), message.GetType());
        int id = message.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(id, writer);
        ProtoCmd.PkEntry caster = message.caster;
        if ((caster != null))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(caster, writer);
            Write(caster, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        float posX = message.pos_x;
        // Wire type Fixed32 holds four little-endian bytes of an IEEE single, so each coordinate
        // costs five bytes with its header regardless of value. For field 3 the header byte is
        // 0x1D, that is (3 << 3) | 5.
        ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(posX, writer);
        float posY = message.pos_y;
        ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(posY, writer);
        float dir = message.dir;
        ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(dir, writer);
        ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }
    /// <summary>
    /// Reads the same five fields the writer emits. ReadSingle expects the Fixed32 layout written
    /// above, and ReadInt32 reverses the sign extension, so a ten-byte -1 comes back as -1.
    /// </summary>
    private static ProtoCmd.SyncSkillToOtherCmd Read(ProtoCmd.SyncSkillToOtherCmd message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (((object) message == null))
                    {
                        ProtoCmd.SyncSkillToOtherCmd created = new ProtoCmd.SyncSkillToOtherCmd();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    message.id = reader.ReadInt32();
                    continue;
                case 2:
                    if (((object) message == null))
                    {
                        ProtoCmd.SyncSkillToOtherCmd created = new ProtoCmd.SyncSkillToOtherCmd();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    ProtoCmd.PkEntry caster = message.caster;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    ProtoCmd.PkEntry readCaster = Read(caster, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if ((readCaster != null))
                        message.caster = readCaster;
                    continue;
                case 3:
                    if (((object) message == null))
                    {
                        ProtoCmd.SyncSkillToOtherCmd created = new ProtoCmd.SyncSkillToOtherCmd();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // Floats are stored exactly as read; no range check applies, so NaN or
                    // infinity passes through unchanged.
                    message.pos_x = reader.ReadSingle();
                    continue;
                case 4:
                    if (((object) message == null))
                    {
                        ProtoCmd.SyncSkillToOtherCmd created = new ProtoCmd.SyncSkillToOtherCmd();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    message.pos_y = reader.ReadSingle();
                    continue;
                case 5:
                    if (((object) message == null))
                    {
                        ProtoCmd.SyncSkillToOtherCmd created = new ProtoCmd.SyncSkillToOtherCmd();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    message.dir = reader.ReadSingle();
                    continue;
                default:
                    if (((object) message == null))
                    {
                        ProtoCmd.SyncSkillToOtherCmd created = new ProtoCmd.SyncSkillToOtherCmd();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData((IExtensible) message);
                    continue;
            }
        }
        if (((object) message == null))
        {
            ProtoCmd.SyncSkillToOtherCmd created = new ProtoCmd.SyncSkillToOtherCmd();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// id and type are always written, wave_id only when non-zero. The enum goes out as its integer
    /// value in field 2 with wire type Variant; a type whose value is 3 writes 0x10 0x03.
    /// </summary>
    private static void Write(ProtoCmd.PkEntry message, ProtoWriter writer) {
        if (message.GetType() != typeof (ProtoCmd.PkEntry))
            TypeModel.ThrowUnexpectedSubtype(typeof (ProtoCmd.PkEntry), message.GetType());
        uint id = message.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(id, writer);
        ProtoCmd.SceneEntryType type = message.type;
        // The header is written before the switch checks the value, so on the throwing path this
        // header is already in the output.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        // Only the listed values 0 to 12 can be written. Any other value throws instead of being
        // sent, so a new enum member needs a new case here and in the matching Read.
        switch (type)
        {
            case (ProtoCmd.SceneEntryType)(0):
                {
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                }
            case (ProtoCmd.SceneEntryType)(1):
                {
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                }
            case (ProtoCmd.SceneEntryType)(2):
                {
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                }
            case (ProtoCmd.SceneEntryType)(3):
                {
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                }
            case (ProtoCmd.SceneEntryType)(4):
                {
                    ProtoWriter.WriteInt32(4, writer);
                    break;
                }
            case (ProtoCmd.SceneEntryType)(5):
                {
                    ProtoWriter.WriteInt32(5, writer);
                    break;
                }
            case (ProtoCmd.SceneEntryType)(6):
                {
                    ProtoWriter.WriteInt32(6, writer);
                    break;
                }
            case (ProtoCmd.SceneEntryType)(7):
                {
                    ProtoWriter.WriteInt32(7, writer);
                    break;
                }
            case (ProtoCmd.SceneEntryType)(8):
                {
                    ProtoWriter.WriteInt32(8, writer);
                    break;
                }
            case (ProtoCmd.SceneEntryType)(9):
                {
                    ProtoWriter.WriteInt32(9, writer);
                    break;
                }
            case (ProtoCmd.SceneEntryType)(10):
                {
                    ProtoWriter.WriteInt32(10, writer);
                    break;
                }
            case (ProtoCmd.SceneEntryType)(11):
                {
                    ProtoWriter.WriteInt32(11, writer);
                    break;
                }
            case (ProtoCmd.SceneEntryType)(12):
                {
                    ProtoWriter.WriteInt32(12, writer);
                    break;
                }
            default:
                ProtoWriter.ThrowEnumException(writer, type);
                break;
        }
        uint waveId = message.wave_id;
        if ((waveId != default(uint)))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(waveId, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }
    /// <summary>
    /// The enum value is first held in a local declared before the loop and copied into
    /// message.type only after it passes the inner switch. This path therefore stores only one of
    /// the listed values.
    /// </summary>
    private static ProtoCmd.PkEntry Read(ProtoCmd.PkEntry message, ProtoReader reader) {
        ProtoCmd.SceneEntryType type = default(ProtoCmd.SceneEntryType);
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (((object) message == null))
                    {
                        ProtoCmd.PkEntry created = new ProtoCmd.PkEntry();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    message.id = reader.ReadUInt32();
                    continue;
                case 2:
                    if (((object) message == null))
                    {
                        ProtoCmd.PkEntry created = new ProtoCmd.PkEntry();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // ReadInt32 reads the varint as signed, so a value sent as negative lands in
                    // the default branch rather than matching any case.
                    int typeValue = reader.ReadInt32();
                    // This mirrors the writer's list of values: an unlisted number throws while
                    // reading rather than being stored as an undefined enum value.
                    switch (typeValue)
                    {
                    case 0: type = (ProtoCmd.SceneEntryType)0; break;
                    case 1: type = (ProtoCmd.SceneEntryType)1; break;
                    case 2: type = (ProtoCmd.SceneEntryType)2; break;
                    case 3: type = (ProtoCmd.SceneEntryType)3; break;
                    case 4: type = (ProtoCmd.SceneEntryType)4; break;
                    case 5: type = (ProtoCmd.SceneEntryType)5; break;
                    case 6: type = (ProtoCmd.SceneEntryType)6; break;
                    case 7: type = (ProtoCmd.SceneEntryType)7; break;
                    case 8: type = (ProtoCmd.SceneEntryType)8; break;
                    case 9: type = (ProtoCmd.SceneEntryType)9; break;
                    case 10: type = (ProtoCmd.SceneEntryType)10; break;
                    case 11: type = (ProtoCmd.SceneEntryType)11; break;
                    case 12: type = (ProtoCmd.SceneEntryType)12; break;
                    default:
                        reader.ThrowEnumException(typeof (ProtoCmd.SceneEntryType), typeValue);
                        break;
                }
                // This single store point after the inner switch runs only when that switch did
                // not throw.
                message.type = type;
                continue;
                case 3:
                    if (((object) message == null))
                    {
                        ProtoCmd.PkEntry created = new ProtoCmd.PkEntry();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // wave_id is absent from the stream when the sender had zero, so on a reused
                    // instance an earlier wave_id survives.
                    message.wave_id = reader.ReadUInt32();
                    continue;
                default:
                    if (((object) message == null))
                    {
                        ProtoCmd.PkEntry created = new ProtoCmd.PkEntry();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData((IExtensible) message);
                    continue;
            }
        }
        if (((object) message == null))
        {
            ProtoCmd.PkEntry created = new ProtoCmd.PkEntry();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// The target entity goes in field 1 as a nested PkEntry, and first_hurt goes in field 2 only
    /// when true. A SkillTarget with a null target and first_hurt false writes nothing but its
    /// extension data.
    /// </summary>
    private static void Write(ProtoCmd.SkillTarget message, ProtoWriter writer) {
        if (message.GetType() != typeof (ProtoCmd.SkillTarget))
            TypeModel.ThrowUnexpectedSubtype(typeof (ProtoCmd.SkillTarget), message.GetType());
        ProtoCmd.PkEntry target = message.target;
        if ((target != null))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(target, writer);
            Write(target, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        bool firstHurt = message.first_hurt;
        if ((firstHurt != default(bool)))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(firstHurt, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }
    /// <summary>
    /// SkillTarget is itself read as a child of CastSkillClientCmd, so this loop runs inside that
    /// caller's sub-item limit. Its nested PkEntry read opens a second, inner limit; the limits end
    /// and are restored in stack order.
    /// </summary>
    private static ProtoCmd.SkillTarget Read(ProtoCmd.SkillTarget message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (((object) message == null))
                    {
                        ProtoCmd.SkillTarget created = new ProtoCmd.SkillTarget();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    ProtoCmd.PkEntry target = message.target;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    ProtoCmd.PkEntry readTarget = Read(target, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if ((readTarget != null))
                        message.target = readTarget;
                    continue;
                case 2:
                    if (((object) message == null))
                    {
                        ProtoCmd.SkillTarget created = new ProtoCmd.SkillTarget();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    message.first_hurt = reader.ReadBoolean();
                    continue;
                default:
                    if (((object) message == null))
                    {
                        ProtoCmd.SkillTarget created = new ProtoCmd.SkillTarget();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData((IExtensible) message);
                    continue;
            }
        }
        if (((object) message == null))
        {
            ProtoCmd.SkillTarget created = new ProtoCmd.SkillTarget();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// hp is signed and written even when zero, so a zero value is sent explicitly. A negative hp
    /// costs ten bytes as a plain varint. target is omitted when null.
    /// </summary>
    private static void Write(ProtoCmd.SyncHpCmd message, ProtoWriter writer) {
        if (message.GetType() != typeof (ProtoCmd.SyncHpCmd))
            TypeModel.ThrowUnexpectedSubtype(typeof (ProtoCmd.SyncHpCmd), message.GetType());
        ProtoCmd.PkEntry target = message.target;
        if ((target != null))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(target, writer);
            Write(target, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        int hp = message.hp;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(hp, writer);
        ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }
    /// <summary>
    /// A target already set on a reused instance is merged with the incoming bytes, so a PkEntry
    /// field absent from the stream, such as a zero wave_id, keeps its earlier value.
    /// </summary>
    private static ProtoCmd.SyncHpCmd Read(ProtoCmd.SyncHpCmd message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (((object) message == null))
                    {
                        ProtoCmd.SyncHpCmd created = new ProtoCmd.SyncHpCmd();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    ProtoCmd.PkEntry target = message.target;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    ProtoCmd.PkEntry readTarget = Read(target, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if ((readTarget != null))
                        message.target = readTarget;
                    continue;
                case 2:
                    if (((object) message == null))
                    {
                        ProtoCmd.SyncHpCmd created = new ProtoCmd.SyncHpCmd();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // Without a zero check on the writer side, every message from this writer
                    // carries field 2, so hp is always refreshed on read.
                    message.hp = reader.ReadInt32();
                    continue;
                default:
                    if (((object) message == null))
                    {
                        ProtoCmd.SyncHpCmd created = new ProtoCmd.SyncHpCmd();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData((IExtensible) message);
                    continue;
            }
        }
        if (((object) message == null))
        {
            ProtoCmd.SyncHpCmd created = new ProtoCmd.SyncHpCmd();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// Only the type values 0 and 1 are accepted; any other value throws. type is always written,
    /// and id only when non-zero.
    /// </summary>
    private static void Write(ProtoCmd.StatusTrigger message, ProtoWriter writer) {
        if (message.GetType() != typeof (ProtoCmd.StatusTrigger))
            TypeModel.ThrowUnexpectedSubtype(typeof (ProtoCmd.StatusTrigger), message.GetType());
        ProtoCmd.StatusTriggerType type = message.type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (type)
        {
            case (ProtoCmd.StatusTriggerType)(0):
                {
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                }
            case (ProtoCmd.StatusTriggerType)(1):
                {
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                }
            default:
                ProtoWriter.ThrowEnumException(writer, type);
                break;
        }
        uint id = message.id;
        if ((id != default(uint)))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }
    /// <summary>
    /// Mirrors the writer's two-value check, so input with field 1 set to 2 fails while reading
    /// instead of producing an out-of-range enum value.
    /// </summary>
    private static ProtoCmd.StatusTrigger Read(ProtoCmd.StatusTrigger message, ProtoReader reader) {
        ProtoCmd.StatusTriggerType type = default(ProtoCmd.StatusTriggerType);
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (((object) message == null))
                    {
                        ProtoCmd.StatusTrigger created = new ProtoCmd.StatusTrigger();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int typeValue = reader.ReadInt32();
                    switch (typeValue)
                    {
                    case 0: type = (ProtoCmd.StatusTriggerType)0; break;
                    case 1: type = (ProtoCmd.StatusTriggerType)1; break;
                    default:
                        reader.ThrowEnumException(typeof (ProtoCmd.StatusTriggerType), typeValue);
                        break;
                }
                // As in the PkEntry reader, the enum is stored only after the inner switch accepts
                // it.
                message.type = type;
                continue;
                case 2:
                    if (((object) message == null))
                    {
                        ProtoCmd.StatusTrigger created = new ProtoCmd.StatusTrigger();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    message.id = reader.ReadUInt32();
                    continue;
                default:
                    if (((object) message == null))
                    {
                        ProtoCmd.StatusTrigger created = new ProtoCmd.StatusTrigger();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData((IExtensible) message);
                    continue;
            }
        }
        if (((object) message == null))
        {
            ProtoCmd.StatusTrigger created = new ProtoCmd.StatusTrigger();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// Fields go out in number order: id always, then target, caster and trigger as
    /// length-delimited children when non-null, then left_time when non-zero. target and caster
    /// both go through the PkEntry writer, so both share its layout and its check on type, and an
    /// unlisted type in either one throws.
    /// </summary>
    private static void Write(ProtoCmd.SyncBuffCmd message, ProtoWriter writer) {
        if (message.GetType() != typeof (ProtoCmd.SyncBuffCmd))
            TypeModel.ThrowUnexpectedSubtype(typeof (ProtoCmd.SyncBuffCmd), message.GetType());
        uint id = message.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(id, writer);
        ProtoCmd.PkEntry target = message.target;
        if ((target != null))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(target, writer);
            Write(target, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoCmd.PkEntry caster = message.caster;
        if ((caster != null))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(caster, writer);
            Write(caster, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // trigger nests a StatusTrigger, so writing a buff can throw from that child's type check
        // after id, target and caster are already in the output.
        ProtoCmd.StatusTrigger trigger = message.trigger;
        if ((trigger != null))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(trigger, writer);
            Write(trigger, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // left_time 0 is omitted, so a reader cannot tell zero remaining time from no value sent.
        uint leftTime = message.left_time;
        if ((leftTime != default(uint)))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(leftTime, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }
}
