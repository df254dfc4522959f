public sealed partial class DTOSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills a SendPhysicalAddressSelectClientCmd from the reader's current message. If the caller
    /// passes an existing instance, fields absent from the input keep their old values; if it
    /// passes null, an instance is created the first time any field appears, or at the end if none
    /// does.
    /// </summary>
    private static ProtoCmd.SendPhysicalAddressSelectClientCmd Read(ProtoCmd.SendPhysicalAddressSelectClientCmd value, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader yields the next field number and returns 0 when the current message or
        // sub-item has no more data, which ends the loop; a positive value selects the case below.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The instance is created lazily inside each case and at the end, so every
                    // path has a non-null target. NoteObject registers it with the reader before
                    // any of its fields are filled.
                    if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.SendPhysicalAddressSelectClientCmd(), source);
                    // The value is read as a signed 32-bit varint. If field 1 appears more than
                    // once, the last occurrence wins.
                    value.mac = source.ReadInt32();
                    continue;
                default:
                    if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.SendPhysicalAddressSelectClientCmd(), source);
                    // Field numbers with no case here are stored on the object as extension data
                    // instead of being dropped. A later Write re-emits them through
                    // AppendExtensionData.
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        // Empty input, for example a zero-length sub-item, never enters the loop, so this line
        // still yields a fresh instance with default fields rather than null.
        if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.SendPhysicalAddressSelectClientCmd(), source);
        return value;
    }

    /// <summary>
    /// Writes a CreateSelectResultClientCmd as protobuf fields onto dest. Each known field is
    /// emitted only when it differs from its type's default, followed by any extension data. The
    /// matching Read below accepts exactly this layout.
    /// </summary>
    private static void Write(ProtoCmd.CreateSelectResultClientCmd value, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact declared type is written here. An instance whose runtime type is a
        // subclass is passed to ThrowUnexpectedSubtype, because this method knows only this type's
        // field list.
        if (value.GetType() != typeof(ProtoCmd.CreateSelectResultClientCmd)) ThrowUnexpectedSubtype(typeof(ProtoCmd.CreateSelectResultClientCmd), value.GetType());
        int num = value.error_code;
        // The zero default is skipped. An error_code of 0 therefore produces no bytes at all, and
        // a reader leaves the field at the 0 of its fresh instance, so the round trip still gives
        // 0.
        if (num != default(int))
        {
            // Field 1 uses varint wire type. Under standard protobuf int32 encoding, a negative
            // error_code such as -1 takes ten bytes on the wire, while small positive values take
            // one.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        // Unknown fields kept by an earlier Read are appended after the known ones, so data from a
        // newer peer passes through unchanged.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Same header loop as the other Read methods: field 1 fills error_code, anything else becomes
    /// extension data, and an empty message still yields a new instance.
    /// </summary>
    private static ProtoCmd.CreateSelectResultClientCmd Read(ProtoCmd.CreateSelectResultClientCmd value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.CreateSelectResultClientCmd(), source);
                    // A repeated field 1 overwrites the previous value, so the last occurrence in
                    // the stream is what remains.
                    value.error_code = source.ReadInt32();
                    continue;
                default:
                    if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.CreateSelectResultClientCmd(), source);
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.CreateSelectResultClientCmd(), source);
        return value;
    }

    /// <summary>
    /// Writes SelectReturnSelectClientCmd's single field, result, as field 1. A result of 0 is
    /// omitted entirely, which the reader sees as 0 anyway.
    /// </summary>
    private static void Write(ProtoCmd.SelectReturnSelectClientCmd value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(ProtoCmd.SelectReturnSelectClientCmd)) ThrowUnexpectedSubtype(typeof(ProtoCmd.SelectReturnSelectClientCmd), value.GetType());
        int num = value.result;
        if (num != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads SelectReturnSelectClientCmd. An existing instance passed in keeps its old result if
    /// field 1 is absent from the input.
    /// </summary>
    private static ProtoCmd.SelectReturnSelectClientCmd Read(ProtoCmd.SelectReturnSelectClientCmd value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.SelectReturnSelectClientCmd(), source);
                    // The value is read as a signed varint, matching the WriteInt32 used on the
                    // write side.
                    value.result = source.ReadInt32();
                    continue;
                default:
                    if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.SelectReturnSelectClientCmd(), source);
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.SelectReturnSelectClientCmd(), source);
        return value;
    }

    /// <summary>
    /// Emits CreatePlayerData fields 1 to 5 in number order: the three integers as varints and the
    /// two strings as length-delimited UTF-8. Any field at its default is skipped.
    /// </summary>
    private static void Write(ProtoCmd.CreatePlayerData value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(ProtoCmd.CreatePlayerData)) ThrowUnexpectedSubtype(typeof(ProtoCmd.CreatePlayerData), value.GetType());
        int num = value.accid;
        if (num != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = value.charid;
        if (num != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = value.role;
        if (num != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        string str = value.name;
        // Both null and "" are skipped, so a reader cannot tell them apart. It keeps whatever name
        // its instance already had, which is the default for a fresh one.
        if (str != null && str != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            // WriteString writes the string with a length prefix, which matches WireType.String in
            // the header just above.
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        str = value.account;
        if (str != null && str != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        // Extension data goes last, after field 5.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads CreatePlayerData. Fields 1 to 3 are ints and fields 4 and 5 are strings, and any other
    /// number is kept as extension data.
    /// </summary>
    private static ProtoCmd.CreatePlayerData Read(ProtoCmd.CreatePlayerData value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.CreatePlayerData(), source);
                    value.accid = source.ReadInt32();
                    continue;
                case 2:
                    if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.CreatePlayerData(), source);
                    value.charid = source.ReadInt32();
                    continue;
                case 3:
                    if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.CreatePlayerData(), source);
                    value.role = source.ReadInt32();
                    continue;
                case 4:
                    if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.CreatePlayerData(), source);
                    string n = source.ReadString();
                    // The name is assigned only when the reader returns a non-null string, so a
                    // null result never overwrites a value already on the instance.
                    if (n != null) value.name = n;
                    continue;
                case 5:
                    if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.CreatePlayerData(), source);
                    string a = source.ReadString();
                    // Same guard as for name: account changes only when a non-null string was
                    // read.
                    if (a != null) value.account = a;
                    continue;
                default:
                    if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.CreatePlayerData(), source);
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.CreatePlayerData(), source);
        return value;
    }

    /// <summary>
    /// Writes the nine unsigned equipment fields of SelectPlayerEquip as fields 1 to 9, in that
    /// order. Any field equal to 0 is left out, so an instance with every field at 0 writes only
    /// its extension data, if any.
    /// </summary>
    private static void Write(ProtoCmd.SelectPlayerEquip value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(ProtoCmd.SelectPlayerEquip)) ThrowUnexpectedSubtype(typeof(ProtoCmd.SelectPlayerEquip), value.GetType());
        uint num = value.m_helmet;
        if (num != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // WriteUInt32 encodes the value as an unsigned varint, so values at or above 2^31 stay
            // positive on the wire.
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        // num is reused for each following field. Each field is read into it and tested for zero
        // before it is written.
        num = value.m_shoulder_armor;
        if (num != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        num = value.m_chest_armor;
        if (num != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        num = value.m_weapon;
        if (num != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        num = value.m_arm_armor;
        if (num != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        num = value.m_belt;
        if (num != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        num = value.m_boots;
        if (num != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        num = value.m_wing;
        if (num != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        num = value.m_fashion;
        if (num != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads SelectPlayerEquip. Each of the field numbers 1 to 9 maps to one uint member, and any
    /// other number is kept as extension data.
    /// </summary>
    private static ProtoCmd.SelectPlayerEquip Read(ProtoCmd.SelectPlayerEquip value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.SelectPlayerEquip(), source);
                    // ReadUInt32 mirrors WriteUInt32, so a stored value such as 4000000000 reads
                    // back unchanged.
                    value.m_helmet = source.ReadUInt32();
                    continue;
                case 2:
                    if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.SelectPlayerEquip(), source);
                    value.m_shoulder_armor = source.ReadUInt32();
                    continue;
                case 3:
                    if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.SelectPlayerEquip(), source);
                    value.m_chest_armor = source.ReadUInt32();
                    continue;
                case 4:
                    if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.SelectPlayerEquip(), source);
                    value.m_weapon = source.ReadUInt32();
                    continue;
                case 5:
                    if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.SelectPlayerEquip(), source);
                    value.m_arm_armor = source.ReadUInt32();
                    continue;
                case 6:
                    if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.SelectPlayerEquip(), source);
                    value.m_belt = source.ReadUInt32();
                    continue;
                case 7:
                    if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.SelectPlayerEquip(), source);
                    value.m_boots = source.ReadUInt32();
                    continue;
                case 8:
                    if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.SelectPlayerEquip(), source);
                    value.m_wing = source.ReadUInt32();
                    continue;
                case 9:
                    if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.SelectPlayerEquip(), source);
                    value.m_fashion = source.ReadUInt32();
                    continue;
                default:
                    if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.SelectPlayerEquip(), source);
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.SelectPlayerEquip(), source);
        return value;
    }

    /// <summary>
    /// Writes SelectPlayerData. Fields 1 to 4 and 7 are int varints, field 5 is a string, and field
    /// 6 is a nested SelectPlayerEquip written as a length-delimited sub-message.
    /// </summary>
    private static void Write(ProtoCmd.SelectPlayerData value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(ProtoCmd.SelectPlayerData)) ThrowUnexpectedSubtype(typeof(ProtoCmd.SelectPlayerData), value.GetType());
        int num = value.charid;
        if (num != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = value.role;
        if (num != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = value.sceneid;
        if (num != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = value.level;
        if (num != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        string str = value.name;
        // A null or empty name is left out, like the strings in CreatePlayerData.
        if (str != null && str != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        ProtoCmd.SelectPlayerEquip subValue = value.equip;
        // A null equip writes nothing. A non-null equip is written even when all of its fields are
        // 0, giving a sub-message with no content.
        if (subValue != null)
        {
            // Sub-messages use the length-delimited wire type, which WireType.String names here.
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
            // StartSubItem opens the nested message and returns a token. EndSubItem must receive
            // that same token after the nested Write, so that the sub-message's length prefix
            // covers exactly the bytes written in between.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subValue, dest);
            // This is the SelectPlayerEquip overload above, chosen by the static type of subValue.
            Write(subValue, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // vip_level is field 7, so it is written after the equip sub-message, keeping field
        // numbers ascending on the wire.
        num = value.vip_level;
        if (num != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads SelectPlayerData. The nested equip message in field 6 is read through the
    /// SelectPlayerEquip overload, inside a sub-item window.
    /// </summary>
    private static ProtoCmd.SelectPlayerData Read(ProtoCmd.SelectPlayerData value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.SelectPlayerData(), source);
                    value.charid = source.ReadInt32();
                    continue;
                case 2:
                    if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.SelectPlayerData(), source);
                    value.role = source.ReadInt32();
                    continue;
                case 3:
                    if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.SelectPlayerData(), source);
                    value.sceneid = source.ReadInt32();
                    continue;
                case 4:
                    if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.SelectPlayerData(), source);
                    value.level = source.ReadInt32();
                    continue;
                case 5:
                    if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.SelectPlayerData(), source);
                    string str = source.ReadString();
                    // The name is replaced only when a non-null string was read.
                    if (str != null) value.name = str;
                    continue;
                case 6:
                    if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.SelectPlayerData(), source);
                    // The current equip is passed into the nested Read, so if field 6 occurs twice
                    // the second occurrence merges into the same SelectPlayerEquip instead of
                    // replacing it.
                    ProtoCmd.SelectPlayerEquip subValue = value.equip;
                    // StartSubItem limits the reader to the sub-message's length. The nested
                    // Read's header loop therefore returns 0 at the sub-message's end instead of
                    // running on into this message's remaining fields.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    subValue = Read(subValue, source);
                    // EndSubItem closes that window and returns the reader to the outer message,
                    // so field 7 and any later fields are read at this level.
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // The nested Read always returns an instance, so this null check does not fire
                    // for its result. The assignment keeps value.equip pointing at the filled
                    // object.
                    if (subValue != null) value.equip = subValue;
                    continue;
                case 7:
                    if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.SelectPlayerData(), source);
                    value.vip_level = source.ReadInt32();
                    continue;
                default:
                    if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.SelectPlayerData(), source);
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.SelectPlayerData(), source);
        return value;
    }

    /// <summary>
    /// Writes a SignInReward. Field 3 is an enum written as its integer value through an explicit
    /// switch, and fields 1, 4 and 5 are unsigned varints.
    /// </summary>
    private static void Write(ProtoCmd.SignInReward value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(ProtoCmd.SignInReward)) ThrowUnexpectedSubtype(typeof(ProtoCmd.SignInReward), value.GetType());
        uint num = value.id;
        if (num != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        bool flag = value.is_taken;
        // A false is_taken is omitted, and a reader leaves the field false on a fresh instance.
        if (flag != default(bool))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
        }
        ProtoCmd.SignInReward.RewardType y = value.type;
        // The zero value of RewardType is not written. Because wire value 0 decodes as
        // RWType_BindGold, an omitted field 3 reads back as the enum's zero value.
        if (y != default(ProtoCmd.SignInReward.RewardType))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            // Each known member is written as its own integer value, so only the four listed
            // members can reach the wire.
            switch (y)
            {
                case ProtoCmd.SignInReward.RewardType.RWType_BindGold: ProtoBuf.ProtoWriter.WriteInt32((int)ProtoCmd.SignInReward.RewardType.RWType_BindGold, dest); break;
                case ProtoCmd.SignInReward.RewardType.RWType_DYB: ProtoBuf.ProtoWriter.WriteInt32((int)ProtoCmd.SignInReward.RewardType.RWType_DYB, dest); break;
                case ProtoCmd.SignInReward.RewardType.RWType_Sword: ProtoBuf.ProtoWriter.WriteInt32((int)ProtoCmd.SignInReward.RewardType.RWType_Sword, dest); break;
                case ProtoCmd.SignInReward.RewardType.RWType_Skill: ProtoBuf.ProtoWriter.WriteInt32((int)ProtoCmd.SignInReward.RewardType.RWType_Skill, dest); break;
                // Any other RewardType value, for example one produced by casting an out-of-range
                // integer, goes to ThrowEnumException instead of being written as a raw number.
                default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, y); break;
            }
        }
        // num is reused for the reward's value field, number 4. A value of 0 is skipped.
        num = value.value;
        if (num != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        num = value.item_baseid;
        if (num != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads a SignInReward. Field 3 is converted from its wire integer to RewardType through an
    /// explicit table, and any other field number is kept as extension data.
    /// </summary>
    private static ProtoCmd.SignInReward Read(ProtoCmd.SignInReward value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.SignInReward(), source);
                    value.id = source.ReadUInt32();
                    continue;
                case 2:
                    if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.SignInReward(), source);
                    value.is_taken = source.ReadBoolean();
                    continue;
                case 3:
                    if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.SignInReward(), source);
                    // The enum arrives as a signed varint. Wire values 0 to 3 map in order to
                    // BindGold, DYB, Sword and Skill.
                    int enumValue = source.ReadInt32();
                    switch (enumValue)
                    {
                        case 0: value.type = ProtoCmd.SignInReward.RewardType.RWType_BindGold; break;
                        case 1: value.type = ProtoCmd.SignInReward.RewardType.RWType_DYB; break;
                        case 2: value.type = ProtoCmd.SignInReward.RewardType.RWType_Sword; break;
                        case 3: value.type = ProtoCmd.SignInReward.RewardType.RWType_Skill; break;
                        // Any other number, such as 4 or -1, goes to ThrowEnumException rather
                        // than being stored as an undefined enum value.
                        default: source.ThrowEnumException(typeof(ProtoCmd.SignInReward.RewardType), enumValue); break;
                    }
                    continue;
                case 4:
                    if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.SignInReward(), source);
                    value.value = source.ReadUInt32();
                    continue;
                case 5:
                    if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.SignInReward(), source);
                    value.item_baseid = source.ReadUInt32();
                    continue;
                default:
                    if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.SignInReward(), source);
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.SignInReward(), source);
        return value;
    }

    /// <summary>
    /// Writes op_type as field 1 and ret as field 2, both as unsigned varints. Each is left out
    /// when it is 0.
    /// </summary>
    private static void Write(ProtoCmd.RespondSignInOperatorClientCmd value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(ProtoCmd.RespondSignInOperatorClientCmd)) ThrowUnexpectedSubtype(typeof(ProtoCmd.RespondSignInOperatorClientCmd), value.GetType());
        uint num = value.op_type;
        if (num != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        num = value.ret;
        if (num != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads RespondSignInOperatorClientCmd. Field 1 is op_type and field 2 is ret, both unsigned,
    /// and anything else is kept as extension data.
    /// </summary>
    private static ProtoCmd.RespondSignInOperatorClientCmd Read(ProtoCmd.RespondSignInOperatorClientCmd value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.RespondSignInOperatorClientCmd(), source);
                    value.op_type = source.ReadUInt32();
                    continue;
                case 2:
                    if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.RespondSignInOperatorClientCmd(), source);
                    value.ret = source.ReadUInt32();
                    continue;
                default:
                    if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.RespondSignInOperatorClientCmd(), source);
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new ProtoCmd.RespondSignInOperatorClientCmd(), source);
        return value;
    }

    /// <summary>
    /// Writes RefreshSignInDataClientCmd: the is_sign_today flag as field 1 and total_sign_days as
    /// field 2.
    /// </summary>
    private static void Write(ProtoCmd.RefreshSignInDataClientCmd value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(ProtoCmd.RefreshSignInDataClientCmd)) ThrowUnexpectedSubtype(typeof(ProtoCmd.RefreshSignInDataClientCmd), value.GetType());
        bool flag = value.is_sign_today;
        // Only a true is_sign_today is written, and a boolean varint takes one byte.
        if (flag != default(bool))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
        }
        // total_sign_days is written as an unsigned varint, for example 30 as one byte. A count of
        // 0 is left out.
        uint num = value.total_sign_days;
        if (num != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        // Any stored unknown fields follow field 2.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
}
