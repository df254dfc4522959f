public sealed partial class DTOSerializer : ProtoBuf.Meta.TypeModel {

    /// <summary>
    /// Serializes a ChatSysClientCmd as fields 1 to 3 followed by any stored extension data. A
    /// field holding its default value (zero, or a null or empty string) is skipped, so a reader
    /// sees that field as absent.
    /// </summary>
    private static void Write(ProtoCmd.ChatSysClientCmd a, ProtoBuf.ProtoWriter b) {
        // The check is for the exact type: an instance of a derived type is passed to
        // ThrowUnexpectedSubtype rather than written with only these three fields.
        if ((object)((object)a).GetType() != (object)typeof(ProtoCmd.ChatSysClientCmd)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ChatSysClientCmd), ((object)a).GetType());
        }
        // Field 1 is written as a varint. For example, type 5 writes the header byte 0x08 (1<<3 |
        // 0) and then 0x05, while type 0 writes nothing at all.
        uint value = a.type;
        if (value != (uint)0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt32(value, b);
        }
        uint itemid = a.itemid;
        if (itemid != (uint)0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt32(itemid, b);
        }
        string data = a.data;
        // Null and empty are both treated as absent, so a reader cannot tell them apart.
        if (data == null || data == "") {
            // nothing to write
        } else {
            // The String wire type means a length prefix followed by the UTF-8 bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(data, b);
        }
        // Writes back the unknown fields that Read's default branch captured, so fields other than
        // 1 to 3 survive a read-then-write cycle.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
    }
    /// <summary>
    /// Fills the passed instance, or a new one when it is null, until ReadFieldHeader returns 0 at
    /// the end of the message. Fields may arrive in any order or more than once, and for scalars
    /// the last value read wins.
    /// </summary>
    private static ProtoCmd.ChatSysClientCmd Read(ProtoCmd.ChatSysClientCmd a, ProtoBuf.ProtoReader b) {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    // The instance is created only when the first field arrives, and NoteObject
                    // registers it with the reader before any member is set.
                    if ((object)a == null) {
                        ProtoCmd.ChatSysClientCmd objA = new ProtoCmd.ChatSysClientCmd();
                        ProtoBuf.ProtoReader.NoteObject((object)objA, b);
                        a = objA;
                    }
                    a.type = b.ReadUInt32();
                    break;
                }
                case 2: {
                    if ((object)a == null) {
                        ProtoCmd.ChatSysClientCmd objA2 = new ProtoCmd.ChatSysClientCmd();
                        ProtoBuf.ProtoReader.NoteObject((object)objA2, b);
                        a = objA2;
                    }
                    a.itemid = b.ReadUInt32();
                    break;
                }
                case 3: {
                    if ((object)a == null) {
                        ProtoCmd.ChatSysClientCmd objA3 = new ProtoCmd.ChatSysClientCmd();
                        ProtoBuf.ProtoReader.NoteObject((object)objA3, b);
                        a = objA3;
                    }
                    // When ReadString returns null, the existing data value is kept rather than
                    // overwritten.
                    string text = b.ReadString();
                    if (text != null) {
                        a.data = text;
                    }
                    break;
                }
                // Unknown field numbers are not dropped: their raw data is stored on the instance
                // for Write to append later.
                default: {
                    if ((object)a == null) {
                        ProtoCmd.ChatSysClientCmd objA4 = new ProtoCmd.ChatSysClientCmd();
                        ProtoBuf.ProtoReader.NoteObject((object)objA4, b);
                        a = objA4;
                    }
                    b.AppendExtensionData((ProtoBuf.IExtensible)a);
                    break;
                }
            }
        }
        // A message with no fields still returns a fresh instance, never null.
        if ((object)a == null) {
            ProtoCmd.ChatSysClientCmd objA5 = new ProtoCmd.ChatSysClientCmd();
            ProtoBuf.ProtoReader.NoteObject((object)objA5, b);
            a = objA5;
        }
        return a;
    }
    /// <summary>
    /// Follows the same pattern as the writer above, except that field 3 is a repeated uint.
    /// </summary>
    private static void Write(ProtoCmd.ChatItemShowClientCmd a, ProtoBuf.ProtoWriter b) {
        if ((object)((object)a).GetType() != (object)typeof(ProtoCmd.ChatItemShowClientCmd)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ChatItemShowClientCmd), ((object)a).GetType());
        }
        uint value = a.type;
        if (value != (uint)0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt32(value, b);
        }
        uint sendplayerid = a.sendplayerid;
        if (sendplayerid != (uint)0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt32(sendplayerid, b);
        }
        // Elements are written unpacked, each with its own header. For example, [7, 9] produces
        // 0x18 0x07 0x18 0x09. A null list and an empty list both write nothing.
        System.Collections.Generic.List<uint> itemThisid = a.itemThisid;
        if (itemThisid != null) {
            foreach (uint value3 in itemThisid) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteUInt32(value3, b);
            }
        }
        string data = a.data;
        if (data == null || data == "") {
            // nothing to write
        } else {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(data, b);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
    }
    /// <summary>
    /// Uses the same merge loop as the ChatSysClientCmd reader, with field 3 read as a repeated
    /// value.
    /// </summary>
    private static ProtoCmd.ChatItemShowClientCmd Read(ProtoCmd.ChatItemShowClientCmd a, ProtoBuf.ProtoReader b) {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if ((object)a == null) {
                        ProtoCmd.ChatItemShowClientCmd objA = new ProtoCmd.ChatItemShowClientCmd();
                        ProtoBuf.ProtoReader.NoteObject((object)objA, b);
                        a = objA;
                    }
                    a.type = b.ReadUInt32();
                    break;
                }
                case 2: {
                    if ((object)a == null) {
                        ProtoCmd.ChatItemShowClientCmd objA2 = new ProtoCmd.ChatItemShowClientCmd();
                        ProtoBuf.ProtoReader.NoteObject((object)objA2, b);
                        a = objA2;
                    }
                    a.sendplayerid = b.ReadUInt32();
                    break;
                }
                case 3: {
                    if ((object)a == null) {
                        ProtoCmd.ChatItemShowClientCmd objA3 = new ProtoCmd.ChatItemShowClientCmd();
                        ProtoBuf.ProtoReader.NoteObject((object)objA3, b);
                        a = objA3;
                    }
                    System.Collections.Generic.List<uint> list = a.itemThisid;
                    if (list == null) {
                        list = new System.Collections.Generic.List<uint>();
                    }
                    // Both wire forms of a repeated varint are accepted. In the unpacked form each
                    // element carries its own field-3 header. In the packed form a single
                    // length-delimited field holds consecutive varints.
                    if (b.WireType != ProtoBuf.WireType.String) {
                        int fieldNumber = b.FieldNumber;
                        // TryReadFieldHeader consumes the next header only if it is the same field
                        // number again. A run of adjacent elements is therefore read in one pass,
                        // and any other header is left for the outer loop.
                        do {
                            list.Add(b.ReadUInt32());
                        } while (b.TryReadFieldHeader(fieldNumber));
                    } else {
                        // StartSubItem limits reading to the packed field's length prefix, and
                        // HasSubValue turns false when that limit is reached. EndSubItem then
                        // closes the region before the outer loop resumes.
                        ProtoBuf.SubItemToken value = ProtoBuf.ProtoReader.StartSubItem(b);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, b)) {
                            list.Add(b.ReadUInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(value, b);
                    }
                    break;
                }
                case 4: {
                    if ((object)a == null) {
                        ProtoCmd.ChatItemShowClientCmd objA4 = new ProtoCmd.ChatItemShowClientCmd();
                        ProtoBuf.ProtoReader.NoteObject((object)objA4, b);
                        a = objA4;
                    }
                    // As for the string field above, a null result leaves data unchanged.
                    string text = b.ReadString();
                    if (text != null) {
                        a.data = text;
                    }
                    break;
                }
                default: {
                    if ((object)a == null) {
                        ProtoCmd.ChatItemShowClientCmd objA5 = new ProtoCmd.ChatItemShowClientCmd();
                        ProtoBuf.ProtoReader.NoteObject((object)objA5, b);
                        a = objA5;
                    }
                    b.AppendExtensionData((ProtoBuf.IExtensible)a);
                    break;
                }
            }
        }
        // An empty message again yields a new instance instead of null.
        if ((object)a == null) {
            ProtoCmd.ChatItemShowClientCmd objA6 = new ProtoCmd.ChatItemShowClientCmd();
            ProtoBuf.ProtoReader.NoteObject((object)objA6, b);
            a = objA6;
        }
        return a;
    }

}
