/*
 * Serializes a set of protobuf message classes field by field: ping and logout commands, a
 * device-init request with two enum fields, an account-activation request, a test request, a
 * fresh-player flag and a platform-login reply. Each Read walks the incoming field headers until
 * the message ends. It creates the target object only when it first needs it and registers that
 * object with the reader. Field numbers it does not handle are kept as extension data. Each Write
 * first rejects subclasses, then emits only the fields that differ from their default value, and
 * finally re-emits any kept extension data so it is not lost on a round trip.
 */
using System;
using ProtoBuf.Meta;
using ProtoCmd;

public sealed partial class DTOSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Decodes a ReqFreshPlayerCmd, or merges into the instance passed in when value is not null.
    /// The result is never null: an empty message still yields a new object whose finish is left at
    /// its default.
    /// </summary>
    private static global::ProtoCmd.ReqFreshPlayerCmd Read(ProtoCmd.ReqFreshPlayerCmd value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number and returns zero or less at the end of the
        // message, so the loop handles one field per pass and stops at the message boundary.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // The object is created lazily on the first field seen. NoteObject
                        // registers it with the reader so that reference tracking in protobuf-net
                        // can resolve it. The same create-and-note block is repeated in every
                        // branch because any field may be the first one to arrive.
                        if (value == null)
                        {
                            value = new global::ProtoCmd.ReqFreshPlayerCmd();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // If field 1 appears more than once, each read overwrites the last, so the
                        // final occurrence wins.
                        value.finish = source.ReadBoolean();
                        break;
                    }
                default:
                    {
                        if (value == null)
                        {
                            value = new global::ProtoCmd.ReqFreshPlayerCmd();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // Unrecognized field numbers are not skipped silently; they are stored on
                        // the object through IExtensible, so Write can emit them again unchanged.
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)value);
                        break;
                    }
            }
        }
        // This is reached when the stream had no fields at all, for example a zero-length payload;
        // an empty instance is still returned rather than null.
        if (value == null)
        {
            value = new global::ProtoCmd.ReqFreshPlayerCmd();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Encodes a ReqTest as field 1 (bytes names), field 2 (uint type) and field 3 (uint num), in
    /// that order, followed by any kept extension data.
    /// </summary>
    private static void Write(ProtoCmd.ReqTest value, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass would carry members this method does not
        // know about, so ThrowUnexpectedSubtype fails rather than writing a partial message.
        global::System.Type type = value.GetType();
        if (type != typeof(global::ProtoCmd.ReqTest))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqTest), type);
        // A null names array writes nothing. On read the field is then absent and names keeps
        // whatever value the target already had.
        if (value.names != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteBytes(value.names, dest);
        }
        // Zero is treated as a default and left out of the output. For example, type = 0 and num =
        // 5 produces only the field 1 block (if names is set) and field 3; Read then leaves type
        // at zero.
        if (value.type != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(value.type, dest);
        }
        if (value.num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(value.num, dest);
        }
        // Writes back the unknown fields that Read stored, so a message passed through decode and
        // encode keeps fields this model does not define.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, dest);
    }
    /// <summary>
    /// Decodes a ReqTest, either into a new object or into the instance passed in. Field 1 takes
    /// length-delimited bytes and fields 2 and 3 take varint uints; any other field is routed to
    /// extension data.
    /// </summary>
    private static ProtoCmd.ReqTest Read(ProtoCmd.ReqTest value, ProtoBuf.ProtoReader source)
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
                            value = new global::ProtoCmd.ReqTest();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // The current names array is passed in so that ProtoReader.AppendBytes can
                        // append the new payload to it instead of replacing it. With a non-null
                        // starting array the bytes of a repeated field therefore accumulate.
                        byte[] bytes = ProtoBuf.ProtoReader.AppendBytes(value.names, source);
                        // The assignment happens only for a non-null result, so an existing array
                        // is never replaced by null.
                        if (bytes != null)
                            value.names = bytes;
                        break;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            value = new global::ProtoCmd.ReqTest();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // A uint field overwrites any earlier value; there is no accumulation,
                        // unlike the bytes field above.
                        value.type = source.ReadUInt32();
                        break;
                    }
                case 3:
                    {
                        if (value == null)
                        {
                            value = new global::ProtoCmd.ReqTest();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        value.num = source.ReadUInt32();
                        break;
                    }
                default:
                    {
                        if (value == null)
                        {
                            value = new global::ProtoCmd.ReqTest();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)value);
                        break;
                    }
            }
        }
        // An input with no fields still yields an instance whose fields are at their defaults.
        if (value == null)
        {
            value = new global::ProtoCmd.ReqTest();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// RequestPingCClientCmd declares no fields of its own, so the encoded form holds only
    /// extension data; with none, the output is empty.
    /// </summary>
    private static void Write(ProtoCmd.RequestPingCClientCmd value, ProtoBuf.ProtoWriter dest)
    {
        global::System.Type type = value.GetType();
        if (type != typeof(global::ProtoCmd.RequestPingCClientCmd))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RequestPingCClientCmd), type);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, dest);
    }
    /// <summary>
    /// Every field number falls to the default branch, so all incoming data is kept as extension
    /// data on the returned object.
    /// </summary>
    private static ProtoCmd.RequestPingCClientCmd Read(ProtoCmd.RequestPingCClientCmd value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    {
                        if (value == null)
                        {
                            value = new global::ProtoCmd.RequestPingCClientCmd();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)value);
                        break;
                    }
            }
        }
        // An empty ping message is the normal case here, and it still produces a new instance.
        if (value == null)
        {
            value = new global::ProtoCmd.RequestPingCClientCmd();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// RespondPingCClientCmd has no fields; only the type check and any extension data are written.
    /// </summary>
    private static void Write(ProtoCmd.RespondPingCClientCmd value, ProtoBuf.ProtoWriter dest)
    {
        global::System.Type type = value.GetType();
        if (type != typeof(global::ProtoCmd.RespondPingCClientCmd))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RespondPingCClientCmd), type);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, dest);
    }

    /// <summary>
    /// All fields are unknown to this type and are kept as extension data; the result is never
    /// null.
    /// </summary>
    private static ProtoCmd.RespondPingCClientCmd Read(ProtoCmd.RespondPingCClientCmd value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    {
                        if (value == null)
                        {
                            value = new global::ProtoCmd.RespondPingCClientCmd();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)value);
                        break;
                    }
            }
        }
        if (value == null)
        {
            value = new global::ProtoCmd.RespondPingCClientCmd();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// RespondPingClientCmd is encoded the same way as the other field-less ping messages: the type
    /// check, then extension data only.
    /// </summary>
    private static void Write(ProtoCmd.RespondPingClientCmd value, ProtoBuf.ProtoWriter dest)
    {
        global::System.Type type = value.GetType();
        if (type != typeof(global::ProtoCmd.RespondPingClientCmd))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RespondPingClientCmd), type);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, dest);
    }

    /// <summary>
    /// Decodes a field-less RespondPingClientCmd. Any field present is kept as extension data.
    /// </summary>
    private static ProtoCmd.RespondPingClientCmd Read(ProtoCmd.RespondPingClientCmd value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    {
                        if (value == null)
                        {
                            value = new global::ProtoCmd.RespondPingClientCmd();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)value);
                        break;
                    }
            }
        }
        if (value == null)
        {
            value = new global::ProtoCmd.RespondPingClientCmd();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// RequestPingClientCmd carries no fields; its output is whatever extension data it holds.
    /// </summary>
    private static void Write(ProtoCmd.RequestPingClientCmd value, ProtoBuf.ProtoWriter dest)
    {
        global::System.Type type = value.GetType();
        if (type != typeof(global::ProtoCmd.RequestPingClientCmd))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RequestPingClientCmd), type);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, dest);
    }

    /// <summary>
    /// Decodes a field-less RequestPingClientCmd and keeps any incoming field as extension data.
    /// </summary>
    private static ProtoCmd.RequestPingClientCmd Read(ProtoCmd.RequestPingClientCmd value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    {
                        if (value == null)
                        {
                            value = new global::ProtoCmd.RequestPingClientCmd();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)value);
                        break;
                    }
            }
        }
        if (value == null)
        {
            value = new global::ProtoCmd.RequestPingClientCmd();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Unlike the other writers here, msg_id is written with no default check, so a value of 0
    /// still produces the field 1 header followed by a zero varint.
    /// </summary>
    private static void Write(ProtoCmd.RespondMsgClientCmd value, ProtoBuf.ProtoWriter dest)
    {
        global::System.Type type = value.GetType();
        if (type != typeof(global::ProtoCmd.RespondMsgClientCmd))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RespondMsgClientCmd), type);
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(value.msg_id, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, dest);
    }

    /// <summary>
    /// Decodes RespondMsgClientCmd. Field 1 sets msg_id; every other field is kept as extension
    /// data.
    /// </summary>
    private static ProtoCmd.RespondMsgClientCmd Read(ProtoCmd.RespondMsgClientCmd value, ProtoBuf.ProtoReader source)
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
                            value = new global::ProtoCmd.RespondMsgClientCmd();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // A repeated field 1 leaves the last value read.
                        value.msg_id = source.ReadUInt32();
                        break;
                    }
                default:
                    {
                        if (value == null)
                        {
                            value = new global::ProtoCmd.RespondMsgClientCmd();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)value);
                        break;
                    }
            }
        }
        if (value == null)
        {
            value = new global::ProtoCmd.RespondMsgClientCmd();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// LogoutClientCmd has no fields; the encoded form holds only its extension data.
    /// </summary>
    private static void Write(ProtoCmd.LogoutClientCmd value, ProtoBuf.ProtoWriter dest)
    {
        global::System.Type type = value.GetType();
        if (type != typeof(global::ProtoCmd.LogoutClientCmd))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.LogoutClientCmd), type);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, dest);
    }

    /// <summary>
    /// Decodes a field-less LogoutClientCmd into a new or given instance and keeps all fields as
    /// extension data.
    /// </summary>
    private static ProtoCmd.LogoutClientCmd Read(ProtoCmd.LogoutClientCmd value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    {
                        if (value == null)
                        {
                            value = new global::ProtoCmd.LogoutClientCmd();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)value);
                        break;
                    }
            }
        }
        if (value == null)
        {
            value = new global::ProtoCmd.LogoutClientCmd();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Encodes a ReqInitDeviceCmd as field 1 (machine type enum), field 2 (platform type enum) and
    /// field 3 (bytes token). Each enum is written as an explicit integer per member, not by
    /// casting.
    /// </summary>
    private static void Write(ProtoCmd.ReqInitDeviceCmd value, ProtoBuf.ProtoWriter dest)
    {
        global::System.Type type = value.GetType();
        if (type != typeof(global::ProtoCmd.ReqInitDeviceCmd))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqInitDeviceCmd), type);
        // The Unknow member counts as the default and is left out, so a reader sees no field 1 and
        // keeps its own mtype.
        if (value.mtype != global::ProtoCmd.ClientMachineType.ClientMachineType_Unknow)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // The switch compares the numeric value of the enum, and each case emits a fixed wire
            // integer, 0 through 8 in declaration order. For example, ClientMachine_MAC writes 4.
            switch ((int)value.mtype)
            {
                case (int)ProtoCmd.ClientMachineType.ClientMachineType_Unknow:
                    ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                case (int)ProtoCmd.ClientMachineType.ClientMachine_WINDOWS:
                    ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case (int)ProtoCmd.ClientMachineType.ClientMachine_IOS:
                    ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case (int)ProtoCmd.ClientMachineType.ClientMachine_BIG_IOS:
                    ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                case (int)ProtoCmd.ClientMachineType.ClientMachine_MAC:
                    ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                    break;
                case (int)ProtoCmd.ClientMachineType.ClientMachine_AIR:
                    ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                    break;
                case (int)ProtoCmd.ClientMachineType.ClientMachine_ANDROID:
                    ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                    break;
                case (int)ProtoCmd.ClientMachineType.ClientMachine_ASSIST:
                    ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                    break;
                case (int)ProtoCmd.ClientMachineType.ClientMachine_BIG_ANDROID:
                    ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                    break;
                default:
                    // This is reached when mtype holds a number that matches no declared member,
                    // for example an integer cast to the enum; writing stops with an exception
                    // instead of emitting an unmapped value.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value.mtype);
                    break;
            }
        }
        // The same skip-the-default rule applies to ptype: ClientPlatformType_Unknow produces no
        // field 2.
        if (value.ptype != global::ProtoCmd.ClientPlatformType.ClientPlatformType_Unknow)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            // The wire numbers run 0 through 20 for the first members and then jump, so the
            // mapping is not a plain sequence. The listed literals are the values Read must
            // accept.
            switch ((int)value.ptype)
            {
                case (int)ProtoCmd.ClientPlatformType.ClientPlatformType_Unknow:
                    ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                case (int)ProtoCmd.ClientPlatformType.CPT_IPHONE_R6:
                    ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case (int)ProtoCmd.ClientPlatformType.CPT_IPHONE_5:
                    ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case (int)ProtoCmd.ClientPlatformType.CPT_IPHONE_4:
                    ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                case (int)ProtoCmd.ClientPlatformType.CPT_IPHONE_4_S:
                    ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                    break;
                case (int)ProtoCmd.ClientPlatformType.CPT_NEWIPAD:
                    ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                    break;
                case (int)ProtoCmd.ClientPlatformType.CPT_VIRTUASIM:
                    ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                    break;
                case (int)ProtoCmd.ClientPlatformType.CPT_K750C:
                    ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                    break;
                case (int)ProtoCmd.ClientPlatformType.CPT_HTC_A9188:
                    ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                    break;
                case (int)ProtoCmd.ClientPlatformType.CPT_SO_3:
                    ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                    break;
                case (int)ProtoCmd.ClientPlatformType.CPT_NOKIA_WP8:
                    ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                    break;
                case (int)ProtoCmd.ClientPlatformType.CPT_GALAXY_S_III:
                    ProtoBuf.ProtoWriter.WriteInt32(11, dest);
                    break;
                case (int)ProtoCmd.ClientPlatformType.CPT_GALAXY_NOTE_II:
                    ProtoBuf.ProtoWriter.WriteInt32(12, dest);
                    break;
                case (int)ProtoCmd.ClientPlatformType.CPT_IPAD_MINI:
                    ProtoBuf.ProtoWriter.WriteInt32(13, dest);
                    break;
                case (int)ProtoCmd.ClientPlatformType.CPT_GALAXY_MEGA:
                    ProtoBuf.ProtoWriter.WriteInt32(14, dest);
                    break;
                case (int)ProtoCmd.ClientPlatformType.CPT_IPAD_AIR2:
                    ProtoBuf.ProtoWriter.WriteInt32(15, dest);
                    break;
                case (int)ProtoCmd.ClientPlatformType.CPT_GALAXY_S_5:
                    ProtoBuf.ProtoWriter.WriteInt32(16, dest);
                    break;
                case (int)ProtoCmd.ClientPlatformType.CPT_NEXUS_5:
                    ProtoBuf.ProtoWriter.WriteInt32(17, dest);
                    break;
                case (int)ProtoCmd.ClientPlatformType.CPT_GALAZY_TAB_A:
                    ProtoBuf.ProtoWriter.WriteInt32(18, dest);
                    break;
                case (int)ProtoCmd.ClientPlatformType.CPT_IPHONE_6:
                    ProtoBuf.ProtoWriter.WriteInt32(19, dest);
                    break;
                case (int)ProtoCmd.ClientPlatformType.CPT_XPERIA_T2:
                    ProtoBuf.ProtoWriter.WriteInt32(20, dest);
                    break;
                case (int)ProtoCmd.ClientPlatformType.CPT_ANDROID_MAIN:
                    // From here the wire values are sparse. For example, CPT_ANDROID_MAIN writes
                    // 1002 and CPT_IOS_PP2 writes 2000; nothing between 20 and 1002 is emitted.
                    ProtoBuf.ProtoWriter.WriteInt32(1002, dest);
                    break;
                case (int)ProtoCmd.ClientPlatformType.CPT_ANDROID_SUB:
                    ProtoBuf.ProtoWriter.WriteInt32(1008, dest);
                    break;
                case (int)ProtoCmd.ClientPlatformType.CPT_ANDROID_TEST:
                    ProtoBuf.ProtoWriter.WriteInt32(1017, dest);
                    break;
                case (int)ProtoCmd.ClientPlatformType.CPT_IOS_PP2:
                    ProtoBuf.ProtoWriter.WriteInt32(2000, dest);
                    break;
                default:
                    // Any ptype value outside the listed members throws here, before any further
                    // bytes of the message are written.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value.ptype);
                    break;
            }
        }
        // A null token is left out. An empty non-null array is still written, as a field 3 header
        // with zero length.
        if (value.token != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteBytes(value.token, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, dest);
    }

    /// <summary>
    /// Decodes a ReqInitDeviceCmd. Each enum field is checked against the declared members before
    /// it is stored, field 3 appends bytes, and other fields become extension data.
    /// </summary>
    private static ProtoCmd.ReqInitDeviceCmd Read(ProtoCmd.ReqInitDeviceCmd value, ProtoBuf.ProtoReader source)
    {
        // These locals carry the decoded enum between the switch and the assignment to the object.
        // They start at the default member, and each read of the matching field overwrites them.
        global::ProtoCmd.ClientMachineType mtype = default(global::ProtoCmd.ClientMachineType);
        global::ProtoCmd.ClientPlatformType val4 = default(global::ProtoCmd.ClientPlatformType);
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            value = new global::ProtoCmd.ReqInitDeviceCmd();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // The enum arrives as a signed varint and is matched against the numeric
                        // value of each member. A number outside that set goes to the default
                        // branch below.
                        int read = source.ReadInt32();
                        switch (read)
                        {
                            case (int)ProtoCmd.ClientMachineType.ClientMachineType_Unknow:
                                mtype = ProtoCmd.ClientMachineType.ClientMachineType_Unknow;
                                break;
                            case (int)ProtoCmd.ClientMachineType.ClientMachine_WINDOWS:
                                mtype = ProtoCmd.ClientMachineType.ClientMachine_WINDOWS;
                                break;
                            case (int)ProtoCmd.ClientMachineType.ClientMachine_IOS:
                                mtype = ProtoCmd.ClientMachineType.ClientMachine_IOS;
                                break;
                            case (int)ProtoCmd.ClientMachineType.ClientMachine_BIG_IOS:
                                mtype = ProtoCmd.ClientMachineType.ClientMachine_BIG_IOS;
                                break;
                            case (int)ProtoCmd.ClientMachineType.ClientMachine_MAC:
                                mtype = ProtoCmd.ClientMachineType.ClientMachine_MAC;
                                break;
                            case (int)ProtoCmd.ClientMachineType.ClientMachine_AIR:
                                mtype = ProtoCmd.ClientMachineType.ClientMachine_AIR;
                                break;
                            case (int)ProtoCmd.ClientMachineType.ClientMachine_ANDROID:
                                mtype = ProtoCmd.ClientMachineType.ClientMachine_ANDROID;
                                break;
                            case (int)ProtoCmd.ClientMachineType.ClientMachine_ASSIST:
                                mtype = ProtoCmd.ClientMachineType.ClientMachine_ASSIST;
                                break;
                            case (int)ProtoCmd.ClientMachineType.ClientMachine_BIG_ANDROID:
                                mtype = ProtoCmd.ClientMachineType.ClientMachine_BIG_ANDROID;
                                break;
                            default:
                                // ThrowEnumException reports the unknown integer for
                                // ClientMachineType. The stream is not read any further, and the
                                // object is left partly filled.
                                source.ThrowEnumException(typeof(ProtoCmd.ClientMachineType), read);
                                break;
                        }
                        // The assignment happens only after a successful match, so the last field
                        // 1 in the stream decides mtype.
                        value.mtype = mtype;
                        break;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            value = new global::ProtoCmd.ReqInitDeviceCmd();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // The platform value is matched the same way. Sparse wire values such as
                        // 1008 are accepted only because a case exists for the member with that
                        // number.
                        int read = source.ReadInt32();
                        switch (read)
                        {
                            case (int)ProtoCmd.ClientPlatformType.ClientPlatformType_Unknow:
                                val4 = ProtoCmd.ClientPlatformType.ClientPlatformType_Unknow;
                                break;
                            case (int)ProtoCmd.ClientPlatformType.CPT_IPHONE_R6:
                                val4 = ProtoCmd.ClientPlatformType.CPT_IPHONE_R6;
                                break;
                            case (int)ProtoCmd.ClientPlatformType.CPT_IPHONE_5:
                                val4 = ProtoCmd.ClientPlatformType.CPT_IPHONE_5;
                                break;
                            case (int)ProtoCmd.ClientPlatformType.CPT_IPHONE_4:
                                val4 = ProtoCmd.ClientPlatformType.CPT_IPHONE_4;
                                break;
                            case (int)ProtoCmd.ClientPlatformType.CPT_IPHONE_4_S:
                                val4 = ProtoCmd.ClientPlatformType.CPT_IPHONE_4_S;
                                break;
                            case (int)ProtoCmd.ClientPlatformType.CPT_NEWIPAD:
                                val4 = ProtoCmd.ClientPlatformType.CPT_NEWIPAD;
                                break;
                            case (int)ProtoCmd.ClientPlatformType.CPT_VIRTUASIM:
                                val4 = ProtoCmd.ClientPlatformType.CPT_VIRTUASIM;
                                break;
                            case (int)ProtoCmd.ClientPlatformType.CPT_K750C:
                                val4 = ProtoCmd.ClientPlatformType.CPT_K750C;
                                break;
                            case (int)ProtoCmd.ClientPlatformType.CPT_HTC_A9188:
                                val4 = ProtoCmd.ClientPlatformType.CPT_HTC_A9188;
                                break;
                            case (int)ProtoCmd.ClientPlatformType.CPT_SO_3:
                                val4 = ProtoCmd.ClientPlatformType.CPT_SO_3;
                                break;
                            case (int)ProtoCmd.ClientPlatformType.CPT_NOKIA_WP8:
                                val4 = ProtoCmd.ClientPlatformType.CPT_NOKIA_WP8;
                                break;
                            case (int)ProtoCmd.ClientPlatformType.CPT_GALAXY_S_III:
                                val4 = ProtoCmd.ClientPlatformType.CPT_GALAXY_S_III;
                                break;
                            case (int)ProtoCmd.ClientPlatformType.CPT_GALAXY_NOTE_II:
                                val4 = ProtoCmd.ClientPlatformType.CPT_GALAXY_NOTE_II;
                                break;
                            case (int)ProtoCmd.ClientPlatformType.CPT_IPAD_MINI:
                                val4 = ProtoCmd.ClientPlatformType.CPT_IPAD_MINI;
                                break;
                            case (int)ProtoCmd.ClientPlatformType.CPT_GALAXY_MEGA:
                                val4 = ProtoCmd.ClientPlatformType.CPT_GALAXY_MEGA;
                                break;
                            case (int)ProtoCmd.ClientPlatformType.CPT_IPAD_AIR2:
                                val4 = ProtoCmd.ClientPlatformType.CPT_IPAD_AIR2;
                                break;
                            case (int)ProtoCmd.ClientPlatformType.CPT_GALAXY_S_5:
                                val4 = ProtoCmd.ClientPlatformType.CPT_GALAXY_S_5;
                                break;
                            case (int)ProtoCmd.ClientPlatformType.CPT_NEXUS_5:
                                val4 = ProtoCmd.ClientPlatformType.CPT_NEXUS_5;
                                break;
                            case (int)ProtoCmd.ClientPlatformType.CPT_GALAZY_TAB_A:
                                val4 = ProtoCmd.ClientPlatformType.CPT_GALAZY_TAB_A;
                                break;
                            case (int)ProtoCmd.ClientPlatformType.CPT_IPHONE_6:
                                val4 = ProtoCmd.ClientPlatformType.CPT_IPHONE_6;
                                break;
                            case (int)ProtoCmd.ClientPlatformType.CPT_XPERIA_T2:
                                val4 = ProtoCmd.ClientPlatformType.CPT_XPERIA_T2;
                                break;
                            case (int)ProtoCmd.ClientPlatformType.CPT_ANDROID_MAIN:
                                val4 = ProtoCmd.ClientPlatformType.CPT_ANDROID_MAIN;
                                break;
                            case (int)ProtoCmd.ClientPlatformType.CPT_ANDROID_SUB:
                                val4 = ProtoCmd.ClientPlatformType.CPT_ANDROID_SUB;
                                break;
                            case (int)ProtoCmd.ClientPlatformType.CPT_ANDROID_TEST:
                                val4 = ProtoCmd.ClientPlatformType.CPT_ANDROID_TEST;
                                break;
                            case (int)ProtoCmd.ClientPlatformType.CPT_IOS_PP2:
                                val4 = ProtoCmd.ClientPlatformType.CPT_IOS_PP2;
                                break;
                            default:
                                // An integer such as 21 or 1003 has no matching member and raises
                                // an exception naming ClientPlatformType.
                                source.ThrowEnumException(typeof(ProtoCmd.ClientPlatformType), read);
                                break;
                        }
                        // As with mtype, the most recent valid field 2 decides ptype.
                        value.ptype = val4;
                        break;
                    }
                case 3:
                    {
                        if (value == null)
                        {
                            value = new global::ProtoCmd.ReqInitDeviceCmd();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // The existing token is passed in so that AppendBytes can extend it, so
                        // repeated field 3 data, or a merge into an object that already has a
                        // token, adds bytes rather than replacing them.
                        byte[] bytes = ProtoBuf.ProtoReader.AppendBytes(value.token, source);
                        if (bytes != null)
                            value.token = bytes;
                        break;
                    }
                default:
                    {
                        if (value == null)
                        {
                            value = new global::ProtoCmd.ReqInitDeviceCmd();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)value);
                        break;
                    }
            }
        }
        if (value == null)
        {
            value = new global::ProtoCmd.ReqInitDeviceCmd();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Encodes a ReqActivateAccountClientCmd as two optional strings: field 1 account and field 2
    /// cdkey. Null strings are left out; empty strings are still written.
    /// </summary>
    private static void Write(ProtoCmd.ReqActivateAccountClientCmd value, ProtoBuf.ProtoWriter dest)
    {
        global::System.Type type = value.GetType();
        if (type != typeof(global::ProtoCmd.ReqActivateAccountClientCmd))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqActivateAccountClientCmd), type);
        // WriteString encodes the string as length-prefixed UTF-8 under the field header just
        // written.
        if (value.account != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(value.account, dest);
        }
        if (value.cdkey != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(value.cdkey, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, dest);
    }

    /// <summary>
    /// Decodes account and cdkey as strings. Any other field number is kept as extension data, and
    /// an empty stream still yields an instance.
    /// </summary>
    private static ProtoCmd.ReqActivateAccountClientCmd Read(ProtoCmd.ReqActivateAccountClientCmd value, ProtoBuf.ProtoReader source)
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
                            value = new global::ProtoCmd.ReqActivateAccountClientCmd();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // The assignment happens only for a non-null result, so an existing
                        // account value is not cleared by a null read. A repeated field 1
                        // overwrites the earlier value.
                        string val = source.ReadString();
                        if (val != null)
                            value.account = val;
                        break;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            value = new global::ProtoCmd.ReqActivateAccountClientCmd();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        string val = source.ReadString();
                        if (val != null)
                            value.cdkey = val;
                        break;
                    }
                default:
                    {
                        if (value == null)
                        {
                            value = new global::ProtoCmd.ReqActivateAccountClientCmd();
                            ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)value);
                        break;
                    }
            }
        }
        if (value == null)
        {
            value = new global::ProtoCmd.ReqActivateAccountClientCmd();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Encodes an RspPlatLoginCmd as three optional byte-array fields: id (1), name (2) and avatar
    /// (3). Each is written raw with WriteBytes, not as a string, so any text encoding is left to
    /// whoever fills these arrays.
    /// </summary>
    private static void Write(ProtoCmd.RspPlatLoginCmd value, ProtoBuf.ProtoWriter dest)
    {
        global::System.Type type = value.GetType();
        if (type != typeof(global::ProtoCmd.RspPlatLoginCmd))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RspPlatLoginCmd), type);
        // A null array leaves its field out entirely; the three checks are independent, so any mix
        // of present and absent fields is possible.
        if (value.id != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteBytes(value.id, dest);
        }
        if (value.name != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteBytes(value.name, dest);
        }
        if (value.avatar != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteBytes(value.avatar, dest);
        }
        // The unknown fields kept from an earlier read are appended after the known ones, so the
        // known fields always come first in the output.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, dest);
    }
}
