public sealed partial class DTOSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Builds or fills a GoldMetallurgy from the reader's current message. Field 1 goes to money
    /// and field 2 to baoji, both read as unsigned varints; every other field number is kept as
    /// extension data. When value is null, no instance exists until the first field arrives or the
    /// loop ends, so the caller always gets a non-null result. When an existing instance is passed
    /// in, fields in the stream overwrite its members and absent fields keep their old values.
    /// </summary>
    private static ProtoCmd.GoldMetallurgy Read(ProtoCmd.GoldMetallurgy value, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, or 0 once the current message or
        // length-limited sub-item is used up. That 0 is what stops this loop when it runs nested
        // inside the list reading of BuyGameMoneyClientCmd.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Field dispatch is written as nested inequality tests rather than a switch. Numbers
            // other than 1 and 2 fall through to the extension-data branch.
            if (num != 1)
            {
                if (num != 2)
                {
                    if (value == null)
                    {
                        ProtoCmd.GoldMetallurgy goldMetallurgy = new ProtoCmd.GoldMetallurgy();
                        // NoteObject registers the new instance with the reader before any of its
                        // fields are filled. Every branch repeats this create-then-note step, so
                        // the order holds whichever field arrives first.
                        ProtoBuf.ProtoReader.NoteObject((object)goldMetallurgy, source);
                        value = goldMetallurgy;
                    }
                    // Unknown field numbers are not dropped. AppendExtensionData stores the raw
                    // field on the IExtensible instance, and the Write overloads in this class
                    // emit such data again through ProtoWriter.AppendExtensionData, so fields this
                    // code does not know survive a read and rewrite.
                    source.AppendExtensionData((ProtoBuf.IExtensible)value);
                }
                else
                {
                    if (value == null)
                    {
                        ProtoCmd.GoldMetallurgy goldMetallurgy = new ProtoCmd.GoldMetallurgy();
                        ProtoBuf.ProtoReader.NoteObject((object)goldMetallurgy, source);
                        value = goldMetallurgy;
                    }
                    // If field 2 appears more than once, each read overwrites baoji and the last
                    // value wins. For example, baoji 5 followed by baoji 9 leaves 9.
                    value.baoji = source.ReadUInt32();
                }
            }
            else
            {
                if (value == null)
                {
                    ProtoCmd.GoldMetallurgy goldMetallurgy = new ProtoCmd.GoldMetallurgy();
                    ProtoBuf.ProtoReader.NoteObject((object)goldMetallurgy, source);
                    value = goldMetallurgy;
                }
                // Same last-wins rule for money: a repeated field 1 replaces the earlier value
                // instead of adding to it.
                value.money = source.ReadUInt32();
            }
        }
        // Reached with value still null only when the caller passed null and the message held no
        // fields at all, such as a zero-length sub-item. An empty default instance is returned
        // instead of null.
        if (value == null)
        {
            ProtoCmd.GoldMetallurgy goldMetallurgy = new ProtoCmd.GoldMetallurgy();
            ProtoBuf.ProtoReader.NoteObject((object)goldMetallurgy, source);
            value = goldMetallurgy;
        }
        return value;
    }
    /// <summary>
    /// Serialises BuyGameMoneyClientCmd as up to three fields, followed by any stored extension
    /// data: percent (1), num (2), and one length-delimited entry per GoldMetallurgy in money (3).
    /// Fields go out in ascending number order.
    /// </summary>
    private static void Write(ProtoCmd.BuyGameMoneyClientCmd message, ProtoBuf.ProtoWriter dest)
    {
        // The check compares the exact runtime type, so an instance of any subclass is rejected
        // through ThrowUnexpectedSubtype rather than written with only the base fields. Every
        // Write overload in this class starts with the same guard.
        if ((object)message.GetType() != (object)typeof(ProtoCmd.BuyGameMoneyClientCmd))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.BuyGameMoneyClientCmd), message.GetType());
        }
        uint percent = message.percent;
        // A percent of 0 is left out of the output entirely. A reader that sees no field 1 keeps
        // whatever percent the new instance starts with.
        if (percent != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(percent, dest);
        }
        uint num = message.num;
        // num is skipped when it equals 1, not 0, so 1 acts as its default here. num 1 produces no
        // bytes for field 2. num 0 produces the header byte 0x10 (field 2 shifted left 3, wire
        // type 0) followed by the varint 0x00. A reader recovers 1 for an absent field only if the
        // type itself starts num at 1.
        if (num != 1)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        System.Collections.Generic.List<ProtoCmd.GoldMetallurgy> money = message.money;
        // A null list and an empty list both write nothing for field 3, so the two cases cannot be
        // told apart on the wire.
        if (money != null)
        {
            foreach (ProtoCmd.GoldMetallurgy item in money)
            {
                // Each element gets its own field-3 header with the String (length-delimited) wire
                // type. The list is written as repeated entries, not as a packed array.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                // StartSubItem and EndSubItem bracket the nested message so the writer can prefix
                // the element's bytes with their length. Each StartSubItem must be paired with an
                // EndSubItem that uses its token, in nesting order, or the length prefixes come
                // out wrong.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)item, dest);
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Any unknown fields captured by Read are written last, after the known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, dest);
    }
    /// <summary>
    /// Reads BuyGameMoneyClientCmd by switching on the field number. Like the other Read overloads
    /// here, it creates the instance lazily: passing null yields a new object, while passing an
    /// existing one merges the stream into it.
    /// </summary>
    private static ProtoCmd.BuyGameMoneyClientCmd Read(ProtoCmd.BuyGameMoneyClientCmd value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (value == null)
                    {
                        ProtoCmd.BuyGameMoneyClientCmd buyGameMoneyClientCmd = new ProtoCmd.BuyGameMoneyClientCmd();
                        ProtoBuf.ProtoReader.NoteObject((object)buyGameMoneyClientCmd, source);
                        value = buyGameMoneyClientCmd;
                    }
                    // Each case ends with continue, which returns to the header loop. Repeated
                    // scalar fields overwrite, so the last occurrence wins.
                    value.percent = source.ReadUInt32();
                    continue;
                }
                case 2:
                {
                    if (value == null)
                    {
                        ProtoCmd.BuyGameMoneyClientCmd buyGameMoneyClientCmd = new ProtoCmd.BuyGameMoneyClientCmd();
                        ProtoBuf.ProtoReader.NoteObject((object)buyGameMoneyClientCmd, source);
                        value = buyGameMoneyClientCmd;
                    }
                    // Unlike Write, Read gives no special meaning to 1. Whatever varint arrives,
                    // including 0, is stored in num.
                    value.num = source.ReadUInt32();
                    continue;
                }
                case 3:
                {
                    if (value == null)
                    {
                        ProtoCmd.BuyGameMoneyClientCmd buyGameMoneyClientCmd = new ProtoCmd.BuyGameMoneyClientCmd();
                        ProtoBuf.ProtoReader.NoteObject((object)buyGameMoneyClientCmd, source);
                        value = buyGameMoneyClientCmd;
                    }
                    // When value already holds a money list, new elements are appended to it
                    // rather than replacing it, so merging into an existing instance extends the
                    // list.
                    System.Collections.Generic.List<ProtoCmd.GoldMetallurgy> money = value.money;
                    if (money == null)
                    {
                        money = new System.Collections.Generic.List<ProtoCmd.GoldMetallurgy>();
                    }
                    // The current field number (3 here) is saved so the inner loop can keep
                    // consuming consecutive field-3 entries without going back through the switch.
                    int field = source.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<ProtoCmd.GoldMetallurgy> list = money;
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes. Because of this, the nested Read sees a 0 header at the element's
                        // end instead of running into the next field of the outer message.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes the GoldMetallurgy reader allocate a fresh instance
                        // for each element, so elements never share an object.
                        ProtoCmd.GoldMetallurgy item = Read((ProtoCmd.GoldMetallurgy)null, source);
                        // EndSubItem returns the reader to the outer message's scope. It must run
                        // before the next header is read, or that header would be taken from
                        // inside the element.
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // Elements are added in stream order, so list order on read matches the
                        // order in which Write emitted them.
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(field));
                    continue;
                }
                default:
                {
                    if (value == null)
                    {
                        ProtoCmd.BuyGameMoneyClientCmd buyGameMoneyClientCmd = new ProtoCmd.BuyGameMoneyClientCmd();
                        ProtoBuf.ProtoReader.NoteObject((object)buyGameMoneyClientCmd, source);
                        value = buyGameMoneyClientCmd;
                    }
                    // Field numbers other than 1 to 3 are stored as extension data, so they are
                    // written back after money by the Write overload above.
                    source.AppendExtensionData((ProtoBuf.IExtensible)value);
                    continue;
                }
            }
        }
        // An empty message still yields an instance, never null.
        if (value == null)
        {
            ProtoCmd.BuyGameMoneyClientCmd buyGameMoneyClientCmd = new ProtoCmd.BuyGameMoneyClientCmd();
            ProtoBuf.ProtoReader.NoteObject((object)buyGameMoneyClientCmd, source);
            value = buyGameMoneyClientCmd;
        }
        return value;
    }
    /// <summary>
    /// Writes fb_id as field 1 only when it is non-zero. A zero fb_id therefore reads back as the
    /// instance's starting value rather than as an explicit 0.
    /// </summary>
    private static void Write(ProtoCmd.RequestEnterSingleFbClientCmd message, ProtoBuf.ProtoWriter dest)
    {
        if ((object)message.GetType() != (object)typeof(ProtoCmd.RequestEnterSingleFbClientCmd))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RequestEnterSingleFbClientCmd), message.GetType());
        }
        uint fb_id = message.fb_id;
        if (fb_id != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(fb_id, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, dest);
    }
    /// <summary>
    /// Field 1 becomes fb_id and all other field numbers go into extension data. The instance is
    /// created on the first field or, for an empty message, after the loop.
    /// </summary>
    private static ProtoCmd.RequestEnterSingleFbClientCmd Read(ProtoCmd.RequestEnterSingleFbClientCmd value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (value == null)
                {
                    ProtoCmd.RequestEnterSingleFbClientCmd requestEnterSingleFbClientCmd = new ProtoCmd.RequestEnterSingleFbClientCmd();
                    ProtoBuf.ProtoReader.NoteObject((object)requestEnterSingleFbClientCmd, source);
                    value = requestEnterSingleFbClientCmd;
                }
                source.AppendExtensionData((ProtoBuf.IExtensible)value);
            }
            else
            {
                if (value == null)
                {
                    ProtoCmd.RequestEnterSingleFbClientCmd requestEnterSingleFbClientCmd = new ProtoCmd.RequestEnterSingleFbClientCmd();
                    ProtoBuf.ProtoReader.NoteObject((object)requestEnterSingleFbClientCmd, source);
                    value = requestEnterSingleFbClientCmd;
                }
                value.fb_id = source.ReadUInt32();
            }
        }
        if (value == null)
        {
            ProtoCmd.RequestEnterSingleFbClientCmd requestEnterSingleFbClientCmd = new ProtoCmd.RequestEnterSingleFbClientCmd();
            ProtoBuf.ProtoReader.NoteObject((object)requestEnterSingleFbClientCmd, source);
            value = requestEnterSingleFbClientCmd;
        }
        return value;
    }
    /// <summary>
    /// level_id is written unconditionally, even when 0, so field 1 is always present in the
    /// output. auto_check is written only when true, so false is represented by absence.
    /// </summary>
    private static void Write(ProtoCmd.RequestEnterFbClientCmd message, ProtoBuf.ProtoWriter dest)
    {
        if ((object)message.GetType() != (object)typeof(ProtoCmd.RequestEnterFbClientCmd))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RequestEnterFbClientCmd), message.GetType());
        }
        uint level_id = message.level_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(level_id, dest);
        bool auto_check = message.auto_check;
        // A true auto_check goes out with the Variant wire type. A false one adds no bytes, so an
        // instance with level_id 7 and auto_check false encodes as just 0x08 0x07.
        if (auto_check)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(auto_check, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, dest);
    }
    /// <summary>
    /// Field 1 is read as the uint level_id and field 2 through ReadBoolean into auto_check.
    /// Anything else is kept as extension data for a later Write.
    /// </summary>
    private static ProtoCmd.RequestEnterFbClientCmd Read(ProtoCmd.RequestEnterFbClientCmd value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (value == null)
                    {
                        ProtoCmd.RequestEnterFbClientCmd requestEnterFbClientCmd = new ProtoCmd.RequestEnterFbClientCmd();
                        ProtoBuf.ProtoReader.NoteObject((object)requestEnterFbClientCmd, source);
                        value = requestEnterFbClientCmd;
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible)value);
                }
                else
                {
                    if (value == null)
                    {
                        ProtoCmd.RequestEnterFbClientCmd requestEnterFbClientCmd = new ProtoCmd.RequestEnterFbClientCmd();
                        ProtoBuf.ProtoReader.NoteObject((object)requestEnterFbClientCmd, source);
                        value = requestEnterFbClientCmd;
                    }
                    value.auto_check = source.ReadBoolean();
                }
            }
            else
            {
                if (value == null)
                {
                    ProtoCmd.RequestEnterFbClientCmd requestEnterFbClientCmd = new ProtoCmd.RequestEnterFbClientCmd();
                    ProtoBuf.ProtoReader.NoteObject((object)requestEnterFbClientCmd, source);
                    value = requestEnterFbClientCmd;
                }
                // level_id takes whatever varint field 1 carries, including 0, because Write
                // always emits it.
                value.level_id = source.ReadUInt32();
            }
        }
        if (value == null)
        {
            ProtoCmd.RequestEnterFbClientCmd requestEnterFbClientCmd = new ProtoCmd.RequestEnterFbClientCmd();
            ProtoBuf.ProtoReader.NoteObject((object)requestEnterFbClientCmd, source);
            value = requestEnterFbClientCmd;
        }
        return value;
    }
    /// <summary>
    /// level_id is always written as field 1, including 0, so the encoded message is never
    /// zero-length.
    /// </summary>
    private static void Write(ProtoCmd.RequestCreateMultyFbClientCmd message, ProtoBuf.ProtoWriter dest)
    {
        if ((object)message.GetType() != (object)typeof(ProtoCmd.RequestCreateMultyFbClientCmd))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RequestCreateMultyFbClientCmd), message.GetType());
        }
        uint level_id = message.level_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(level_id, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, dest);
    }
    /// <summary>
    /// Same single-field layout as the other level_id requests: field 1 to level_id, everything
    /// else to extension data.
    /// </summary>
    private static ProtoCmd.RequestCreateMultyFbClientCmd Read(ProtoCmd.RequestCreateMultyFbClientCmd value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (value == null)
                {
                    ProtoCmd.RequestCreateMultyFbClientCmd requestCreateMultyFbClientCmd = new ProtoCmd.RequestCreateMultyFbClientCmd();
                    ProtoBuf.ProtoReader.NoteObject((object)requestCreateMultyFbClientCmd, source);
                    value = requestCreateMultyFbClientCmd;
                }
                source.AppendExtensionData((ProtoBuf.IExtensible)value);
            }
            else
            {
                if (value == null)
                {
                    ProtoCmd.RequestCreateMultyFbClientCmd requestCreateMultyFbClientCmd = new ProtoCmd.RequestCreateMultyFbClientCmd();
                    ProtoBuf.ProtoReader.NoteObject((object)requestCreateMultyFbClientCmd, source);
                    value = requestCreateMultyFbClientCmd;
                }
                value.level_id = source.ReadUInt32();
            }
        }
        if (value == null)
        {
            ProtoCmd.RequestCreateMultyFbClientCmd requestCreateMultyFbClientCmd = new ProtoCmd.RequestCreateMultyFbClientCmd();
            ProtoBuf.ProtoReader.NoteObject((object)requestCreateMultyFbClientCmd, source);
            value = requestCreateMultyFbClientCmd;
        }
        return value;
    }
    /// <summary>
    /// Same layout as RequestCreateMultyFbClientCmd: an unconditional level_id in field 1 plus
    /// extension data. The exact-type guard keeps the two types from being written through each
    /// other's overload.
    /// </summary>
    private static void Write(ProtoCmd.RequestCreatePvpFbClientCmd message, ProtoBuf.ProtoWriter dest)
    {
        if ((object)message.GetType() != (object)typeof(ProtoCmd.RequestCreatePvpFbClientCmd))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RequestCreatePvpFbClientCmd), message.GetType());
        }
        uint level_id = message.level_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(level_id, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, dest);
    }
    /// <summary>
    /// Field 1 fills level_id. Unknown fields are preserved so they are written again by the Write
    /// overload above.
    /// </summary>
    private static ProtoCmd.RequestCreatePvpFbClientCmd Read(ProtoCmd.RequestCreatePvpFbClientCmd value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (value == null)
                {
                    ProtoCmd.RequestCreatePvpFbClientCmd requestCreatePvpFbClientCmd = new ProtoCmd.RequestCreatePvpFbClientCmd();
                    ProtoBuf.ProtoReader.NoteObject((object)requestCreatePvpFbClientCmd, source);
                    value = requestCreatePvpFbClientCmd;
                }
                source.AppendExtensionData((ProtoBuf.IExtensible)value);
            }
            else
            {
                if (value == null)
                {
                    ProtoCmd.RequestCreatePvpFbClientCmd requestCreatePvpFbClientCmd = new ProtoCmd.RequestCreatePvpFbClientCmd();
                    ProtoBuf.ProtoReader.NoteObject((object)requestCreatePvpFbClientCmd, source);
                    value = requestCreatePvpFbClientCmd;
                }
                value.level_id = source.ReadUInt32();
            }
        }
        if (value == null)
        {
            ProtoCmd.RequestCreatePvpFbClientCmd requestCreatePvpFbClientCmd = new ProtoCmd.RequestCreatePvpFbClientCmd();
            ProtoBuf.ProtoReader.NoteObject((object)requestCreatePvpFbClientCmd, source);
            value = requestCreatePvpFbClientCmd;
        }
        return value;
    }
    /// <summary>
    /// RequestJoinPvpFbClientCmd has no declared fields. Its serialised form is only its extension
    /// data, so an instance without any writes zero bytes.
    /// </summary>
    private static void Write(ProtoCmd.RequestJoinPvpFbClientCmd message, ProtoBuf.ProtoWriter dest)
    {
        if ((object)message.GetType() != (object)typeof(ProtoCmd.RequestJoinPvpFbClientCmd))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RequestJoinPvpFbClientCmd), message.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, dest);
    }
    /// <summary>
    /// Every field header is treated as unknown and saved as extension data. A non-empty message
    /// therefore produces an instance whose only content is that data.
    /// </summary>
    private static ProtoCmd.RequestJoinPvpFbClientCmd Read(ProtoCmd.RequestJoinPvpFbClientCmd value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                ProtoCmd.RequestJoinPvpFbClientCmd requestJoinPvpFbClientCmd = new ProtoCmd.RequestJoinPvpFbClientCmd();
                ProtoBuf.ProtoReader.NoteObject((object)requestJoinPvpFbClientCmd, source);
                value = requestJoinPvpFbClientCmd;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible)value);
        }
        // A zero-length message, the normal case for this type, reaches this point with value
        // still null and gets a new empty instance.
        if (value == null)
        {
            ProtoCmd.RequestJoinPvpFbClientCmd requestJoinPvpFbClientCmd = new ProtoCmd.RequestJoinPvpFbClientCmd();
            ProtoBuf.ProtoReader.NoteObject((object)requestJoinPvpFbClientCmd, source);
            value = requestJoinPvpFbClientCmd;
        }
        return value;
    }
    /// <summary>
    /// Writes level_id unconditionally as field 1 and difficulty as field 2. Each named
    /// FbDifficulty member is translated to a fixed wire integer from 0 to 4, rather than writing
    /// the enum's numeric value directly.
    /// </summary>
    private static void Write(ProtoCmd.RequestFastTeamFbClientCmd message, ProtoBuf.ProtoWriter dest)
    {
        if ((object)message.GetType() != (object)typeof(ProtoCmd.RequestFastTeamFbClientCmd))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RequestFastTeamFbClientCmd), message.GetType());
        }
        uint level_id = message.level_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(level_id, dest);
        ProtoCmd.FbDifficulty difficulty = message.difficulty;
        // Only a difficulty whose underlying value is 0 is omitted. The field header is written
        // before the switch, so an unnamed value fails after that header is already in the output.
        if (difficulty != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            switch (difficulty)
            {
                default:
                    // Any value other than the five named members reaches ThrowEnumException,
                    // which raises an error instead of writing an unknown integer.
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)difficulty);
                    break;
                case ProtoCmd.FbDifficulty.FbDifficulty_Simple:
                    // The wire mapping is Simple 0, Normal 1, Hard 2, Damon 3, Purgatory 4. Read
                    // uses the same table in reverse, so the two switches must be changed
                    // together.
                    ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                case ProtoCmd.FbDifficulty.FbDifficulty_Normal:
                    ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case ProtoCmd.FbDifficulty.FbDifficulty_Hard:
                    ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case ProtoCmd.FbDifficulty.FbDifficulty_Damon:
                    ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                case ProtoCmd.FbDifficulty.FbDifficulty_Purgatory:
                    ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                    break;
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, dest);
    }
    /// <summary>
    /// Reads level_id from field 1 and difficulty from field 2 through the fixed 0 to 4 table.
    /// Other fields go to extension data.
    /// </summary>
    private static ProtoCmd.RequestFastTeamFbClientCmd Read(ProtoCmd.RequestFastTeamFbClientCmd value, ProtoBuf.ProtoReader source)
    {
        // difficulty is a local shared across loop iterations. Only a recognised wire value
        // assigns it before it is copied into value.difficulty.
        ProtoCmd.FbDifficulty difficulty = default(ProtoCmd.FbDifficulty);
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (value == null)
                    {
                        ProtoCmd.RequestFastTeamFbClientCmd requestFastTeamFbClientCmd = new ProtoCmd.RequestFastTeamFbClientCmd();
                        ProtoBuf.ProtoReader.NoteObject((object)requestFastTeamFbClientCmd, source);
                        value = requestFastTeamFbClientCmd;
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible)value);
                }
                else
                {
                    if (value == null)
                    {
                        ProtoCmd.RequestFastTeamFbClientCmd requestFastTeamFbClientCmd = new ProtoCmd.RequestFastTeamFbClientCmd();
                        ProtoBuf.ProtoReader.NoteObject((object)requestFastTeamFbClientCmd, source);
                        value = requestFastTeamFbClientCmd;
                    }
                    // The enum is read as a 32-bit varint and translated back through the 0 to 4
                    // table; for example, wire value 2 becomes FbDifficulty_Hard.
                    int wireValue = source.ReadInt32();
                    switch (wireValue)
                    {
                        default:
                            // Wire values outside 0 to 4 raise an error through
                            // ThrowEnumException, so value.difficulty is not set from an unmapped
                            // stream value.
                            source.ThrowEnumException(typeof(ProtoCmd.FbDifficulty), wireValue);
                            break;
                        case 0:
                            difficulty = ProtoCmd.FbDifficulty.FbDifficulty_Simple;
                            break;
                        case 1:
                            difficulty = ProtoCmd.FbDifficulty.FbDifficulty_Normal;
                            break;
                        case 2:
                            difficulty = ProtoCmd.FbDifficulty.FbDifficulty_Hard;
                            break;
                        case 3:
                            difficulty = ProtoCmd.FbDifficulty.FbDifficulty_Damon;
                            break;
                        case 4:
                            difficulty = ProtoCmd.FbDifficulty.FbDifficulty_Purgatory;
                            break;
                    }
                    // A repeated field 2 overwrites the earlier difficulty, so the last one in the
                    // stream wins.
                    value.difficulty = difficulty;
                }
            }
            else
            {
                if (value == null)
                {
                    ProtoCmd.RequestFastTeamFbClientCmd requestFastTeamFbClientCmd = new ProtoCmd.RequestFastTeamFbClientCmd();
                    ProtoBuf.ProtoReader.NoteObject((object)requestFastTeamFbClientCmd, source);
                    value = requestFastTeamFbClientCmd;
                }
                // level_id is always present in output from Write, so a well-formed message
                // reaches this branch once.
                value.level_id = source.ReadUInt32();
            }
        }
        if (value == null)
        {
            ProtoCmd.RequestFastTeamFbClientCmd requestFastTeamFbClientCmd = new ProtoCmd.RequestFastTeamFbClientCmd();
            ProtoBuf.ProtoReader.NoteObject((object)requestFastTeamFbClientCmd, source);
            value = requestFastTeamFbClientCmd;
        }
        return value;
    }
    /// <summary>
    /// leader_id is always written as field 1, so even a leader_id of 0 appears on the wire as 0x08
    /// 0x00.
    /// </summary>
    private static void Write(ProtoCmd.RequestJoinTeamClientCmd message, ProtoBuf.ProtoWriter dest)
    {
        if ((object)message.GetType() != (object)typeof(ProtoCmd.RequestJoinTeamClientCmd))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RequestJoinTeamClientCmd), message.GetType());
        }
        uint leader_id = message.leader_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(leader_id, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, dest);
    }
    /// <summary>
    /// Field 1 fills leader_id and other field numbers are kept as extension data. With no fields
    /// at all, the result is a new default instance.
    /// </summary>
    private static ProtoCmd.RequestJoinTeamClientCmd Read(ProtoCmd.RequestJoinTeamClientCmd value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (value == null)
                {
                    ProtoCmd.RequestJoinTeamClientCmd requestJoinTeamClientCmd = new ProtoCmd.RequestJoinTeamClientCmd();
                    ProtoBuf.ProtoReader.NoteObject((object)requestJoinTeamClientCmd, source);
                    value = requestJoinTeamClientCmd;
                }
                source.AppendExtensionData((ProtoBuf.IExtensible)value);
            }
            else
            {
                if (value == null)
                {
                    ProtoCmd.RequestJoinTeamClientCmd requestJoinTeamClientCmd = new ProtoCmd.RequestJoinTeamClientCmd();
                    ProtoBuf.ProtoReader.NoteObject((object)requestJoinTeamClientCmd, source);
                    value = requestJoinTeamClientCmd;
                }
                value.leader_id = source.ReadUInt32();
            }
        }
        if (value == null)
        {
            ProtoCmd.RequestJoinTeamClientCmd requestJoinTeamClientCmd = new ProtoCmd.RequestJoinTeamClientCmd();
            ProtoBuf.ProtoReader.NoteObject((object)requestJoinTeamClientCmd, source);
            value = requestJoinTeamClientCmd;
        }
        return value;
    }
    /// <summary>
    /// map is written unconditionally as field 1, so a map of 0 is still sent explicitly.
    /// </summary>
    private static void Write(ProtoCmd.ReqEnterSceneCmd message, ProtoBuf.ProtoWriter dest)
    {
        if ((object)message.GetType() != (object)typeof(ProtoCmd.ReqEnterSceneCmd))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqEnterSceneCmd), message.GetType());
        }
        uint map = message.map;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(map, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, dest);
    }
    /// <summary>
    /// Field 1 fills map. The lazy creation and extension-data handling follow the same pattern as
    /// every other Read here.
    /// </summary>
    private static ProtoCmd.ReqEnterSceneCmd Read(ProtoCmd.ReqEnterSceneCmd value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (value == null)
                {
                    ProtoCmd.ReqEnterSceneCmd reqEnterSceneCmd = new ProtoCmd.ReqEnterSceneCmd();
                    ProtoBuf.ProtoReader.NoteObject((object)reqEnterSceneCmd, source);
                    value = reqEnterSceneCmd;
                }
                source.AppendExtensionData((ProtoBuf.IExtensible)value);
            }
            else
            {
                if (value == null)
                {
                    ProtoCmd.ReqEnterSceneCmd reqEnterSceneCmd = new ProtoCmd.ReqEnterSceneCmd();
                    ProtoBuf.ProtoReader.NoteObject((object)reqEnterSceneCmd, source);
                    value = reqEnterSceneCmd;
                }
                value.map = source.ReadUInt32();
            }
        }
        if (value == null)
        {
            ProtoCmd.ReqEnterSceneCmd reqEnterSceneCmd = new ProtoCmd.ReqEnterSceneCmd();
            ProtoBuf.ProtoReader.NoteObject((object)reqEnterSceneCmd, source);
            value = reqEnterSceneCmd;
        }
        return value;
    }
    /// <summary>
    /// ReqLeaveFbClientCmd carries no declared fields. Only extension data, if any was captured by
    /// Read, reaches the output.
    /// </summary>
    private static void Write(ProtoCmd.ReqLeaveFbClientCmd message, ProtoBuf.ProtoWriter dest)
    {
        if ((object)message.GetType() != (object)typeof(ProtoCmd.ReqLeaveFbClientCmd))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqLeaveFbClientCmd), message.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, dest);
    }
    /// <summary>
    /// Every field header is stored as extension data, and an empty message still yields a non-null
    /// instance.
    /// </summary>
    private static ProtoCmd.ReqLeaveFbClientCmd Read(ProtoCmd.ReqLeaveFbClientCmd value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                ProtoCmd.ReqLeaveFbClientCmd reqLeaveFbClientCmd = new ProtoCmd.ReqLeaveFbClientCmd();
                ProtoBuf.ProtoReader.NoteObject((object)reqLeaveFbClientCmd, source);
                value = reqLeaveFbClientCmd;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible)value);
        }
        if (value == null)
        {
            ProtoCmd.ReqLeaveFbClientCmd reqLeaveFbClientCmd = new ProtoCmd.ReqLeaveFbClientCmd();
            ProtoBuf.ProtoReader.NoteObject((object)reqLeaveFbClientCmd, source);
            value = reqLeaveFbClientCmd;
        }
        return value;
    }
    /// <summary>
    /// Same empty layout as ReqLeaveFbClientCmd. The two types differ only by CLR type, which the
    /// exact-type check keeps apart.
    /// </summary>
    private static void Write(ProtoCmd.RequestLeaveFbClientCmd message, ProtoBuf.ProtoWriter dest)
    {
        if ((object)message.GetType() != (object)typeof(ProtoCmd.RequestLeaveFbClientCmd))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RequestLeaveFbClientCmd), message.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, dest);
    }
    /// <summary>
    /// As with ReqLeaveFbClientCmd, every field is kept as extension data and the result is never
    /// null.
    /// </summary>
    private static ProtoCmd.RequestLeaveFbClientCmd Read(ProtoCmd.RequestLeaveFbClientCmd value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                ProtoCmd.RequestLeaveFbClientCmd requestLeaveFbClientCmd = new ProtoCmd.RequestLeaveFbClientCmd();
                ProtoBuf.ProtoReader.NoteObject((object)requestLeaveFbClientCmd, source);
                value = requestLeaveFbClientCmd;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible)value);
        }
        if (value == null)
        {
            ProtoCmd.RequestLeaveFbClientCmd requestLeaveFbClientCmd = new ProtoCmd.RequestLeaveFbClientCmd();
            ProtoBuf.ProtoReader.NoteObject((object)requestLeaveFbClientCmd, source);
            value = requestLeaveFbClientCmd;
        }
        return value;
    }
    /// <summary>
    /// type is written as field 1 only when non-zero, so a type of 0 produces an empty message
    /// apart from any extension data.
    /// </summary>
    private static void Write(ProtoCmd.RspLeaveFbClientCmd message, ProtoBuf.ProtoWriter dest)
    {
        if ((object)message.GetType() != (object)typeof(ProtoCmd.RspLeaveFbClientCmd))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspLeaveFbClientCmd), message.GetType());
        }
        uint type = message.type;
        if (type != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(type, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, dest);
    }
    /// <summary>
    /// Field 1 fills type. Any other number is preserved as extension data.
    /// </summary>
    private static ProtoCmd.RspLeaveFbClientCmd Read(ProtoCmd.RspLeaveFbClientCmd value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (value == null)
                {
                    ProtoCmd.RspLeaveFbClientCmd rspLeaveFbClientCmd = new ProtoCmd.RspLeaveFbClientCmd();
                    ProtoBuf.ProtoReader.NoteObject((object)rspLeaveFbClientCmd, source);
                    value = rspLeaveFbClientCmd;
                }
                source.AppendExtensionData((ProtoBuf.IExtensible)value);
            }
            else
            {
                if (value == null)
                {
                    ProtoCmd.RspLeaveFbClientCmd rspLeaveFbClientCmd = new ProtoCmd.RspLeaveFbClientCmd();
                    ProtoBuf.ProtoReader.NoteObject((object)rspLeaveFbClientCmd, source);
                    value = rspLeaveFbClientCmd;
                }
                value.type = source.ReadUInt32();
            }
        }
        if (value == null)
        {
            ProtoCmd.RspLeaveFbClientCmd rspLeaveFbClientCmd = new ProtoCmd.RspLeaveFbClientCmd();
            ProtoBuf.ProtoReader.NoteObject((object)rspLeaveFbClientCmd, source);
            value = rspLeaveFbClientCmd;
        }
        return value;
    }
    /// <summary>
    /// Writes three uint fields, each omitted when 0: hp (1), max_combo (2) and fb_id (3). For
    /// example, hp 0, max_combo 12, fb_id 3 writes only 0x10 0x0C then 0x18 0x03, followed by any
    /// extension data.
    /// </summary>
    private static void Write(ProtoCmd.RequestKillAllMonster message, ProtoBuf.ProtoWriter dest)
    {
        if ((object)message.GetType() != (object)typeof(ProtoCmd.RequestKillAllMonster))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RequestKillAllMonster), message.GetType());
        }
        uint hp = message.hp;
        if (hp != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(hp, dest);
        }
        uint max_combo = message.max_combo;
        if (max_combo != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(max_combo, dest);
        }
        uint fb_id = message.fb_id;
        if (fb_id != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(fb_id, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, dest);
    }
    /// <summary>
    /// Switches on the field number to fill hp, max_combo or fb_id, sending all other numbers to
    /// extension data. Fields absent from the stream keep the instance's starting values, which is
    /// how zeros left out by Write come back.
    /// </summary>
    private static ProtoCmd.RequestKillAllMonster Read(ProtoCmd.RequestKillAllMonster value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (value == null)
                    {
                        ProtoCmd.RequestKillAllMonster requestKillAllMonster = new ProtoCmd.RequestKillAllMonster();
                        ProtoBuf.ProtoReader.NoteObject((object)requestKillAllMonster, source);
                        value = requestKillAllMonster;
                    }
                    value.hp = source.ReadUInt32();
                    continue;
                }
                case 2:
                {
                    if (value == null)
                    {
                        ProtoCmd.RequestKillAllMonster requestKillAllMonster = new ProtoCmd.RequestKillAllMonster();
                        ProtoBuf.ProtoReader.NoteObject((object)requestKillAllMonster, source);
                        value = requestKillAllMonster;
                    }
                    value.max_combo = source.ReadUInt32();
                    continue;
                }
                case 3:
                {
                    if (value == null)
                    {
                        ProtoCmd.RequestKillAllMonster requestKillAllMonster = new ProtoCmd.RequestKillAllMonster();
                        ProtoBuf.ProtoReader.NoteObject((object)requestKillAllMonster, source);
                        value = requestKillAllMonster;
                    }
                    value.fb_id = source.ReadUInt32();
                    continue;
                }
                default:
                {
                    if (value == null)
                    {
                        ProtoCmd.RequestKillAllMonster requestKillAllMonster = new ProtoCmd.RequestKillAllMonster();
                        ProtoBuf.ProtoReader.NoteObject((object)requestKillAllMonster, source);
                        value = requestKillAllMonster;
                    }
                    // Unknown fields are preserved here, so the Write overload above can emit them
                    // after fb_id.
                    source.AppendExtensionData((ProtoBuf.IExtensible)value);
                    continue;
                }
            }
        }
        // Reached with null only for a zero-length message, which is what Write produces when all
        // three fields are 0 and there is no extension data.
        if (value == null)
        {
            ProtoCmd.RequestKillAllMonster requestKillAllMonster = new ProtoCmd.RequestKillAllMonster();
            ProtoBuf.ProtoReader.NoteObject((object)requestKillAllMonster, source);
            value = requestKillAllMonster;
        }
        return value;
    }
}
