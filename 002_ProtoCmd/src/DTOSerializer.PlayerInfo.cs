public sealed partial class DTOSerializer : ProtoBuf.Meta.TypeModel
{


    /// <summary>
    /// Builds a ReceiveFlowerClientCmd from the reader, filling the passed instance or, when null
    /// is passed, creating one only once the first field header is seen. The loop runs until
    /// ReadFieldHeader returns 0, which marks the end of this message or sub-item. Field 1 goes to
    /// player_id, field 2 to player_name and field 3 to prop_id. If the same scalar field appears
    /// more than once, each read overwrites the last, so the final occurrence wins.
    /// </summary>
    static ProtoCmd.ReceiveFlowerClientCmd Read(ProtoCmd.ReceiveFlowerClientCmd instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // Lazy creation repeats in every case so that whichever field arrives first
                    // creates the object. NoteObject registers the new object with the reader as
                    // soon as it exists, before any of its fields are set.
                    if(instance == null)
                    {
                        instance = new ProtoCmd.ReceiveFlowerClientCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.player_id = source.ReadUInt32();
                    break;
                case 2:
                    if(instance == null)
                    {
                        instance = new ProtoCmd.ReceiveFlowerClientCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // A null string leaves the existing player_name in place, while an empty
                    // string is assigned, so the field ends up as "" rather than keeping a
                    // previous value.
                    string s = source.ReadString();
                    if (s != null) instance.player_name = s;
                    break;
                case 3:
                    if(instance == null)
                    {
                        instance = new ProtoCmd.ReceiveFlowerClientCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.prop_id = source.ReadUInt32();
                    break;
                // Unrecognised field numbers are not dropped. AppendExtensionData stores them on
                // the instance, and the writer methods in this class append stored extension data
                // again when the object is written.
                default:
                    if(instance == null)
                    {
                        instance = new ProtoCmd.ReceiveFlowerClientCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // A message with no fields at all still yields a new object rather than null when null was
        // passed in, so callers can use the result without a null check.
        if(instance == null)
        {
            instance = new ProtoCmd.ReceiveFlowerClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        {
            return instance;
        }
    }
    /// <summary>
    /// Serialises RespondFriendOperateClientCmd with op_type as field 1 and ret as field 2, both as
    /// varints. The exact-type check rejects subclasses through ThrowUnexpectedSubtype, because
    /// only the declared fields of this type would be written and anything a subclass adds would be
    /// silently lost.
    /// </summary>
    static void Write(ProtoCmd.RespondFriendOperateClientCmd instance, ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(ProtoCmd.RespondFriendOperateClientCmd))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RespondFriendOperateClientCmd), ((object)instance).GetType());
        }
        // Zero values are left out entirely, so after a round trip a zero is indistinguishable
        // from an absent field. For example, op_type 0 and ret 5 produce only the two bytes 0x10
        // 0x05: tag (2<<3)|0 = 16, then the value.
        uint num = instance.op_type;
        if(num != ((uint)0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        else
        {
        }
        uint retValue = instance.ret;
        if(retValue != ((uint)0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(retValue, dest);
        }
        else
        {
        }
        // Extension data is written after all known fields, so unknown fields captured by Read
        // come back out following the known ones.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the two varint fields back into a RespondFriendOperateClientCmd, using the same
    /// lazy-creation and extension-data pattern as the other readers here. Unset fields keep
    /// whatever value the instance already had, or its constructor default when the object is new.
    /// </summary>
    static ProtoCmd.RespondFriendOperateClientCmd Read(ProtoCmd.RespondFriendOperateClientCmd instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if(instance == null)
                    {
                        instance = new ProtoCmd.RespondFriendOperateClientCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.op_type = source.ReadUInt32();
                    break;
                case 2:
                    if(instance == null)
                    {
                        instance = new ProtoCmd.RespondFriendOperateClientCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.ret = source.ReadUInt32();
                    break;
                default:
                    if(instance == null)
                    {
                        instance = new ProtoCmd.RespondFriendOperateClientCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null)
        {
            instance = new ProtoCmd.RespondFriendOperateClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        {
            return instance;
        }
    }
    /// <summary>
    /// Writes PlayerBaseData as eleven optional fields. Fields 1 and 3–8 and 11 are uint varints;
    /// fields 2, 9 and 10 are length-delimited strings. Each field is emitted in ascending field
    /// order and only when non-zero or non-empty.
    /// </summary>
    static void Write(ProtoCmd.PlayerBaseData instance, ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(ProtoCmd.PlayerBaseData))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.PlayerBaseData), ((object)instance).GetType());
        }
        uint num = instance.playerid;
        if(num != ((uint)0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        else
        {
        }
        string s = instance.name;
        // Both null and "" suppress field 2, so a reader cannot tell them apart and keeps its own
        // default for name. A non-empty name is written as tag 0x12 ((2<<3)|2), then its UTF-8
        // byte length, then the bytes.
        if(null != s) { if(s != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(s, dest); } else { } } else { }
        uint role = instance.role;
        if(role != ((uint)0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(role, dest);
        }
        else
        {
        }
        uint sex = instance.sex;
        if(sex != ((uint)0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(sex, dest);
        }
        else
        {
        }
        // Varints take more bytes as values grow. For example, level 300 is written as tag 0x28
        // ((5<<3)|0), followed by 0xAC 0x02: the low seven bits 0x2C with the continuation bit
        // set, then 300>>7 = 2.
        uint level = instance.level;
        if(level != ((uint)0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(level, dest);
        }
        else
        {
        }
        uint exp = instance.exp;
        if(exp != ((uint)0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(exp, dest);
        }
        else
        {
        }
        uint fight = instance.fight;
        if(fight != ((uint)0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(fight, dest);
        }
        else
        {
        }
        uint titleId = instance.titleid;
        if(titleId != ((uint)0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(titleId, dest);
        }
        else
        {
        }
        // army follows the same rule as name: it is written as field 9 only when it is neither
        // null nor empty.
        string army = instance.army;
        if(null != army) { if(army != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(army, dest); } else { } } else { }
        // signiture is written as field 10 under the same null-or-empty rule.
        string signiture = instance.signiture;
        if(null != signiture) { if(signiture != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(signiture, dest); } else { } } else { }
        uint vip = instance.vip;
        if(vip != ((uint)0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(vip, dest);
        }
        else
        {
        }
        // Any unknown fields kept from an earlier Read are appended after field 11.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads PlayerBaseData fields in whatever order they arrive on the wire. The mapping of
    /// numbers to members must stay identical to the Write overload above, or values will land in
    /// the wrong members after a round trip.
    /// </summary>
    static ProtoCmd.PlayerBaseData Read(ProtoCmd.PlayerBaseData instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if(instance == null)
                    {
                        instance = new ProtoCmd.PlayerBaseData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.playerid = source.ReadUInt32();
                    break;
                case 2:
                    if(instance == null)
                    {
                        instance = new ProtoCmd.PlayerBaseData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // The string fields 2, 9 and 10 are assigned only when ReadString returns a
                    // non-null value.
                    string s = source.ReadString();
                    if (s != null) instance.name = s;
                    break;
                case 3:
                    if(instance == null)
                    {
                        instance = new ProtoCmd.PlayerBaseData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.role = source.ReadUInt32();
                    break;
                case 4:
                    if(instance == null)
                    {
                        instance = new ProtoCmd.PlayerBaseData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.sex = source.ReadUInt32();
                    break;
                case 5:
                    if(instance == null)
                    {
                        instance = new ProtoCmd.PlayerBaseData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.level = source.ReadUInt32();
                    break;
                case 6:
                    if(instance == null)
                    {
                        instance = new ProtoCmd.PlayerBaseData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.exp = source.ReadUInt32();
                    break;
                case 7:
                    if(instance == null)
                    {
                        instance = new ProtoCmd.PlayerBaseData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.fight = source.ReadUInt32();
                    break;
                case 8:
                    if(instance == null)
                    {
                        instance = new ProtoCmd.PlayerBaseData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.titleid = source.ReadUInt32();
                    break;
                case 9:
                    if(instance == null)
                    {
                        instance = new ProtoCmd.PlayerBaseData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    string army = source.ReadString();
                    if (army != null) instance.army = army;
                    break;
                case 10:
                    if(instance == null)
                    {
                        instance = new ProtoCmd.PlayerBaseData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    string signiture = source.ReadString();
                    if (signiture != null) instance.signiture = signiture;
                    break;
                case 11:
                    if(instance == null)
                    {
                        instance = new ProtoCmd.PlayerBaseData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.vip = source.ReadUInt32();
                    break;
                // Unknown fields are collected here too, which lets newer senders add fields
                // without older readers losing them on re-serialisation.
                default:
                    if(instance == null)
                    {
                        instance = new ProtoCmd.PlayerBaseData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null)
        {
            instance = new ProtoCmd.PlayerBaseData();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        {
            return instance;
        }
    }
    /// <summary>
    /// Writes PlayerEquipData as two repeated message fields: data as field 1 and part_data as
    /// field 2. Every list element becomes its own length-delimited entry with its own header, so a
    /// null or empty list writes nothing.
    /// </summary>
    static void Write(ProtoCmd.PlayerEquipData instance, ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(ProtoCmd.PlayerEquipData))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.PlayerEquipData), ((object)instance).GetType());
        }
        System.Collections.Generic.List<ProtoCmd.ItemSerialize> list = instance.data;
        if(list != null)
        {
            foreach(ProtoCmd.ItemSerialize elem in list)
            {
                // Each entry is tagged 0x0A ((1<<3)|2). StartSubItem must come before the nested
                // Write and EndSubItem after it with the same token, because that pairing is what
                // fixes the element's length prefix.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(elem, dest);
                // Overload resolution picks the ItemSerialize writer from the element's static
                // type.
                Write(elem, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        else
        {
        }
        System.Collections.Generic.List<ProtoCmd.EquipPartData> partList = instance.part_data;
        if(partList != null)
        {
            foreach(ProtoCmd.EquipPartData partElem in partList)
            {
                // part_data entries are tagged 0x12 ((2<<3)|2). Because they are written after all
                // data entries, the two lists never interleave on the wire.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken partToken = global::ProtoBuf.ProtoWriter.StartSubItem(partElem, dest);
                Write(partElem, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(partToken, dest);
            }
        }
        else
        {
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads PlayerEquipData by collecting the repeated element messages of fields 1 and 2 into
    /// lists. Entries for the same field that appear non-adjacently re-enter this switch through
    /// the outer loop.
    /// </summary>
    static ProtoCmd.PlayerEquipData Read(ProtoCmd.PlayerEquipData instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if(instance == null)
                    {
                        instance = new ProtoCmd.PlayerEquipData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // An existing data list is reused so that elements from separate runs of field
                    // 1 accumulate. A new list is built when data is null.
                    System.Collections.Generic.List<ProtoCmd.ItemSerialize> list = instance.data;
                    if((object)list == null)
                    {
                        list = new System.Collections.Generic.List<ProtoCmd.ItemSerialize>();
                    }
                    {
                        // The current field number is captured before the loop, because
                        // TryReadFieldHeader moves the reader on. It is needed to recognise
                        // further entries of the same repeated field.
                        int itemField = source.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<ProtoCmd.ItemSerialize> _list = list;
                            // StartSubItem reads the length prefix and limits the reader to that
                            // element. Read with null creates a fresh ItemSerialize for each
                            // entry, and EndSubItem moves back out to the parent message.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            ProtoCmd.ItemSerialize elem = Read((ProtoCmd.ItemSerialize)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            _list.Add(elem);
                        }
                        while(source.TryReadFieldHeader(itemField));
                    }
                    break;
                case 2:
                    if(instance == null)
                    {
                        instance = new ProtoCmd.PlayerEquipData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // part_data gets the same treatment as data, with each entry read as an
                    // EquipPartData sub-item.
                    System.Collections.Generic.List<ProtoCmd.EquipPartData> partList = instance.part_data;
                    if((object)partList == null)
                    {
                        partList = new System.Collections.Generic.List<ProtoCmd.EquipPartData>();
                    }
                    {
                        // Uses the same capture-then-loop pattern as field 1, keyed to field 2.
                        int partField = source.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<ProtoCmd.EquipPartData> _list = partList;
                            global::ProtoBuf.SubItemToken partToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            ProtoCmd.EquipPartData partElem = Read((ProtoCmd.EquipPartData)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(partToken, source);
                            _list.Add(partElem);
                        }
                        while(source.TryReadFieldHeader(partField));
                    }
                    break;
                default:
                    if(instance == null)
                    {
                        instance = new ProtoCmd.PlayerEquipData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null)
        {
            instance = new ProtoCmd.PlayerEquipData();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        {
            return instance;
        }
    }
    /// <summary>
    /// Writes PlayerWerwolfEquipData, which has only the repeated data field 1 of ItemSerialize
    /// elements. Its wire layout matches field 1 of PlayerEquipData.
    /// </summary>
    static void Write(ProtoCmd.PlayerWerwolfEquipData instance, ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(ProtoCmd.PlayerWerwolfEquipData))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.PlayerWerwolfEquipData), ((object)instance).GetType());
        }
        System.Collections.Generic.List<ProtoCmd.ItemSerialize> list = instance.data;
        if(list != null)
        {
            foreach(ProtoCmd.ItemSerialize elem in list)
            {
                // Each element gets its own 0x0A header and its own length-delimited body.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(elem, dest);
                Write(elem, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        else
        {
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the repeated ItemSerialize entries of field 1, using the same pattern as the
    /// PlayerEquipData reader: the outer loop over headers, with an inner loop over consecutive
    /// entries of the same field.
    /// </summary>
    static ProtoCmd.PlayerWerwolfEquipData Read(ProtoCmd.PlayerWerwolfEquipData instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if(instance == null)
                    {
                        instance = new ProtoCmd.PlayerWerwolfEquipData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    System.Collections.Generic.List<ProtoCmd.ItemSerialize> list = instance.data;
                    if((object)list == null)
                    {
                        list = new System.Collections.Generic.List<ProtoCmd.ItemSerialize>();
                    }
                    {
                        // The captured field number lets TryReadFieldHeader continue only while
                        // the next entry is also field 1.
                        int itemField = source.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<ProtoCmd.ItemSerialize> _list = list;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            ProtoCmd.ItemSerialize elem = Read((ProtoCmd.ItemSerialize)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            _list.Add(elem);
                        }
                        while(source.TryReadFieldHeader(itemField));
                    }
                    break;
                default:
                    if(instance == null)
                    {
                        instance = new ProtoCmd.PlayerWerwolfEquipData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Any field other than 1 is kept as extension data on the instance.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null)
        {
            instance = new ProtoCmd.PlayerWerwolfEquipData();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        {
            return instance;
        }
    }
    /// <summary>
    /// Writes PlayerExtraData as twelve fields in ascending order. Single nested messages are
    /// fields 1, 2, 3, 8, 9, 10 and 12; repeated messages are fields 4, 6, 7 and 11; played_id is a
    /// uint varint in field 5. Null members produce no bytes.
    /// </summary>
    static void Write(ProtoCmd.PlayerExtraData instance, ProtoBuf.ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof (ProtoCmd.PlayerExtraData))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (ProtoCmd.PlayerExtraData), ((object)instance).GetType());
        }


        // A null nested object omits field 1 entirely. A non-null PlayerEquipData with no items
        // and no extension data still writes its header plus a zero length, 0x0A 0x00, so a reader
        // sees it as present but empty.
        ProtoCmd.PlayerEquipData equipData = instance.equipdata;
        if (equipData != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(equipData, dest);
            Write(equipData, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else
        {
        }
        // The same FightProp writer serves fields 2, 8 and 9, so only the field number tells
        // fightprop, rune_fightprop and pet_fightprop apart. Renumbering any of them would swap
        // which member each is read into.
        ProtoCmd.FightProp fightProp = instance.fightprop;
        if (fightProp != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(fightProp, dest);
            Write(fightProp, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else
        {
        }
        // spread is written as a nested AllSpreadDetailInfo message under field 3.
        ProtoCmd.AllSpreadDetailInfo spread = instance.spread;
        if (spread != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(spread, dest);
            Write(spread, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else
        {
        }
        // Each PetData in pet is written as a separate field-4 entry, in list order.
        System.Collections.Generic.List<ProtoCmd.PetData> pets = instance.pet;
        if (pets != null)
        {
            foreach (ProtoCmd.PetData elem in pets)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(elem, dest);
                Write(elem, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        else
        {
        }
        // A played_id of 0 is skipped, following the same zero-means-absent rule used for every
        // uint field in this class.
        uint playedId = instance.played_id;
        if (playedId != ((uint) 0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(playedId, dest);
        }
        else
        {
        }
        // mark_rune elements become repeated field-6 entries.
        System.Collections.Generic.List<ProtoCmd.MarkRuneData> markRunes = instance.mark_rune;
        if (markRunes != null)
        {
            foreach (ProtoCmd.MarkRuneData elem in markRunes)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(elem, dest);
                Write(elem, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        else
        {
        }
        // link_attr elements become repeated field-7 entries.
        System.Collections.Generic.List<ProtoCmd.RuneLinkAttr> linkAttrs = instance.link_attr;
        if (linkAttrs != null)
        {
            foreach (ProtoCmd.RuneLinkAttr elem in linkAttrs)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(elem, dest);
                Write(elem, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        else
        {
        }
        // rune_fightprop reuses the FightProp writer under field 8.
        ProtoCmd.FightProp runeFightProp = instance.rune_fightprop;
        if (runeFightProp != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(runeFightProp, dest);
            Write(runeFightProp, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else
        {
        }
        // pet_fightprop reuses the FightProp writer under field 9.
        ProtoCmd.FightProp petFightProp = instance.pet_fightprop;
        if (petFightProp != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(petFightProp, dest);
            Write(petFightProp, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else
        {
        }
        // military_data is written as a nested MilitaryExtraData message under field 10.
        ProtoCmd.MilitaryExtraData militaryData = instance.military_data;
        if (militaryData != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(militaryData, dest);
            Write(militaryData, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else
        {
        }
        // Each MapMercenaryData element is written as its own field-11 entry.
        System.Collections.Generic.List<ProtoCmd.MapMercenaryData> mercenaries = instance.mercenary;
        if (mercenaries != null)
        {
            foreach (ProtoCmd.MapMercenaryData elem in mercenaries)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(elem, dest);
                Write(elem, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        else
        {
        }
        // werwolf_equip is written as field 12 with tag 0x62 ((12<<3)|2), using the
        // PlayerWerwolfEquipData writer above. That writer in turn nests each ItemSerialize as a
        // further sub-item.
        ProtoCmd.PlayerWerwolfEquipData werwolfEquip = instance.werwolf_equip;
        if (werwolfEquip != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(werwolfEquip, dest);
            Write(werwolfEquip, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else
        {
        }



        // Extension data comes last, after field 12, so unknown fields kept from an earlier Read
        // are written out after all of the known ones.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

}
