/*
 * Hand-written protobuf-net serialization for the achievement and activity messages, with one
 * Write and one Read overload per message type. Each Write checks that the object is exactly the
 * declared type. It then emits every non-default field as a header and value, writes nested
 * messages as length-prefixed sub-items, and finally appends any extension data. Each Read loops
 * over field headers, creates the target object when the first field arrives and registers it with
 * the reader, and keeps unknown fields as extension data. Nested and repeated readers call the
 * matching Read overload between StartSubItem and EndSubItem, and enum fields are translated by
 * explicit switches between members and fixed wire numbers.
 */
using ProtoCmd;
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
using ProtoBuf.Serializers;

public sealed partial class DTOSerializer : TypeModel
{
    /// <summary>
    /// Static and read-only reference, so one dictionary is shared by every DTOSerializer instance;
    /// the field cannot be reassigned after type initialization, though its contents can still
    /// change.
    /// </summary>
    static readonly Dictionary<Type, int> knownTypes;

    /// <summary>
    /// Writes id as field 1 and time as field 2, both as varints, omitting any field equal to zero
    /// so that a reader sees it as the default. Example: id = 5, time = 0 emits only the header
    /// byte 0x08 ((1 &lt;&lt; 3) | Variant) followed by 0x05.
    /// </summary>
    private static void Write(ProtoCmd.FinishAchievementData a, ProtoWriter b)
    {
        // Exact type match is required: an instance of a subclass throws here instead of being
        // written with only this type's fields.
        if (((object)a).GetType() != (object)typeof(ProtoCmd.FinishAchievementData)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.FinishAchievementData), ((object)a).GetType());
        { // id
            uint c = a.id;
            if (c != (uint)0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteUInt32(c, b); }
        }
        { // time
            uint c = a.time;
            if (c != (uint)0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteUInt32(c, b); }
        }
        // Writes back the unknown fields the Read overload captured through AppendExtensionData,
        // so fields this code does not know survive a read-then-write round trip.
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// The first argument may be null or an existing instance to merge into. Fields present in the
    /// stream overwrite its values and absent fields keep theirs. The loop stops when
    /// ReadFieldHeader returns 0 at the end of the message or sub-item.
    /// </summary>
    private static ProtoCmd.FinishAchievementData Read(ProtoCmd.FinishAchievementData a, ProtoReader b)
    {
        int fieldNumber;
        while ((fieldNumber = b.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                // The object is created on demand, the first time any field arrives, and
                // registered with the reader through NoteObject before its fields are set.
                if (a == null) ProtoReader.NoteObject(a = new ProtoCmd.FinishAchievementData(), b);
                { uint c = b.ReadUInt32(); a.id = c; }
                break;
            case 2:
                if (a == null) ProtoReader.NoteObject(a = new ProtoCmd.FinishAchievementData(), b);
                { uint c = b.ReadUInt32(); a.time = c; }
                break;
            default:
                // Unrecognized field numbers are stored on the object as extension data rather
                // than dropped, which is what the matching Write later appends.
                if (a == null) ProtoReader.NoteObject(a = new ProtoCmd.FinishAchievementData(), b);
                b.AppendExtensionData(a);
                break;
        }
        // With an empty body no case runs, so a fresh default instance is created here; with these
        // shown paths the method never returns null.
        if (a == null) ProtoReader.NoteObject(a = new ProtoCmd.FinishAchievementData(), b);
        return a;
    }
    /// <summary>
    /// Writes seven fields numbered 1 to 7. The four uint fields and the reward value are plain
    /// varints, and the two enum fields go through explicit member-to-number switches.
    /// </summary>
    private static void Write(ProtoCmd.DoingAchievementData a, ProtoWriter b)
    {
        if (((object)a).GetType() != (object)typeof(ProtoCmd.DoingAchievementData)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.DoingAchievementData), ((object)a).GetType());
        { // id
            uint c = a.id;
            if (c != (uint)0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteUInt32(c, b); }
        }
        { // type
            uint c = a.type;
            if (c != (uint)0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteUInt32(c, b); }
        }
        { // value
            uint c = a.value;
            if (c != (uint)0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteUInt32(c, b); }
        }
        { // condition
            uint c = a.condition;
            if (c != (uint)0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, b); ProtoWriter.WriteUInt32(c, b); }
        }
        { // status
            AchievementStatus c = a.status;
            // A status whose numeric value is 0 is skipped before the switch. Any value that
            // reaches the switch is written under the wire number its case names, not its CLR
            // value, and an undefined value throws.
            if (c != (AchievementStatus)(0)) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
                switch(c)
                {
                    case AchievementStatus.AchievementStatus_NotActive:
                        ProtoWriter.WriteInt32(0, b);
                        break;
                    case AchievementStatus.AchievementStatus_Active:
                        ProtoWriter.WriteInt32(1, b);
                        break;
                    case AchievementStatus.AchievementStatus_Taken:
                        ProtoWriter.WriteInt32(2, b);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(b, c);
                        break;
                }
            }
        }
        { // reward_type
            AchievementRewardType c = a.reward_type;
            // Same zero-skip as status. Note the wire numbers are not contiguous: Pet is written
            // as 6, and 4 and 5 have no member here.
            if (c != (AchievementRewardType)(0)) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
                switch(c)
                {
                    case AchievementRewardType.AchievementRewardType_None:
                        ProtoWriter.WriteInt32(0, b);
                        break;
                    case AchievementRewardType.AchievementRewardType_Money:
                        ProtoWriter.WriteInt32(1, b);
                        break;
                    case AchievementRewardType.AchievementRewardType_Diamond:
                        ProtoWriter.WriteInt32(2, b);
                        break;
                    case AchievementRewardType.AchievementRewardType_Honor:
                        ProtoWriter.WriteInt32(3, b);
                        break;
                    case AchievementRewardType.AchievementRewardType_Pet:
                        // Pet goes on the wire as 6 regardless of its numeric value in the enum,
                        // and the Read switch maps 6 back to Pet.
                        ProtoWriter.WriteInt32(6, b);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(b, c);
                        break;
                }
            }
        }
        { // reward_value
            uint c = a.reward_value;
            if (c != (uint)0) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, b); ProtoWriter.WriteUInt32(c, b); }
        }
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Decodes the seven fields in any order. The enum fields arrive as int32 and are mapped back
    /// to members by wire number, so a number with no case throws instead of being stored as a raw
    /// value.
    /// </summary>
    private static ProtoCmd.DoingAchievementData Read(ProtoCmd.DoingAchievementData a, ProtoReader b)
    {
        // These temporaries start at the enum default. Each is assigned only inside its switch,
        // and an unmapped number throws, so the assignment to the object after the switch is never
        // reached with a stale value.
        AchievementStatus tmpstatus6 = default(AchievementStatus);
        AchievementRewardType tmpreward_type7 = default(AchievementRewardType);
        int fieldNumber;
        while ((fieldNumber = b.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                if (a == null) ProtoReader.NoteObject(a = new ProtoCmd.DoingAchievementData(), b);
                { uint c = b.ReadUInt32(); a.id = c; }
                break;
            case 2:
                if (a == null) ProtoReader.NoteObject(a = new ProtoCmd.DoingAchievementData(), b);
                { uint c = b.ReadUInt32(); a.type = c; }
                break;
            case 3:
                if (a == null) ProtoReader.NoteObject(a = new ProtoCmd.DoingAchievementData(), b);
                { uint c = b.ReadUInt32(); a.value = c; }
                break;
            case 4:
                if (a == null) ProtoReader.NoteObject(a = new ProtoCmd.DoingAchievementData(), b);
                { uint c = b.ReadUInt32(); a.condition = c; }
                break;
            case 5:
                if (a == null) ProtoReader.NoteObject(a = new ProtoCmd.DoingAchievementData(), b);
                { int c = b.ReadInt32();
                  switch (c)
                  {
                    case 0: tmpstatus6 = AchievementStatus.AchievementStatus_NotActive; break;
                    case 1: tmpstatus6 = AchievementStatus.AchievementStatus_Active; break;
                    case 2: tmpstatus6 = AchievementStatus.AchievementStatus_Taken; break;
                    // Only 0, 1 and 2 are accepted for status. For example, a wire value of 3
                    // throws through the reader.
                    default: b.ThrowEnumException(typeof(AchievementStatus), c); break;
                  }
                }
                a.status = tmpstatus6;
                break;
            case 6:
                if (a == null) ProtoReader.NoteObject(a = new ProtoCmd.DoingAchievementData(), b);
                { int c = b.ReadInt32();
                  switch (c)
                  {
                    case 0: tmpreward_type7 = AchievementRewardType.AchievementRewardType_None; break;
                    case 1: tmpreward_type7 = AchievementRewardType.AchievementRewardType_Money; break;
                    case 2: tmpreward_type7 = AchievementRewardType.AchievementRewardType_Diamond; break;
                    case 3: tmpreward_type7 = AchievementRewardType.AchievementRewardType_Honor; break;
                    // Wire value 6 maps to Pet. Values 4 and 5, which the writer never produces,
                    // fall to default and throw.
                    case 6: tmpreward_type7 = AchievementRewardType.AchievementRewardType_Pet; break;
                    default: b.ThrowEnumException(typeof(AchievementRewardType), c); break;
                  }
                }
                a.reward_type = tmpreward_type7;
                break;
            case 7:
                if (a == null) ProtoReader.NoteObject(a = new ProtoCmd.DoingAchievementData(), b);
                { uint c = b.ReadUInt32(); a.reward_value = c; }
                break;
            default:
                if (a == null) ProtoReader.NoteObject(a = new ProtoCmd.DoingAchievementData(), b);
                b.AppendExtensionData(a);
                break;
        }
        if (a == null) ProtoReader.NoteObject(a = new ProtoCmd.DoingAchievementData(), b);
        return a;
    }
    /// <summary>
    /// Each element of finish_list is written as its own field-1 entry with a length prefix
    /// (WireType.String), not as a packed block. All finish entries precede all doing entries, and
    /// a null list writes nothing.
    /// </summary>
    private static void Write(ProtoCmd.RefreshAchievementListClientCmd a, ProtoWriter b)
    {
        if (((object)a).GetType() != (object)typeof(ProtoCmd.RefreshAchievementListClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RefreshAchievementListClientCmd), ((object)a).GetType());
        { // finish_list
            var tmpValue = a.finish_list;
            if (tmpValue != null)
                foreach(var deepValue in tmpValue)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                    // StartSubItem and EndSubItem bracket the nested message so the writer can
                    // record its length prefix. The token from StartSubItem must be handed back to
                    // EndSubItem for that same item.
                    SubItemToken token = ProtoWriter.StartSubItem(deepValue, b); Write(deepValue, b); ProtoWriter.EndSubItem(token, b);
                }
        }
        { // doing_list
            var tmpValue = a.doing_list;
            if (tmpValue != null)
                foreach(var deepValue in tmpValue)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                    SubItemToken token = ProtoWriter.StartSubItem(deepValue, b); Write(deepValue, b); ProtoWriter.EndSubItem(token, b);
                }
        }
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Repeated fields 1 and 2 may arrive interleaved. Each run of adjacent entries with the same
    /// number is handled in one pass of its case, and elements are appended in stream order.
    /// </summary>
    private static ProtoCmd.RefreshAchievementListClientCmd Read(ProtoCmd.RefreshAchievementListClientCmd a, ProtoReader b)
    {
        int fieldNumber;
        while ((fieldNumber = b.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                if (a == null) ProtoReader.NoteObject(a = new ProtoCmd.RefreshAchievementListClientCmd(), b);
                { var tmpValue = a.finish_list;
                  if (tmpValue == null) tmpValue = new System.Collections.Generic.List<ProtoCmd.FinishAchievementData>();
                  var srcCollection = tmpValue;
                    // Remembers the current field number so the do-while keeps consuming
                    // consecutive entries with it. TryReadFieldHeader advances only when the next
                    // header matches. Example: entries 1,1,1,2,1 are read as a run of three, then
                    // the field 2 case, then the field 1 case again for the last one.
                    int index = b.FieldNumber;
                    do {
                        var arrayItem = srcCollection;
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        // Each element is read from default (null), so the element Read creates a
                        // fresh instance rather than merging into a previous element.
                        var deepValue = Read(default(ProtoCmd.FinishAchievementData), b);
                        ProtoReader.EndSubItem(token, b);
                        // When the object already had a list, elements are appended to it, so
                        // reading merges into existing contents rather than replacing them.
                        arrayItem.Add(deepValue);
                    } while (b.TryReadFieldHeader(index));
                }
                break;
            case 2:
                if (a == null) ProtoReader.NoteObject(a = new ProtoCmd.RefreshAchievementListClientCmd(), b);
                { var tmpValue = a.doing_list;
                  if (tmpValue == null) tmpValue = new System.Collections.Generic.List<ProtoCmd.DoingAchievementData>();
                  var srcCollection = tmpValue;
                    // Same run-of-adjacent-entries loop as finish_list, keyed on field number 2
                    // and reading DoingAchievementData elements.
                    int index = b.FieldNumber;
                    do {
                        var arrayItem = srcCollection;
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        var deepValue = Read(default(ProtoCmd.DoingAchievementData), b);
                        ProtoReader.EndSubItem(token, b);
                        arrayItem.Add(deepValue);
                    } while (b.TryReadFieldHeader(index));
                }
                break;
            default:
                if (a == null) ProtoReader.NoteObject(a = new ProtoCmd.RefreshAchievementListClientCmd(), b);
                b.AppendExtensionData(a);
                break;
        }
        if (a == null) ProtoReader.NoteObject(a = new ProtoCmd.RefreshAchievementListClientCmd(), b);
        return a;
    }
    /// <summary>
    /// Writes the single nested data message as field 1, length-prefixed, and omits it entirely
    /// when data is null.
    /// </summary>
    private static void Write(ProtoCmd.UpdateDoingAchievementDataClientCmd a, ProtoWriter b)
    {
        if (((object)a).GetType() != (object)typeof(ProtoCmd.UpdateDoingAchievementDataClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.UpdateDoingAchievementDataClientCmd), ((object)a).GetType());
        { // data
            var tmpValue = a.data;
            if (tmpValue != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(tmpValue, b); Write(tmpValue, b); ProtoWriter.EndSubItem(token, b);
            }
        }
        ProtoWriter.AppendExtensionData(a, b);
    }
    private static ProtoCmd.UpdateDoingAchievementDataClientCmd Read(ProtoCmd.UpdateDoingAchievementDataClientCmd a, ProtoReader b)
    {
        int fieldNumber;
        while ((fieldNumber = b.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                if (a == null) ProtoReader.NoteObject(a = new ProtoCmd.UpdateDoingAchievementDataClientCmd(), b);
                { var tmpValue = a.data;
                  SubItemToken token = ProtoReader.StartSubItem(b);
                  // Passing the current data value lets the nested Read merge into the existing
                  // object. If field 1 appears twice, the second occurrence updates the same
                  // instance instead of replacing it.
                  var newValue = Read(tmpValue, b);
                  ProtoReader.EndSubItem(token, b);
                  var deepValue = newValue;
                    // The nested Read creates and returns an instance even when the sub-item is
                    // empty, so data becomes non-null once field 1 has been seen at all.
                    if (deepValue != null) a.data = deepValue;
                }
                break;
            default:
                if (a == null) ProtoReader.NoteObject(a = new ProtoCmd.UpdateDoingAchievementDataClientCmd(), b);
                b.AppendExtensionData(a);
                break;
        }
        if (a == null) ProtoReader.NoteObject(a = new ProtoCmd.UpdateDoingAchievementDataClientCmd(), b);
        return a;
    }
    /// <summary>
    /// Same single nested sub-item pattern as the update command, here carrying a
    /// FinishAchievementData.
    /// </summary>
    private static void Write(ProtoCmd.AddFinishAchievementClientCmd a, ProtoWriter b)
    {
        if (((object)a).GetType() != (object)typeof(ProtoCmd.AddFinishAchievementClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.AddFinishAchievementClientCmd), ((object)a).GetType());
        { // data
            var tmpValue = a.data;
            if (tmpValue != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(tmpValue, b); Write(tmpValue, b); ProtoWriter.EndSubItem(token, b);
            }
        }
        ProtoWriter.AppendExtensionData(a, b);
    }
    private static ProtoCmd.AddFinishAchievementClientCmd Read(ProtoCmd.AddFinishAchievementClientCmd a, ProtoReader b)
    {
        int fieldNumber;
        while ((fieldNumber = b.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                if (a == null) ProtoReader.NoteObject(a = new ProtoCmd.AddFinishAchievementClientCmd(), b);
                { var tmpValue = a.data;
                  SubItemToken token = ProtoReader.StartSubItem(b);
                  // Merges into any existing data, just as in the update command's reader, so
                  // repeated field 1 entries combine their fields on one instance.
                  var newValue = Read(tmpValue, b);
                  ProtoReader.EndSubItem(token, b);
                  var deepValue = newValue;
                    if (deepValue != null) a.data = deepValue;
                }
                break;
            default:
                if (a == null) ProtoReader.NoteObject(a = new ProtoCmd.AddFinishAchievementClientCmd(), b);
                b.AppendExtensionData(a);
                break;
        }
        if (a == null) ProtoReader.NoteObject(a = new ProtoCmd.AddFinishAchievementClientCmd(), b);
        return a;
    }
    /// <summary>
    /// Carries only id as field 1. An id of 0 is omitted, giving an empty message body that the
    /// reader decodes back to id 0.
    /// </summary>
    private static void Write(ProtoCmd.TakenAchievementRewardClientCmd a, ProtoWriter b)
    {
        if (((object)a).GetType() != (object)typeof(ProtoCmd.TakenAchievementRewardClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.TakenAchievementRewardClientCmd), ((object)a).GetType());
        { // id
            uint c = a.id;
            if (c != (uint)0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteUInt32(c, b); }
        }
        ProtoWriter.AppendExtensionData(a, b);
    }
    private static ProtoCmd.TakenAchievementRewardClientCmd Read(ProtoCmd.TakenAchievementRewardClientCmd a, ProtoReader b)
    {
        int fieldNumber;
        while ((fieldNumber = b.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                if (a == null) ProtoReader.NoteObject(a = new ProtoCmd.TakenAchievementRewardClientCmd(), b);
                { uint c = b.ReadUInt32(); a.id = c; }
                break;
            default:
                if (a == null) ProtoReader.NoteObject(a = new ProtoCmd.TakenAchievementRewardClientCmd(), b);
                b.AppendExtensionData(a);
                break;
        }
        if (a == null) ProtoReader.NoteObject(a = new ProtoCmd.TakenAchievementRewardClientCmd(), b);
        return a;
    }
    /// <summary>
    /// Carries only ret as field 1 varint. Zero is omitted, and the reader's default instance
    /// already holds 0, so the value is preserved either way.
    /// </summary>
    private static void Write(ProtoCmd.ResultTakenAchievementRewardClientCmd a, ProtoWriter b)
    {
        if (((object)a).GetType() != (object)typeof(ProtoCmd.ResultTakenAchievementRewardClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ResultTakenAchievementRewardClientCmd), ((object)a).GetType());
        { // ret
            uint c = a.ret;
            if (c != (uint)0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteUInt32(c, b); }
        }
        ProtoWriter.AppendExtensionData(a, b);
    }
    private static ProtoCmd.ResultTakenAchievementRewardClientCmd Read(ProtoCmd.ResultTakenAchievementRewardClientCmd a, ProtoReader b)
    {
        int fieldNumber;
        while ((fieldNumber = b.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                if (a == null) ProtoReader.NoteObject(a = new ProtoCmd.ResultTakenAchievementRewardClientCmd(), b);
                { uint c = b.ReadUInt32(); a.ret = c; }
                break;
            default:
                if (a == null) ProtoReader.NoteObject(a = new ProtoCmd.ResultTakenAchievementRewardClientCmd(), b);
                b.AppendExtensionData(a);
                break;
        }
        if (a == null) ProtoReader.NoteObject(a = new ProtoCmd.ResultTakenAchievementRewardClientCmd(), b);
        return a;
    }
    /// <summary>
    /// Writes each activity_list element as its own length-prefixed field-1 entry, using the Write
    /// overload for ActivityData, and writes nothing when the list is null.
    /// </summary>
    private static void Write(ProtoCmd.RefreshAllActivityListClientCmd a, ProtoWriter b)
    {
        if (((object)a).GetType() != (object)typeof(ProtoCmd.RefreshAllActivityListClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RefreshAllActivityListClientCmd), ((object)a).GetType());
        { // activity_list
            var tmpValue = a.activity_list;
            if (tmpValue != null)
                foreach(var deepValue in tmpValue)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                    SubItemToken token = ProtoWriter.StartSubItem(deepValue, b); Write(deepValue, b); ProtoWriter.EndSubItem(token, b);
                }
        }
        ProtoWriter.AppendExtensionData(a, b);
    }
    private static ProtoCmd.RefreshAllActivityListClientCmd Read(ProtoCmd.RefreshAllActivityListClientCmd a, ProtoReader b)
    {
        int fieldNumber;
        while ((fieldNumber = b.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                if (a == null) ProtoReader.NoteObject(a = new ProtoCmd.RefreshAllActivityListClientCmd(), b);
                { var tmpValue = a.activity_list;
                  if (tmpValue == null) tmpValue = new System.Collections.Generic.List<ProtoCmd.ActivityData>();
                  var srcCollection = tmpValue;
                    // Same adjacent-run loop as the achievement lists. Each element starts from
                    // null and is appended to an existing list in stream order.
                    int index = b.FieldNumber;
                    do {
                        var arrayItem = srcCollection;
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        var deepValue = Read(default(ProtoCmd.ActivityData), b);
                        ProtoReader.EndSubItem(token, b);
                        arrayItem.Add(deepValue);
                    } while (b.TryReadFieldHeader(index));
                }
                break;
            default:
                if (a == null) ProtoReader.NoteObject(a = new ProtoCmd.RefreshAllActivityListClientCmd(), b);
                b.AppendExtensionData(a);
                break;
        }
        if (a == null) ProtoReader.NoteObject(a = new ProtoCmd.RefreshAllActivityListClientCmd(), b);
        return a;
    }
    /// <summary>
    /// Writes the single nested element message as field 1, and omits it when element is null.
    /// </summary>
    private static void Write(ProtoCmd.UpdateActivityElementClientCmd a, ProtoWriter b)
    {
        if (((object)a).GetType() != (object)typeof(ProtoCmd.UpdateActivityElementClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.UpdateActivityElementClientCmd), ((object)a).GetType());
        { // element
            var tmpValue = a.element;
            if (tmpValue != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(tmpValue, b); Write(tmpValue, b); ProtoWriter.EndSubItem(token, b);
            }
        }
        ProtoWriter.AppendExtensionData(a, b);
    }
    private static ProtoCmd.UpdateActivityElementClientCmd Read(ProtoCmd.UpdateActivityElementClientCmd a, ProtoReader b)
    {
        int fieldNumber;
        while ((fieldNumber = b.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                if (a == null) ProtoReader.NoteObject(a = new ProtoCmd.UpdateActivityElementClientCmd(), b);
                { var tmpValue = a.element;
                  SubItemToken token = ProtoReader.StartSubItem(b);
                  // Passes the existing element so repeated field 1 entries merge into one
                  // instance rather than replacing it.
                  var newValue = Read(tmpValue, b);
                  ProtoReader.EndSubItem(token, b);
                  var deepValue = newValue;
                    if (deepValue != null) a.element = deepValue;
                }
                break;
            default:
                if (a == null) ProtoReader.NoteObject(a = new ProtoCmd.UpdateActivityElementClientCmd(), b);
                b.AppendExtensionData(a);
                break;
        }
        if (a == null) ProtoReader.NoteObject(a = new ProtoCmd.UpdateActivityElementClientCmd(), b);
        return a;
    }
    /// <summary>
    /// Carries only element_id as field 1 varint, omitted when zero, followed by any extension data
    /// captured on read.
    /// </summary>
    private static void Write(ProtoCmd.TakeActivityRewardClientCmd a, ProtoWriter b)
    {
        if (((object)a).GetType() != (object)typeof(ProtoCmd.TakeActivityRewardClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.TakeActivityRewardClientCmd), ((object)a).GetType());
        { // element_id
            uint c = a.element_id;
            if (c != (uint)0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteUInt32(c, b); }
        }
        ProtoWriter.AppendExtensionData(a, b);
    }
}
