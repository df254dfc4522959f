/*
 * Converts ProtoCmd quest, time-limited gift and time-limited task messages to and from the
 * protobuf wire format, using static Write and Read overloads on the DTOSerializer type model.
 * Each Write checks the exact runtime type, then writes each field that differs from its omitted
 * value as a field header followed by its payload. Each Write finishes by appending any unknown
 * fields kept from an earlier read. Each Read loops over field headers until the reader reports 0,
 * creates the target object when it meets the first field, and stores unrecognised field numbers
 * as extension data. Nested messages and list elements sit between paired StartSubItem and
 * EndSubItem calls, and the Read or Write overload for the element's static type handles them, so
 * the overloads call one another recursively.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using scg = global::System.Collections.Generic;
using ProtoCmd;
    
    public sealed partial class DTOSerializer : TypeModel {
    
        #pragma warning disable 1591, 0612, 3021
    
        /// <summary>
        /// Merges a QuestData message from source into instance, or into a new object when instance
        /// is null, and returns the result; a caller reading it as a nested message opens and
        /// closes the sub-item around this call.
        /// </summary>
        private static ProtoCmd.QuestData Read(ProtoCmd.QuestData instance, ProtoBuf.ProtoReader source) {
    
            int num;
    
            // ReadFieldHeader returns the next field number, or 0 once the current message or
            // sub-item has no bytes left, which ends the loop; fields may arrive in any order and
            // a number may appear more than once.
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
    
                case 1: {
                    // The object is created only when a field is seen, and NoteObject registers it
                    // with the reader immediately after construction, before any field is decoded
                    // into it; every case repeats this step because any field may be the first one
                    // on the wire.
                    if (instance == null) {
                        instance = new global::ProtoCmd.QuestData();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 1 is merged rather than replaced: the current base is handed to the
                    // QuestBase overload of Read, and the result is stored only when it is not
                    // null, so this field never sets base to null.
                    var __optioned = instance.@base;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes; EndSubItem with the same token moves the reader past the nested
                    // message and restores the outer limit, so the two calls must stay paired
                    // around the nested Read.
                    ProtoBuf.SubItemToken __token = ProtoBuf.ProtoReader.StartSubItem(source);
                    var __newValue = Read(__optioned, source);
                    ProtoBuf.ProtoReader.EndSubItem(__token, source);
                    global::ProtoCmd.QuestBase __optional;
                    if ((__optional = __newValue) != null) {
                        instance.@base = __optional;
                    }
                    break;
                }
                case 2: {
                    if (instance == null) {
                        instance = new global::ProtoCmd.QuestData();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // When elem already holds a list, decoded elements are appended to it, so
                    // merging into an existing QuestData extends that list rather than replacing
                    // it.
                    var __seq = instance.elem;
                    if (__seq == null) {
                        __seq = new List<global::ProtoCmd.QuestElementBase>();
                    }
                    // Keeping the field number lets the loop consume a run of consecutive field-2
                    // entries in one pass; TryReadFieldHeader advances only when the next header
                    // carries this same number, and otherwise leaves that header for the outer
                    // while loop to read.
                    int __fieldNumber = source.FieldNumber;
                    do {
                        var __seqValue = __seq;
                        ProtoBuf.SubItemToken __token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each element is decoded into a fresh object by passing default, so no
                        // state carries from one entry to the next; three back-to-back field-2
                        // entries add three items in wire order.
                        var __newSeqValue = Read(default(global::ProtoCmd.QuestElementBase), source);
                        ProtoBuf.ProtoReader.EndSubItem(__token, source);
                        // Whatever Read returns is added without a null check; Read overloads of
                        // this shape create an object even for an empty sub-message.
                        __seqValue.Add(__newSeqValue);
                    } while (source.TryReadFieldHeader(__fieldNumber));
                    break;
                }
                case 3: {
                    if (instance == null) {
                        instance = new global::ProtoCmd.QuestData();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 3 uses the same repeated-message pattern as field 2, adding one
                    // QuestRewardPair per length-delimited entry.
                    var __seq = instance.rewards;
                    if (__seq == null) {
                        __seq = new List<global::ProtoCmd.QuestRewardPair>();
                    }
                    int __fieldNumber = source.FieldNumber;
                    do {
                        var __seqValue = __seq;
                        ProtoBuf.SubItemToken __token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Like the elem loop, each reward pair is read into a new object, so pairs
                        // never share state even if their wire bytes are identical.
                        var __newSeqValue = Read(default(global::ProtoCmd.QuestRewardPair), source);
                        ProtoBuf.ProtoReader.EndSubItem(__token, source);
                        __seqValue.Add(__newSeqValue);
                    } while (source.TryReadFieldHeader(__fieldNumber));
                    break;
                }
                default: {
                    if (instance == null) {
                        instance = new global::ProtoCmd.QuestData();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Unrecognised field numbers are not dropped: AppendExtensionData stores their
                    // raw bytes on the instance, and the Write overloads append such bytes again,
                    // so fields this model does not know survive a decode and re-encode.
                    source.AppendExtensionData(instance);
                    break;
                }
                }
            }
            // An empty message, whose first header read is 0, still produces a non-null object, so
            // this Read never returns null, even for zero-length input.
            if (instance == null) {
                instance = new global::ProtoCmd.QuestData();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
    
        /// <summary>
        /// Encodes a TimeLimitedGiftData as fields 1 and 2; when the gift is nested, the caller
        /// writes the outer field header and the sub-item bracket.
        /// </summary>
        private static void Write(ProtoCmd.TimeLimitedGiftData instance, ProtoBuf.ProtoWriter dest) {
    
            // Only the exact type is accepted: for a subclass instance, ThrowUnexpectedSubtype
            // raises an exception, because this method writes only the fields declared on this
            // type.
            if (((object) instance).GetType() != typeof(global::ProtoCmd.TimeLimitedGiftData)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.TimeLimitedGiftData), ((object) instance).GetType());
            }
            {
                var __value = instance.id;
                // Zero is the omitted value: an id of 0 writes nothing, while an id of 42 writes
                // the header for field 1 with the varint wire type followed by 42 as a varint.
                if (__value != default(global::System.UInt32)) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(__value, dest);
                }
            }
            {
                // finish_time follows the same zero-omission rule under field number 2, so on a
                // newly created object a value of 0 and an absent field decode to the same result.
                var __value = instance.finish_time;
                if (__value != default(global::System.UInt32)) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(__value, dest);
                }
            }
            // Unknown fields that an earlier Read stored on this same object are written after the
            // known fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    
        /// <summary>
        /// Reads fields 1 and 2 into a TimeLimitedGiftData, merging into instance when one is
        /// passed; the list message below uses this overload for each entry, and the update message
        /// below uses it for its single gift.
        /// </summary>
        private static ProtoCmd.TimeLimitedGiftData Read(ProtoCmd.TimeLimitedGiftData instance, ProtoBuf.ProtoReader source) {
    
            int num;
    
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
    
                case 1: {
                    if (instance == null) {
                        instance = new global::ProtoCmd.TimeLimitedGiftData();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // If field 1 appears twice, the second value overwrites the first, so the last
                    // id on the wire wins.
                    instance.id = source.ReadUInt32();
                    break;
                }
                case 2: {
                    if (instance == null) {
                        instance = new global::ProtoCmd.TimeLimitedGiftData();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // finish_time is set only when field 2 is present; when merging into an
                    // existing gift, an absent field 2 keeps the old value.
                    instance.finish_time = source.ReadUInt32();
                    break;
                }
                default: {
                    if (instance == null) {
                        instance = new global::ProtoCmd.TimeLimitedGiftData();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Unknown fields inside a gift are kept on the gift itself, not on the message
                    // that contains it.
                    source.AppendExtensionData(instance);
                    break;
                }
                }
            }
            // An empty gift sub-message still comes back as a new object, which the list readers
            // below rely on when they add the result without a check.
            if (instance == null) {
                instance = new global::ProtoCmd.TimeLimitedGiftData();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
    
        /// <summary>
        /// Writes count as field 1 and then each gift as its own field-2 entry, followed by any
        /// stored unknown fields.
        /// </summary>
        private static void Write(ProtoCmd.RefreshTimeLimitedGiftListClientCmd instance, ProtoBuf.ProtoWriter dest) {
    
            if (((object) instance).GetType() != typeof(global::ProtoCmd.RefreshTimeLimitedGiftListClientCmd)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RefreshTimeLimitedGiftListClientCmd), ((object) instance).GetType());
            }
            {
                var __value = instance.count;
                // A count of 0 is left off the wire like the other unsigned fields; count and the
                // number of gifts are written independently of each other.
                if (__value != default(global::System.UInt32)) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(__value, dest);
                }
            }
            {
                var __value = instance.gift;
                // A null list writes nothing; otherwise each element gets its own field-2 header
                // with the length-delimited wire type and its own sub-item bracket, so two gifts
                // produce two separate field-2 entries rather than one packed block, which matches
                // the do-while loop in the reader.
                if (__value != null) {
                    foreach (var __item in __value) {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                        // StartSubItem opens the length-prefixed region for this one gift, and
                        // EndSubItem completes the prefix after the nested Write has emitted id
                        // and finish_time.
                        var __token = ProtoBuf.ProtoWriter.StartSubItem(__item, dest);
                        Write(__item, dest);
                        ProtoBuf.ProtoWriter.EndSubItem(__token, dest);
                    }
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    
        /// <summary>
        /// Decodes a gift list message; the code does not check count against the number of gifts
        /// read.
        /// </summary>
        private static ProtoCmd.RefreshTimeLimitedGiftListClientCmd Read(ProtoCmd.RefreshTimeLimitedGiftListClientCmd instance, ProtoBuf.ProtoReader source) {
    
            int num;
    
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
    
                case 1: {
                    if (instance == null) {
                        instance = new global::ProtoCmd.RefreshTimeLimitedGiftListClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // count is taken exactly as sent; a message carrying count 5 and two gift
                    // entries decodes as such.
                    instance.count = source.ReadUInt32();
                    break;
                }
                case 2: {
                    if (instance == null) {
                        instance = new global::ProtoCmd.RefreshTimeLimitedGiftListClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // As in the quest reader, gifts are appended to any list already held in gift,
                    // so merging into an existing message adds to its list.
                    var __seq = instance.gift;
                    if (__seq == null) {
                        __seq = new List<global::ProtoCmd.TimeLimitedGiftData>();
                    }
                    // Consecutive field-2 headers are consumed together here; if another field
                    // comes between gift entries, the outer loop reaches this case again and
                    // reading resumes into the same field.
                    int __fieldNumber = source.FieldNumber;
                    do {
                        var __seqValue = __seq;
                        ProtoBuf.SubItemToken __token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each gift is read into a new TimeLimitedGiftData through the overload
                        // above, which never returns null.
                        var __newSeqValue = Read(default(global::ProtoCmd.TimeLimitedGiftData), source);
                        ProtoBuf.ProtoReader.EndSubItem(__token, source);
                        __seqValue.Add(__newSeqValue);
                    } while (source.TryReadFieldHeader(__fieldNumber));
                    break;
                }
                default: {
                    if (instance == null) {
                        instance = new global::ProtoCmd.RefreshTimeLimitedGiftListClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Unknown fields at this level are stored on the list message itself.
                    source.AppendExtensionData(instance);
                    break;
                }
                }
            }
            // A message with no fields still yields a list message object.
            if (instance == null) {
                instance = new global::ProtoCmd.RefreshTimeLimitedGiftListClientCmd();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
    
        /// <summary>
        /// Writes the single gift as field 1; a null gift produces no field, leaving only any
        /// stored unknown fields.
        /// </summary>
        private static void Write(ProtoCmd.UpdateTimeLimitedGiftDataClientCmd instance, ProtoBuf.ProtoWriter dest) {
    
            if (((object) instance).GetType() != typeof(global::ProtoCmd.UpdateTimeLimitedGiftDataClientCmd)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.UpdateTimeLimitedGiftDataClientCmd), ((object) instance).GetType());
            }
            {
                var __value = instance.gift;
                if (__value != null) {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                        // The nested Write must run between StartSubItem and EndSubItem, because
                        // EndSubItem completes the length prefix only after the gift's fields are
                        // written.
                        var __token = ProtoBuf.ProtoWriter.StartSubItem(__value, dest);
                        Write(__value, dest);
                        ProtoBuf.ProtoWriter.EndSubItem(__token, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    
        /// <summary>
        /// Decodes an update carrying one gift; repeated field-1 entries are each merged into the
        /// same gift object.
        /// </summary>
        private static ProtoCmd.UpdateTimeLimitedGiftDataClientCmd Read(ProtoCmd.UpdateTimeLimitedGiftDataClientCmd instance, ProtoBuf.ProtoReader source) {
    
            int num;
    
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
    
                case 1: {
                    if (instance == null) {
                        instance = new global::ProtoCmd.UpdateTimeLimitedGiftDataClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // The existing gift is passed into Read, so a field-1 entry updates it in
                    // place: an entry that carries only field 2 changes finish_time and keeps the
                    // old id.
                    var __optioned = instance.gift;
                    ProtoBuf.SubItemToken __token = ProtoBuf.ProtoReader.StartSubItem(source);
                    var __newValue = Read(__optioned, source);
                    ProtoBuf.ProtoReader.EndSubItem(__token, source);
                    global::ProtoCmd.TimeLimitedGiftData __optional;
                    // Because the gift overload of Read never returns null, this test always
                    // passes and gift always ends up set once field 1 has been seen.
                    if ((__optional = __newValue) != null) {
                        instance.gift = __optional;
                    }
                    break;
                }
                default: {
                    if (instance == null) {
                        instance = new global::ProtoCmd.UpdateTimeLimitedGiftDataClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Unknown fields outside the gift are stored on the update message.
                    source.AppendExtensionData(instance);
                    break;
                }
                }
            }
            // With no fields at all, the result is an update message whose gift has not been set
            // by this method.
            if (instance == null) {
                instance = new global::ProtoCmd.UpdateTimeLimitedGiftDataClientCmd();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
    
        /// <summary>
        /// Encodes only the id of the gift to remove; an id of 0 leaves the body empty apart from
        /// any stored unknown fields.
        /// </summary>
        private static void Write(ProtoCmd.DelTimeLimitedGiftClientCmd instance, ProtoBuf.ProtoWriter dest) {
    
            if (((object) instance).GetType() != typeof(global::ProtoCmd.DelTimeLimitedGiftClientCmd)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.DelTimeLimitedGiftClientCmd), ((object) instance).GetType());
            }
            {
                var __value = instance.id;
                // For example, id 7 encodes as the field-1 varint header followed by a single byte
                // holding 7.
                if (__value != default(global::System.UInt32)) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(__value, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    
        /// <summary>
        /// Reads the removal message; its single known field is the id, and if field 1 repeats, the
        /// last value wins.
        /// </summary>
        private static ProtoCmd.DelTimeLimitedGiftClientCmd Read(ProtoCmd.DelTimeLimitedGiftClientCmd instance, ProtoBuf.ProtoReader source) {
    
            int num;
    
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
    
                case 1: {
                    if (instance == null) {
                        instance = new global::ProtoCmd.DelTimeLimitedGiftClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // An absent field 1 leaves id at the value the new object starts with, because
                    // this method does not assign it.
                    instance.id = source.ReadUInt32();
                    break;
                }
                default: {
                    if (instance == null) {
                        instance = new global::ProtoCmd.DelTimeLimitedGiftClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Any other field number is kept as extension data.
                    source.AppendExtensionData(instance);
                    break;
                }
                }
            }
            // An empty message still yields a new object.
            if (instance == null) {
                instance = new global::ProtoCmd.DelTimeLimitedGiftClientCmd();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
    
        /// <summary>
        /// Encodes the trigger category and the system kind as varint enum fields 1 and 2, mapping
        /// each member to its wire integer one by one.
        /// </summary>
        private static void Write(ProtoCmd.TimeLimitedGiftSysTriggerClientCmd instance, ProtoBuf.ProtoWriter dest) {
    
            if (((object) instance).GetType() != typeof(global::ProtoCmd.TimeLimitedGiftSysTriggerClientCmd)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.TimeLimitedGiftSysTriggerClientCmd), ((object) instance).GetType());
            }
            {
                var __value = instance.trigger_type;
                // The omitted value for field 1 is TriggerType_Sys, not the first member: a
                // trigger_type of TriggerType_Sys writes no field 1, while TriggerType_Level
                // writes field 1 with the integer 2.
                if (__value != global::ProtoCmd.TriggerType.TriggerType_Sys) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                    // The switch fixes each member's wire number explicitly instead of casting, so
                    // the wire values are 0 through 7 in the order listed; a value outside the
                    // listed members reaches ThrowEnumException and aborts the write.
                    switch (__value) {
    
                    case global::ProtoCmd.TriggerType.TriggerType_None: {
                        ProtoBuf.ProtoWriter.WriteInt32(0    , dest);
                        break;
                    }
                    case global::ProtoCmd.TriggerType.TriggerType_PassFB: {
                        ProtoBuf.ProtoWriter.WriteInt32(1    , dest);
                        break;
                    }
                    case global::ProtoCmd.TriggerType.TriggerType_Level: {
                        ProtoBuf.ProtoWriter.WriteInt32(2    , dest);
                        break;
                    }
                    case global::ProtoCmd.TriggerType.TriggerType_FBFail: {
                        ProtoBuf.ProtoWriter.WriteInt32(3    , dest);
                        break;
                    }
                    case global::ProtoCmd.TriggerType.TriggerType_FinishTask: {
                        ProtoBuf.ProtoWriter.WriteInt32(4    , dest);
                        break;
                    }
                    case global::ProtoCmd.TriggerType.TriggerType_VIPLevel: {
                        ProtoBuf.ProtoWriter.WriteInt32(5    , dest);
                        break;
                    }
                    // This case can be reached only if the skip test above is changed, since
                    // TriggerType_Sys currently never gets past it.
                    case global::ProtoCmd.TriggerType.TriggerType_Sys: {
                        ProtoBuf.ProtoWriter.WriteInt32(6    , dest);
                        break;
                    }
                    case global::ProtoCmd.TriggerType.TriggerType_Max: {
                        ProtoBuf.ProtoWriter.WriteInt32(7    , dest);
                        break;
                    }
                    default: {
                        ProtoBuf.ProtoWriter.ThrowEnumException(dest, __value);
                        break;
                    }
    
                    }
    
                }
            }
            {
                var __value = instance.sys_type;
                // sys_type is omitted when it equals the enum's zero value; a value such as
                // SysTriggerType_RuneUpgrade writes field 2 with the integer 9.
                if (__value != default(global::ProtoCmd.SysTriggerType)) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                    // The sixteen listed members map to wire integers 0 through 15 in declaration
                    // order shown; any other value, for example one produced by casting 16 to the
                    // enum, throws through ThrowEnumException.
                    switch (__value) {
    
                    case global::ProtoCmd.SysTriggerType.SysTriggerType_None: {
                        ProtoBuf.ProtoWriter.WriteInt32(0    , dest);
                        break;
                    }
                    case global::ProtoCmd.SysTriggerType.SysTriggerType_Reform: {
                        ProtoBuf.ProtoWriter.WriteInt32(1    , dest);
                        break;
                    }
                    case global::ProtoCmd.SysTriggerType.SysTriggerType_WeaponStrengthen: {
                        ProtoBuf.ProtoWriter.WriteInt32(2    , dest);
                        break;
                    }
                    case global::ProtoCmd.SysTriggerType.SysTriggerType_GemstoneAdvance: {
                        ProtoBuf.ProtoWriter.WriteInt32(3    , dest);
                        break;
                    }
                    case global::ProtoCmd.SysTriggerType.SysTriggerType_SkillUpgrade: {
                        ProtoBuf.ProtoWriter.WriteInt32(4    , dest);
                        break;
                    }
                    case global::ProtoCmd.SysTriggerType.SysTriggerType_WashEdge: {
                        ProtoBuf.ProtoWriter.WriteInt32(5    , dest);
                        break;
                    }
                    case global::ProtoCmd.SysTriggerType.SysTriggerType_CardUpgrade: {
                        ProtoBuf.ProtoWriter.WriteInt32(6    , dest);
                        break;
                    }
                    case global::ProtoCmd.SysTriggerType.SysTriggerType_PetActive: {
                        ProtoBuf.ProtoWriter.WriteInt32(7    , dest);
                        break;
                    }
                    case global::ProtoCmd.SysTriggerType.SysTriggerType_WingAdvance: {
                        ProtoBuf.ProtoWriter.WriteInt32(8    , dest);
                        break;
                    }
                    case global::ProtoCmd.SysTriggerType.SysTriggerType_RuneUpgrade: {
                        ProtoBuf.ProtoWriter.WriteInt32(9    , dest);
                        break;
                    }
                    case global::ProtoCmd.SysTriggerType.SysTriggerType_MilitaryRankPromote: {
                        ProtoBuf.ProtoWriter.WriteInt32(10    , dest);
                        break;
                    }
                    case global::ProtoCmd.SysTriggerType.SysTriggerType_MercenaryUpgrade: {
                        ProtoBuf.ProtoWriter.WriteInt32(11    , dest);
                        break;
                    }
                    case global::ProtoCmd.SysTriggerType.SysTriggerType_WerewolfCompound: {
                        ProtoBuf.ProtoWriter.WriteInt32(12    , dest);
                        break;
                    }
                    case global::ProtoCmd.SysTriggerType.SysTriggerType_GoldTransfer: {
                        ProtoBuf.ProtoWriter.WriteInt32(13    , dest);
                        break;
                    }
                    case global::ProtoCmd.SysTriggerType.SysTriggerType_MythicalAnimalInherit: {
                        ProtoBuf.ProtoWriter.WriteInt32(14    , dest);
                        break;
                    }
                    case global::ProtoCmd.SysTriggerType.SysTriggerType_MythicalAnimalEvolve: {
                        ProtoBuf.ProtoWriter.WriteInt32(15    , dest);
                        break;
                    }
                    default: {
                        // The break after ThrowEnumException is never reached when that call
                        // throws; it only keeps the switch syntactically complete.
                        ProtoBuf.ProtoWriter.ThrowEnumException(dest, __value);
                        break;
                    }
    
                    }
    
                }
            }
            // Unknown fields are appended after both enum fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    
        /// <summary>
        /// Decodes the trigger and system kinds back into enums; field 1 accepts wire integers 0
        /// through 7 and field 2 accepts 0 through 15.
        /// </summary>
        private static ProtoCmd.TimeLimitedGiftSysTriggerClientCmd Read(ProtoCmd.TimeLimitedGiftSysTriggerClientCmd instance, ProtoBuf.ProtoReader source) {
    
            int num;
    
            // If field 1 is missing from the wire, trigger_type is not assigned by this method;
            // the writer leaves field 1 off exactly when the value is TriggerType_Sys.
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
    
                case 1: {
                    if (instance == null) {
                        instance = new global::ProtoCmd.TimeLimitedGiftSysTriggerClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // The varint is read as a signed 32-bit value and mapped back through the same
                    // table the writer uses, so wire 3 becomes TriggerType_FBFail, while 8 or -1
                    // makes ThrowEnumException report an invalid TriggerType value and the read
                    // fails.
                    var __value = source.ReadInt32();
                    switch (__value) {
    
                    case 0: {
                        instance.trigger_type = global::ProtoCmd.TriggerType.TriggerType_None;
                        break;
                    }
                    case 1: {
                        instance.trigger_type = global::ProtoCmd.TriggerType.TriggerType_PassFB;
                        break;
                    }
                    case 2: {
                        instance.trigger_type = global::ProtoCmd.TriggerType.TriggerType_Level;
                        break;
                    }
                    case 3: {
                        instance.trigger_type = global::ProtoCmd.TriggerType.TriggerType_FBFail;
                        break;
                    }
                    case 4: {
                        instance.trigger_type = global::ProtoCmd.TriggerType.TriggerType_FinishTask;
                        break;
                    }
                    case 5: {
                        instance.trigger_type = global::ProtoCmd.TriggerType.TriggerType_VIPLevel;
                        break;
                    }
                    case 6: {
                        instance.trigger_type = global::ProtoCmd.TriggerType.TriggerType_Sys;
                        break;
                    }
                    case 7: {
                        instance.trigger_type = global::ProtoCmd.TriggerType.TriggerType_Max;
                        break;
                    }
                    default: {
                        source.ThrowEnumException(typeof(global::ProtoCmd.TriggerType), __value);
                        break;
                    }
    
                    }
    
                    // This break leaves the field switch; the breaks inside the inner switch only
                    // leave the enum mapping.
                    break;
                }
                case 2: {
                    if (instance == null) {
                        instance = new global::ProtoCmd.TimeLimitedGiftSysTriggerClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Same table lookup for the system kind: wire 12 becomes
                    // SysTriggerType_WerewolfCompound, and 16 or any negative number is rejected
                    // through ThrowEnumException.
                    var __value = source.ReadInt32();
                    switch (__value) {
    
                    case 0: {
                        instance.sys_type = global::ProtoCmd.SysTriggerType.SysTriggerType_None;
                        break;
                    }
                    case 1: {
                        instance.sys_type = global::ProtoCmd.SysTriggerType.SysTriggerType_Reform;
                        break;
                    }
                    case 2: {
                        instance.sys_type = global::ProtoCmd.SysTriggerType.SysTriggerType_WeaponStrengthen;
                        break;
                    }
                    case 3: {
                        instance.sys_type = global::ProtoCmd.SysTriggerType.SysTriggerType_GemstoneAdvance;
                        break;
                    }
                    case 4: {
                        instance.sys_type = global::ProtoCmd.SysTriggerType.SysTriggerType_SkillUpgrade;
                        break;
                    }
                    case 5: {
                        instance.sys_type = global::ProtoCmd.SysTriggerType.SysTriggerType_WashEdge;
                        break;
                    }
                    case 6: {
                        instance.sys_type = global::ProtoCmd.SysTriggerType.SysTriggerType_CardUpgrade;
                        break;
                    }
                    case 7: {
                        instance.sys_type = global::ProtoCmd.SysTriggerType.SysTriggerType_PetActive;
                        break;
                    }
                    case 8: {
                        instance.sys_type = global::ProtoCmd.SysTriggerType.SysTriggerType_WingAdvance;
                        break;
                    }
                    case 9: {
                        instance.sys_type = global::ProtoCmd.SysTriggerType.SysTriggerType_RuneUpgrade;
                        break;
                    }
                    case 10: {
                        instance.sys_type = global::ProtoCmd.SysTriggerType.SysTriggerType_MilitaryRankPromote;
                        break;
                    }
                    case 11: {
                        instance.sys_type = global::ProtoCmd.SysTriggerType.SysTriggerType_MercenaryUpgrade;
                        break;
                    }
                    case 12: {
                        instance.sys_type = global::ProtoCmd.SysTriggerType.SysTriggerType_WerewolfCompound;
                        break;
                    }
                    case 13: {
                        instance.sys_type = global::ProtoCmd.SysTriggerType.SysTriggerType_GoldTransfer;
                        break;
                    }
                    case 14: {
                        instance.sys_type = global::ProtoCmd.SysTriggerType.SysTriggerType_MythicalAnimalInherit;
                        break;
                    }
                    case 15: {
                        instance.sys_type = global::ProtoCmd.SysTriggerType.SysTriggerType_MythicalAnimalEvolve;
                        break;
                    }
                    default: {
                        source.ThrowEnumException(typeof(global::ProtoCmd.SysTriggerType), __value);
                        break;
                    }
    
                    }
    
                    // Leaves the field switch after sys_type has been mapped, so the while loop
                    // reads the next header.
                    break;
                }
                default: {
                    if (instance == null) {
                        instance = new global::ProtoCmd.TimeLimitedGiftSysTriggerClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Unknown field numbers are kept as extension data, but a known field with an
                    // out-of-range enum value is treated as an error, not as unknown data.
                    source.AppendExtensionData(instance);
                    break;
                }
                }
            }
            // An empty message still yields a new command object.
            if (instance == null) {
                instance = new global::ProtoCmd.TimeLimitedGiftSysTriggerClientCmd();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
    
        /// <summary>
        /// Encodes the id of the gift to buy as field 1, using the same zero-omission rule as the
        /// other id fields.
        /// </summary>
        private static void Write(ProtoCmd.BuyTimeLimitedGiftClientCmd instance, ProtoBuf.ProtoWriter dest) {
    
            if (((object) instance).GetType() != typeof(global::ProtoCmd.BuyTimeLimitedGiftClientCmd)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.BuyTimeLimitedGiftClientCmd), ((object) instance).GetType());
            }
            {
                var __value = instance.id;
                // An id of 0 is not written, so the receiver sees no field 1 at all.
                if (__value != default(global::System.UInt32)) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(__value, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    
        /// <summary>
        /// Reads the purchase command; if field 1 repeats, the last id wins.
        /// </summary>
        private static ProtoCmd.BuyTimeLimitedGiftClientCmd Read(ProtoCmd.BuyTimeLimitedGiftClientCmd instance, ProtoBuf.ProtoReader source) {
    
            int num;
    
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
    
                case 1: {
                    if (instance == null) {
                        instance = new global::ProtoCmd.BuyTimeLimitedGiftClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // ReadUInt32 takes the varint as an unsigned value, so ids above 2147483647
                    // round-trip without becoming negative.
                    instance.id = source.ReadUInt32();
                    break;
                }
                default: {
                    if (instance == null) {
                        instance = new global::ProtoCmd.BuyTimeLimitedGiftClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Other field numbers are preserved as extension data.
                    source.AppendExtensionData(instance);
                    break;
                }
                }
            }
            // An empty message still yields a new command object.
            if (instance == null) {
                instance = new global::ProtoCmd.BuyTimeLimitedGiftClientCmd();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
    
        /// <summary>
        /// Encodes a TimeLimitedTask with the same layout as a gift: id as field 1 and finish_time
        /// as field 2, each left off when zero.
        /// </summary>
        private static void Write(ProtoCmd.TimeLimitedTask instance, ProtoBuf.ProtoWriter dest) {
    
            // A subclass instance is rejected with an exception, just as in the gift writer.
            if (((object) instance).GetType() != typeof(global::ProtoCmd.TimeLimitedTask)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.TimeLimitedTask), ((object) instance).GetType());
            }
            {
                var __value = instance.id;
                if (__value != default(global::System.UInt32)) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(__value, dest);
                }
            }
            {
                var __value = instance.finish_time;
                // For example, a finish_time of 300 writes the field-2 varint header and then 300
                // as a two-byte varint.
                if (__value != default(global::System.UInt32)) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(__value, dest);
                }
            }
            // Unknown fields stored by an earlier Read of this task are re-emitted here.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    
        /// <summary>
        /// Reads a TimeLimitedTask, merging into instance when one is passed; fields that are
        /// absent keep the values the instance already has.
        /// </summary>
        private static ProtoCmd.TimeLimitedTask Read(ProtoCmd.TimeLimitedTask instance, ProtoBuf.ProtoReader source) {
    
            int num;
    
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
    
                case 1: {
                    if (instance == null) {
                        instance = new global::ProtoCmd.TimeLimitedTask();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // A repeated field 1 overwrites, so the last id on the wire wins.
                    instance.id = source.ReadUInt32();
                    break;
                }
                case 2: {
                    if (instance == null) {
                        instance = new global::ProtoCmd.TimeLimitedTask();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // finish_time is assigned only when field 2 is present.
                    instance.finish_time = source.ReadUInt32();
                    break;
                }
                default: {
                    if (instance == null) {
                        instance = new global::ProtoCmd.TimeLimitedTask();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Other field numbers are preserved on the task.
                    source.AppendExtensionData(instance);
                    break;
                }
                }
            }
            // An empty sub-message still yields a task object, never null.
            if (instance == null) {
                instance = new global::ProtoCmd.TimeLimitedTask();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
    
        /// <summary>
        /// Writes count as field 1, each task as its own field-2 entry, then is_new as field 3,
        /// followed by any stored unknown fields.
        /// </summary>
        private static void Write(ProtoCmd.RefreshTimeLimitedTaskListClientCmd instance, ProtoBuf.ProtoWriter dest) {
    
            if (((object) instance).GetType() != typeof(global::ProtoCmd.RefreshTimeLimitedTaskListClientCmd)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RefreshTimeLimitedTaskListClientCmd), ((object) instance).GetType());
            }
            {
                var __value = instance.count;
                // A count of 0 is omitted, as for the other unsigned fields.
                if (__value != default(global::System.UInt32)) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(__value, dest);
                }
            }
            {
                var __value = instance.tasks;
                // A null task list writes nothing; otherwise each task becomes a separate
                // length-delimited field-2 entry, encoded by the TimeLimitedTask overload between
                // its own StartSubItem and EndSubItem pair.
                if (__value != null) {
                    foreach (var __item in __value) {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                        var __token = ProtoBuf.ProtoWriter.StartSubItem(__item, dest);
                        Write(__item, dest);
                        ProtoBuf.ProtoWriter.EndSubItem(__token, dest);
                    }
                }
            }
            {
                var __value = instance.is_new;
                // is_new is written only when it is false, as field 3 with the varint 0; a true
                // value leaves field 3 off the wire, so the flag a receiver decodes then depends
                // on the value its new object starts with.
                if (!__value) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteBoolean(__value, dest);
                }
            }
            // Extension data is appended last, after the three known fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    
        #pragma warning restore 1591, 0612, 3021
    }
