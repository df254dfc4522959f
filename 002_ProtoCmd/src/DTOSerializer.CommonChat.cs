public sealed partial class DTOSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Serializes one CommonChatClientCmd by writing fields 1 to 9 in tag order and skipping any
    /// field that holds its default (zero, false, null or empty string). An object whose fields are
    /// all default therefore writes nothing but its extension data. For example, with type=3 and
    /// every other field default, only field 1 is written: header byte 0x08 (tag 1, varint)
    /// followed by 0x03.
    /// </summary>
    private static void Write(global::ProtoCmd.CommonChatClientCmd @object, global::ProtoBuf.ProtoWriter dest) {
        // Only the exact type is accepted; a subclass instance throws here because none of its
        // extra members would be written.
        if(@object.GetType() != typeof(global::ProtoCmd.CommonChatClientCmd)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.CommonChatClientCmd), @object.GetType());
        uint val = @object.type;
        // Zero is omitted rather than written. On read, an absent field leaves the target's
        // current value untouched, so zero only comes back if the object already held it.
        if(val != (uint)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        uint playerid = @object.playerid;
        if(playerid != (uint)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(playerid, dest);
        }
        string playername = @object.playername;
        // Null and empty are treated alike and both omitted, so a reader cannot tell them apart.
        if(playername != null && playername != "") {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(playername, dest);
        }
        uint role = @object.role;
        if(role != (uint)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(role, dest);
        }
        uint level = @object.level;
        if(level != (uint)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(level, dest);
        }
        uint vip = @object.vip;
        if(vip != (uint)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(vip, dest);
        }
        string data = @object.data;
        if(data != null && data != "") {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(data, dest);
        }
        bool isRecruit = @object.is_recruit;
        // False is omitted, matching the skip-defaults rule used for the numeric fields.
        if(isRecruit) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(isRecruit, dest);
        }
        global::ProtoCmd.ChatParams chatParams = @object.chat_params;
        // The nested message goes out length-delimited (WireType.String). StartSubItem and
        // EndSubItem bracket it so its length prefix can be filled in, and the token from
        // StartSubItem must be passed back to EndSubItem.
        if(chatParams != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(chatParams, dest);
            // Overload resolution picks the ChatParams Write defined elsewhere in this partial
            // class, not this method.
            Write(chatParams, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // Writes back any unknown fields captured during an earlier Read, so fields this type does
        // not declare survive a read-write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(@object, dest);
    }
    /// <summary>
    /// Deserializes into the given instance, or into a new one if it is null, merging fields as
    /// they arrive. The loop runs until ReadFieldHeader returns zero or less, which marks the end
    /// of the message or sub-item. A field number that appears twice ends with the last value for
    /// scalars.
    /// </summary>
    private static global::ProtoCmd.CommonChatClientCmd Read(global::ProtoCmd.CommonChatClientCmd @object, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
                case 1: {
                    // The instance is created lazily on the first field and registered with the
                    // reader through NoteObject. Every case repeats this step because any field
                    // may come first.
                    if(@object == null) { @object = new global::ProtoCmd.CommonChatClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(@object, source); }
                    uint val; val = source.ReadUInt32();
                    @object.type = val;
                    break;
                }
                case 2: {
                    if(@object == null) { @object = new global::ProtoCmd.CommonChatClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(@object, source); }
                    uint val; val = source.ReadUInt32();
                    @object.playerid = val;
                    break;
                }
                case 3: {
                    if(@object == null) { @object = new global::ProtoCmd.CommonChatClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(@object, source); }
                    string playername = source.ReadString();
                    // A null result leaves the existing string in place instead of clearing it.
                    if(playername != null) @object.playername = playername;
                    break;
                }
                case 4: {
                    if(@object == null) { @object = new global::ProtoCmd.CommonChatClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(@object, source); }
                    uint val; val = source.ReadUInt32();
                    @object.role = val;
                    break;
                }
                case 5: {
                    if(@object == null) { @object = new global::ProtoCmd.CommonChatClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(@object, source); }
                    uint val; val = source.ReadUInt32();
                    @object.level = val;
                    break;
                }
                case 6: {
                    if(@object == null) { @object = new global::ProtoCmd.CommonChatClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(@object, source); }
                    uint val; val = source.ReadUInt32();
                    @object.vip = val;
                    break;
                }
                case 7: {
                    if(@object == null) { @object = new global::ProtoCmd.CommonChatClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(@object, source); }
                    string data = source.ReadString();
                    if(data != null) @object.data = data;
                    break;
                }
                case 8: {
                    if(@object == null) { @object = new global::ProtoCmd.CommonChatClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(@object, source); }
                    bool val; val = source.ReadBoolean();
                    @object.is_recruit = val;
                    break;
                }
                case 9: {
                    if(@object == null) { @object = new global::ProtoCmd.CommonChatClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(@object, source); }
                    // The current chat_params is handed to the nested Read so that incoming fields
                    // merge into it. Repeated occurrences of field 9 therefore accumulate into one
                    // object instead of replacing it.
                    global::ProtoCmd.ChatParams chatParams = @object.chat_params;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::ProtoCmd.ChatParams currentVal; currentVal = Read(chatParams, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // The nested value is assigned only when non-null, so an existing value is
                    // never overwritten with null.
                    if(currentVal != null) @object.chat_params = currentVal;
                    break;
                }
                default: {
                    if(@object == null) { @object = new global::ProtoCmd.CommonChatClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(@object, source); }
                    // Unrecognized field numbers are kept as extension data rather than dropped;
                    // this call also consumes the field's payload, so the loop can move on to the
                    // next header.
                    source.AppendExtensionData(@object);
                    break;
                }
            }
        }
        // Input with no fields still yields a new, registered instance, so this method returns a
        // non-null object even for an empty message.
        if(@object == null) { @object = new global::ProtoCmd.CommonChatClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(@object, source); }
        return @object;
    }
}
