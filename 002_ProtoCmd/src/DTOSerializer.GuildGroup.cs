/*
 * Hand-written protobuf-net encoding and decoding for guild messages, covering guild war rankings
 * and ready flags, cross-world score rankings, guild groups and members, auto-join, join results,
 * renaming and stronghold targets. It is one part of the DTOSerializer TypeModel. Each message
 * type has a Write overload and a Read overload, and the static type picks which one runs. Nested
 * messages recurse through these overloads inside StartSubItem/EndSubItem pairs, for example
 * RspGetGuildGroupDataCmd to GuildGroup to GuildMember. Every Read loops over field headers until
 * ReadFieldHeader returns 0, creates its instance lazily and keeps unrecognised fields as
 * extension data. Every Write emits that stored extension data after the known fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoCmd;
using ProtoBuf;

public sealed partial class DTOSerializer : TypeModel
{
    /// <summary>
    /// Fills the given RspGuildWarRankCmd, or creates one if it is null. Fields 1 and 2 are both
    /// repeated GuildBaseInfo sub-messages, read with the same loop shape into ranks_init and
    /// ranks_new.
    /// </summary>
    private static RspGuildWarRankCmd Read(RspGuildWarRankCmd instance, ProtoReader source)
    {
        // Holds the current field number. Cases that finish a field use continue, so only
        // unmatched numbers reach the extension-data lines after the switch.
        int field;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
        // ends the loop. Each positive value is the field number of the next entry.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // NoteObject registers the new instance with the reader for protobuf-net
                    // reference tracking before any child is read. The same guard repeats in every
                    // case, so the instance exists whichever field arrives first.
                    if(instance == null) ProtoReader.NoteObject(instance = new RspGuildWarRankCmd(), source);
                    // New elements go into the existing list when there is one, so reading into a
                    // populated instance adds entries rather than replacing them.
                    List<GuildBaseInfo> _ranks_init_item = instance.ranks_init ?? new List<GuildBaseInfo>();
                    // The current field number is kept so that the do-while can keep consuming
                    // adjacent entries of this same repeated field without returning to the outer
                    // switch.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        List<GuildBaseInfo> obj2 = _ranks_init_item;
                        // StartSubItem reads the length prefix and limits the reader to this
                        // element. Read(GuildBaseInfo) therefore sees end-of-message at the
                        // element's end, and EndSubItem restores the outer limit.
                        SubItemToken tok3 = ProtoReader.StartSubItem(source);
                        // Passing null makes the nested Read create a fresh GuildBaseInfo for each
                        // element instead of merging into a shared one.
                        GuildBaseInfo item = Read((GuildBaseInfo)null, source);
                        ProtoReader.EndSubItem(tok3, source);
                        obj2.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    // Skips the extension-data path below. Any field number other than 1 or 2
                    // falls through the switch to it.
                    continue;
                // Same shape as field 1, but the elements go to ranks_new, and the field number is
                // kept in num4 for the loop test.
                case 2:
                    if(instance == null) ProtoReader.NoteObject(instance = new RspGuildWarRankCmd(), source);
                    List<GuildBaseInfo> _ranks_new_item = instance.ranks_new ?? new List<GuildBaseInfo>();
                    int num4 = source.FieldNumber;
                    do
                    {
                        List<GuildBaseInfo> obj2 = _ranks_new_item;
                        SubItemToken tok3 = ProtoReader.StartSubItem(source);
                        GuildBaseInfo item = Read((GuildBaseInfo)null, source);
                        ProtoReader.EndSubItem(tok3, source);
                        obj2.Add(item);
                    }
                    while (source.TryReadFieldHeader(num4));
                    continue;
            }
            // AppendExtensionData reads an unrecognised field into the instance's extension object
            // instead of dropping it, so a later Write emits it again.
            if(instance == null) ProtoReader.NoteObject(instance = new RspGuildWarRankCmd(), source);
            source.AppendExtensionData((IExtensible) instance);
        }
        // This line runs when the message was empty and the caller passed null, so the method
        // never returns null.
        if(instance == null) ProtoReader.NoteObject(instance = new RspGuildWarRankCmd(), source);
        return instance;
    }

    /// <summary>
    /// Writes ready as field 1 with varint encoding. For example, ready = 3 becomes header byte
    /// 0x08 followed by 0x03, while ready = 0 writes nothing for this field.
    /// </summary>
    private static void Write(ReqGuildWarSetReadyCmd instance, ProtoWriter dest)
    {
        // Only the exact type is handled here. An instance of a subclass is passed to
        // ThrowUnexpectedSubtype before any field is written.
        if (instance.GetType() != typeof(ReqGuildWarSetReadyCmd)) ThrowUnexpectedSubtype(typeof(ReqGuildWarSetReadyCmd), instance.GetType());
        uint _ready = instance.ready;
        // Zero is skipped, so to a reader a zero value and an absent field look the same.
        if(_ready != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_ready, dest);
        }
        // Extension data kept by an earlier Read is emitted after the known fields.
        ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Field 1 sets ready. If field 1 appears more than once, the last value read is the one kept.
    /// </summary>
    private static ReqGuildWarSetReadyCmd Read(ReqGuildWarSetReadyCmd instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if(instance == null) ProtoReader.NoteObject(instance = new ReqGuildWarSetReadyCmd(), source);
                    instance.ready = source.ReadUInt32();
                    continue;
            }
            if(instance == null) ProtoReader.NoteObject(instance = new ReqGuildWarSetReadyCmd(), source);
            source.AppendExtensionData((IExtensible) instance);
        }
        if(instance == null) ProtoReader.NoteObject(instance = new ReqGuildWarSetReadyCmd(), source);
        return instance;
    }

    /// <summary>
    /// Same layout as the request: ready goes in field 1 as a varint and is left out when it is 0.
    /// </summary>
    private static void Write(RspGuildWarSetReadyCmd instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(RspGuildWarSetReadyCmd)) ThrowUnexpectedSubtype(typeof(RspGuildWarSetReadyCmd), instance.GetType());
        uint _ready = instance.ready;
        if(_ready != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_ready, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Decodes the response the same way as the request. Field 1 sets ready and every other field
    /// goes to extension data.
    /// </summary>
    private static RspGuildWarSetReadyCmd Read(RspGuildWarSetReadyCmd instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if(instance == null) ProtoReader.NoteObject(instance = new RspGuildWarSetReadyCmd(), source);
                    instance.ready = source.ReadUInt32();
                    continue;
            }
            if(instance == null) ProtoReader.NoteObject(instance = new RspGuildWarSetReadyCmd(), source);
            source.AppendExtensionData((IExtensible) instance);
        }
        if(instance == null) ProtoReader.NoteObject(instance = new RspGuildWarSetReadyCmd(), source);
        return instance;
    }

    /// <summary>
    /// This command has no known fields, so only extension data is written. With none stored, the
    /// body is empty.
    /// </summary>
    private static void Write(GetOtherWorldRankListClientCmd instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(GetOtherWorldRankListClientCmd)) ThrowUnexpectedSubtype(typeof(GetOtherWorldRankListClientCmd), instance.GetType());
        ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// With no known fields, every header read here is stored as extension data.
    /// </summary>
    private static GetOtherWorldRankListClientCmd Read(GetOtherWorldRankListClientCmd instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // The instance is created only once the first field is seen. The check after the loop
            // covers an empty body.
            if(instance == null) ProtoReader.NoteObject(instance = new GetOtherWorldRankListClientCmd(), source);
            source.AppendExtensionData((IExtensible) instance);
        }
        if(instance == null) ProtoReader.NoteObject(instance = new GetOtherWorldRankListClientCmd(), source);
        return instance;
    }

    /// <summary>
    /// Each element of data becomes its own field-1 length-delimited entry. A null list and an
    /// empty list both write nothing, so the reader cannot tell the two apart.
    /// </summary>
    private static void Write(SendOtherWorldScoreRankListCmd instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(SendOtherWorldScoreRankListCmd)) ThrowUnexpectedSubtype(typeof(SendOtherWorldScoreRankListCmd), instance.GetType());
        List<OtherWorldScoreRankData> _data = instance.data;
        if (_data != null)
        {
            // The list's enumerator is used directly and disposed in finally, so it is disposed
            // even when writing an item throws.
            List<OtherWorldScoreRankData>.Enumerator enumerator = _data.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    OtherWorldScoreRankData item = enumerator.Current;
                    // WireType.String marks a length-delimited payload, which is the wire type
                    // protobuf uses for nested messages.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    // StartSubItem and EndSubItem bracket the nested body so that its length
                    // prefix can be produced. They must stay paired around Write(item).
                    SubItemToken tok3 = ProtoWriter.StartSubItem(item, dest);
                    // Overload resolution picks the OtherWorldScoreRankData Write, which encodes
                    // this element's fields inside the sub-item.
                    Write(item, dest);
                    ProtoWriter.EndSubItem(tok3, dest);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Collects every field-1 entry into data, adding to an existing list when the instance already
    /// holds one.
    /// </summary>
    private static SendOtherWorldScoreRankListCmd Read(SendOtherWorldScoreRankListCmd instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if(instance == null) ProtoReader.NoteObject(instance = new SendOtherWorldScoreRankListCmd(), source);
                    List<OtherWorldScoreRankData> _data_item = instance.data ?? new List<OtherWorldScoreRankData>();
                    // Remembers field 1 so that TryReadFieldHeader consumes the next header only
                    // when it repeats this same field.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        List<OtherWorldScoreRankData> obj2 = _data_item;
                        SubItemToken tok3 = ProtoReader.StartSubItem(source);
                        OtherWorldScoreRankData item = Read((OtherWorldScoreRankData)null, source);
                        ProtoReader.EndSubItem(tok3, source);
                        obj2.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
            }
            if(instance == null) ProtoReader.NoteObject(instance = new SendOtherWorldScoreRankListCmd(), source);
            source.AppendExtensionData((IExtensible) instance);
        }
        if(instance == null) ProtoReader.NoteObject(instance = new SendOtherWorldScoreRankListCmd(), source);
        return instance;
    }

    /// <summary>
    /// inviter and invitee are raw byte arrays in fields 1 and 2. A null array is left out, while
    /// an empty non-null array is written as a zero-length field.
    /// </summary>
    private static void Write(GuildMember instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(GuildMember)) ThrowUnexpectedSubtype(typeof(GuildMember), instance.GetType());
        byte[] _inviter = instance.inviter;
        if (_inviter != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteBytes(_inviter, dest);
        }
        byte[] _invitee = instance.invitee;
        if (_invitee != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteBytes(_invitee, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Fills or creates a GuildMember. Both byte fields go through AppendBytes, so repeats of the
    /// same field add to the value already held.
    /// </summary>
    private static GuildMember Read(GuildMember instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // One result variable is shared by both cases, and only the case that produced it
            // reads it.
            byte[] result;
            switch (field)
            {
                case 1:
                    if(instance == null) ProtoReader.NoteObject(instance = new GuildMember(), source);
                    // AppendBytes reads the field's bytes and appends them to any existing inviter
                    // array. For example, [1,2] followed by a second field 1 holding [3] gives
                    // [1,2,3].
                    result = ProtoReader.AppendBytes(instance.inviter, source);
                    // A null result leaves the previous inviter value in place.
                    if (result != null) instance.inviter = result;
                    continue;
                case 2:
                    if(instance == null) ProtoReader.NoteObject(instance = new GuildMember(), source);
                    // Same as field 1, applied to invitee.
                    result = ProtoReader.AppendBytes(instance.invitee, source);
                    if (result != null) instance.invitee = result;
                    continue;
            }
            if(instance == null) ProtoReader.NoteObject(instance = new GuildMember(), source);
            source.AppendExtensionData((IExtensible) instance);
        }
        if(instance == null) ProtoReader.NoteObject(instance = new GuildMember(), source);
        return instance;
    }

    /// <summary>
    /// Writes members as repeated field-1 sub-messages through Write(GuildMember). This is the
    /// middle level of the group data nesting.
    /// </summary>
    private static void Write(GuildGroup instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(GuildGroup)) ThrowUnexpectedSubtype(typeof(GuildGroup), instance.GetType());
        List<GuildMember> _members = instance.members;
        if (_members != null)
        {
            List<GuildMember>.Enumerator enumerator = _members.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    GuildMember item = enumerator.Current;
                    // Every member gets its own field header and length prefix. A repeated field
                    // is not packed into a single block here.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken tok3 = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(tok3, dest);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Each field-1 entry is decoded by Read(GuildMember) within its own sub-item bounds and
    /// appended to members.
    /// </summary>
    private static GuildGroup Read(GuildGroup instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if(instance == null) ProtoReader.NoteObject(instance = new GuildGroup(), source);
                    List<GuildMember> _members_item = instance.members ?? new List<GuildMember>();
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        List<GuildMember> obj2 = _members_item;
                        SubItemToken tok3 = ProtoReader.StartSubItem(source);
                        // Passing null gives each member a fresh GuildMember object.
                        GuildMember item = Read((GuildMember)null, source);
                        ProtoReader.EndSubItem(tok3, source);
                        obj2.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
            }
            if(instance == null) ProtoReader.NoteObject(instance = new GuildGroup(), source);
            source.AppendExtensionData((IExtensible) instance);
        }
        if(instance == null) ProtoReader.NoteObject(instance = new GuildGroup(), source);
        return instance;
    }

    /// <summary>
    /// A request with no known fields, so only stored extension data is written.
    /// </summary>
    private static void Write(ReqGetGuildGroupDataCmd instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ReqGetGuildGroupDataCmd)) ThrowUnexpectedSubtype(typeof(ReqGetGuildGroupDataCmd), instance.GetType());
        ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Every header in the body goes to extension data. An empty body still yields a new instance.
    /// </summary>
    private static ReqGetGuildGroupDataCmd Read(ReqGetGuildGroupDataCmd instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if(instance == null) ProtoReader.NoteObject(instance = new ReqGetGuildGroupDataCmd(), source);
            source.AppendExtensionData((IExtensible) instance);
        }
        if(instance == null) ProtoReader.NoteObject(instance = new ReqGetGuildGroupDataCmd(), source);
        return instance;
    }

    /// <summary>
    /// The top of the group nesting: groups, then members, then the inviter and invitee bytes. Each
    /// level opens its own sub-item for the level below it.
    /// </summary>
    private static void Write(RspGetGuildGroupDataCmd instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(RspGetGuildGroupDataCmd)) ThrowUnexpectedSubtype(typeof(RspGetGuildGroupDataCmd), instance.GetType());
        List<GuildGroup> _groups = instance.groups;
        if (_groups != null)
        {
            List<GuildGroup>.Enumerator enumerator = _groups.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    GuildGroup item = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken tok3 = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(tok3, dest);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Rebuilds groups from repeated field 1, with each entry decoded by Read(GuildGroup) inside
    /// its own length bounds.
    /// </summary>
    private static RspGetGuildGroupDataCmd Read(RspGetGuildGroupDataCmd instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if(instance == null) ProtoReader.NoteObject(instance = new RspGetGuildGroupDataCmd(), source);
                    // Adds to an existing groups list when present, in the same way as the other
                    // repeated fields here.
                    List<GuildGroup> _groups_item = instance.groups ?? new List<GuildGroup>();
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        List<GuildGroup> obj2 = _groups_item;
                        SubItemToken tok3 = ProtoReader.StartSubItem(source);
                        GuildGroup item = Read((GuildGroup)null, source);
                        ProtoReader.EndSubItem(tok3, source);
                        obj2.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
            }
            if(instance == null) ProtoReader.NoteObject(instance = new RspGetGuildGroupDataCmd(), source);
            source.AppendExtensionData((IExtensible) instance);
        }
        if(instance == null) ProtoReader.NoteObject(instance = new RspGetGuildGroupDataCmd(), source);
        return instance;
    }

    /// <summary>
    /// auto_join is written even when it is 0, unlike ready and target. A value of 0 gives header
    /// 0x08 then byte 0x00, so the reader always receives field 1.
    /// </summary>
    private static void Write(ReqSetAutoJoinGuildCmd instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ReqSetAutoJoinGuildCmd)) ThrowUnexpectedSubtype(typeof(ReqSetAutoJoinGuildCmd), instance.GetType());
        uint _auto_join = instance.auto_join;
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_auto_join, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Field 1 sets auto_join and every other field goes to extension data.
    /// </summary>
    private static ReqSetAutoJoinGuildCmd Read(ReqSetAutoJoinGuildCmd instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if(instance == null) ProtoReader.NoteObject(instance = new ReqSetAutoJoinGuildCmd(), source);
                    instance.auto_join = source.ReadUInt32();
                    continue;
            }
            if(instance == null) ProtoReader.NoteObject(instance = new ReqSetAutoJoinGuildCmd(), source);
            source.AppendExtensionData((IExtensible) instance);
        }
        if(instance == null) ProtoReader.NoteObject(instance = new ReqSetAutoJoinGuildCmd(), source);
        return instance;
    }

    /// <summary>
    /// A response with no known fields, so only stored extension data is written.
    /// </summary>
    private static void Write(RspSetAutoJoinGuildCmd instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(RspSetAutoJoinGuildCmd)) ThrowUnexpectedSubtype(typeof(RspSetAutoJoinGuildCmd), instance.GetType());
        ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Every header in the body goes to extension data. An empty body yields a new instance.
    /// </summary>
    private static RspSetAutoJoinGuildCmd Read(RspSetAutoJoinGuildCmd instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if(instance == null) ProtoReader.NoteObject(instance = new RspSetAutoJoinGuildCmd(), source);
            source.AppendExtensionData((IExtensible) instance);
        }
        if(instance == null) ProtoReader.NoteObject(instance = new RspSetAutoJoinGuildCmd(), source);
        return instance;
    }

    /// <summary>
    /// member is a single nested MemberData message in field 1. It is written through the
    /// MemberData overload only when it is non-null.
    /// </summary>
    private static void Write(RspJoinGuildCmd instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(RspJoinGuildCmd)) ThrowUnexpectedSubtype(typeof(RspJoinGuildCmd), instance.GetType());
        MemberData _member = instance.member;
        if (_member != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken tok3 = ProtoWriter.StartSubItem(_member, dest);
            Write(_member, dest);
            ProtoWriter.EndSubItem(tok3, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Fills or creates an RspJoinGuildCmd. Field 1 holds one nested MemberData message.
    /// </summary>
    private static RspJoinGuildCmd Read(RspJoinGuildCmd instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if(instance == null) ProtoReader.NoteObject(instance = new RspJoinGuildCmd(), source);
                    // The existing member is passed to Read(MemberData) as the object to fill,
                    // rather than starting from null as the list fields do.
                    MemberData _memberField = instance.member;
                    SubItemToken tok = ProtoReader.StartSubItem(source);
                    MemberData _member = Read(_memberField, source);
                    ProtoReader.EndSubItem(tok, source);
                    MemberData member = _member;
                    // member is assigned only when the nested Read returned something, which also
                    // covers the case where no member existed before.
                    if (member != null) instance.member = member;
                    continue;
            }
            if(instance == null) ProtoReader.NoteObject(instance = new RspJoinGuildCmd(), source);
            source.AppendExtensionData((IExtensible) instance);
        }
        if(instance == null) ProtoReader.NoteObject(instance = new RspJoinGuildCmd(), source);
        return instance;
    }

    /// <summary>
    /// The name is carried as raw bytes in field 1 and is left out when null. No text encoding or
    /// decoding happens here.
    /// </summary>
    private static void Write(ReqChangeNameCmd instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ReqChangeNameCmd)) ThrowUnexpectedSubtype(typeof(ReqChangeNameCmd), instance.GetType());
        byte[] _name = instance.name;
        if (_name != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteBytes(_name, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    private static ReqChangeNameCmd Read(ReqChangeNameCmd instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if(instance == null) ProtoReader.NoteObject(instance = new ReqChangeNameCmd(), source);
                    // AppendBytes adds the incoming bytes to any existing name, so a repeated
                    // field 1 lengthens it instead of replacing it.
                    byte[] result = ProtoReader.AppendBytes(instance.name, source);
                    if (result != null) instance.name = result;
                    continue;
            }
            if(instance == null) ProtoReader.NoteObject(instance = new ReqChangeNameCmd(), source);
            source.AppendExtensionData((IExtensible) instance);
        }
        if(instance == null) ProtoReader.NoteObject(instance = new ReqChangeNameCmd(), source);
        return instance;
    }

    /// <summary>
    /// target is written as field 1 with varint encoding and is left out when 0, the same rule as
    /// ready.
    /// </summary>
    private static void Write(ReqStrongHoldSetTargetCmd instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ReqStrongHoldSetTargetCmd)) ThrowUnexpectedSubtype(typeof(ReqStrongHoldSetTargetCmd), instance.GetType());
        uint _target = instance.target;
        if(_target != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_target, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Field 1 sets target and every other field goes to extension data.
    /// </summary>
    private static ReqStrongHoldSetTargetCmd Read(ReqStrongHoldSetTargetCmd instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if(instance == null) ProtoReader.NoteObject(instance = new ReqStrongHoldSetTargetCmd(), source);
                    instance.target = source.ReadUInt32();
                    continue;
            }
            if(instance == null) ProtoReader.NoteObject(instance = new ReqStrongHoldSetTargetCmd(), source);
            source.AppendExtensionData((IExtensible) instance);
        }
        if(instance == null) ProtoReader.NoteObject(instance = new ReqStrongHoldSetTargetCmd(), source);
        return instance;
    }

    /// <summary>
    /// A response with no known fields. Only extension data kept from an earlier Read is written.
    /// </summary>
    private static void Write(RspStrongHoldSetTargetCmd instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(RspStrongHoldSetTargetCmd)) ThrowUnexpectedSubtype(typeof(RspStrongHoldSetTargetCmd), instance.GetType());
        ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }
}
