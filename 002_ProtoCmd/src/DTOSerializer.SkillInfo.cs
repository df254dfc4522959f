/*
 * Converts a handful of sign-in and skill message types to and from the protobuf wire format,
 * using hand-written Read and Write overloads on the serializer. Every Write rejects subclasses,
 * emits its known fields as tag/value pairs, and then appends any preserved unknown fields. Every
 * Read loops over field headers, creates the target object lazily the first time it needs one, and
 * dispatches on the field number. Nested messages flow downward: UpdateSkillClientCmd,
 * AddSkillClientCmd and RefreshSkillSkillClientCmd carry SkillInfo values, and each SkillInfo
 * carries a SkillBase, all framed as length-delimited sub-items.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoCmd;
using System;
using System.Collections.Generic;

public sealed partial class DTOSerializer : TypeModel
{
  /// <summary>
  /// Deserializes a RefreshSignInDataClientCmd into obj, or into a new instance when obj is null.
  /// Field 1 fills is_sign_today and field 2 fills total_sign_days. When a field repeats, the later
  /// value overwrites the earlier one.
  /// </summary>
  private static RefreshSignInDataClientCmd Read(RefreshSignInDataClientCmd obj, ProtoReader reader)
  {
    int num;
    // ReadFieldHeader returns 0 at the end of the current message or sub-item, which is what ends
    // the loop.
    while ((num = reader.ReadFieldHeader()) > 0)
    {
      if (num != 1)
      {
        if (num != 2)
        {
          // Unknown field numbers are not dropped; they are stored as extension data so a later
          // Write can emit them again.
          if (obj == null)
            ProtoReader.NoteObject(obj = new RefreshSignInDataClientCmd(), reader);
          reader.AppendExtensionData((IExtensible) obj);
        }
        else
        {
          if (obj == null)
            ProtoReader.NoteObject(obj = new RefreshSignInDataClientCmd(), reader);
          obj.total_sign_days = reader.ReadUInt32();
        }
      }
      else
      {
        if (obj == null)
          ProtoReader.NoteObject(obj = new RefreshSignInDataClientCmd(), reader);
        obj.is_sign_today = reader.ReadBoolean();
      }
    }
    // Empty input never sets obj inside the loop, so this creates a default instance and Read
    // never hands back null.
    if (obj == null)
      ProtoReader.NoteObject(obj = new RefreshSignInDataClientCmd(), reader);
    return obj;
  }
  
  /// <summary>
  /// Serializes a SignInClientCmd: the single bool field 1, followed by any extension data.
  /// </summary>
  private static void Write(SignInClientCmd obj, ProtoWriter writer)
  {
    // This writer only knows the exact type's fields, so a derived instance is refused rather than
    // written incompletely.
    if (obj.GetType() != typeof (SignInClientCmd))
      TypeModel.ThrowUnexpectedSubtype(typeof (SignInClientCmd), obj.GetType());
    bool sign = obj.sign;
    // Field 1 reaches the wire only when sign is false; a true value writes no bytes for this
    // field.
    if (!sign)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(sign, writer);
    }
    // Unknown fields captured by Read are written after the known ones, so they survive a
    // read/write round trip.
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }
  
  /// <summary>
  /// Deserializes a SignInClientCmd; field 1 sets sign, and any other field number goes to
  /// extension data.
  /// </summary>
  private static SignInClientCmd Read(SignInClientCmd obj, ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
    {
      if (num != 1)
      {
        if (obj == null)
          ProtoReader.NoteObject(obj = new SignInClientCmd(), reader);
        reader.AppendExtensionData((IExtensible) obj);
      }
      else
      {
        if (obj == null)
          ProtoReader.NoteObject(obj = new SignInClientCmd(), reader);
        obj.sign = reader.ReadBoolean();
      }
    }
    if (obj == null)
      ProtoReader.NoteObject(obj = new SignInClientCmd(), reader);
    return obj;
  }
  
  /// <summary>
  /// Writes three optional varint fields and skips any that equal zero. Example: remain_time = 30,
  /// limit_time = 0, learn_state = 2 produces bytes 0x08 0x1E 0x18 0x02, where each header byte is
  /// (field &lt;&lt; 3) | 0.
  /// </summary>
  private static void Write(RefreshSkillLearnTimeClientCmd obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (RefreshSkillLearnTimeClientCmd))
      TypeModel.ThrowUnexpectedSubtype(typeof (RefreshSkillLearnTimeClientCmd), obj.GetType());
    uint remain_time = obj.remain_time;
    if (remain_time != 0U)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(remain_time, writer);
    }
    int limit_time = obj.limit_time;
    // Because WriteInt32 is used, a negative limit_time is encoded as a ten-byte sign-extended
    // varint.
    if (limit_time != 0)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(limit_time, writer);
    }
    uint learn_state = obj.learn_state;
    if (learn_state != 0U)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(learn_state, writer);
    }
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }
  
  /// <summary>
  /// Fields may arrive in any order. 1 = remain_time, 2 = limit_time, 3 = learn_state, and anything
  /// else is kept as extension data.
  /// </summary>
  private static RefreshSkillLearnTimeClientCmd Read(RefreshSkillLearnTimeClientCmd obj, ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
    {
      if (num != 1)
      {
        if (num != 2)
        {
          if (num != 3)
          {
            if (obj == null)
              ProtoReader.NoteObject(obj = new RefreshSkillLearnTimeClientCmd(), reader);
            reader.AppendExtensionData((IExtensible) obj);
          }
          else
          {
            if (obj == null)
              ProtoReader.NoteObject(obj = new RefreshSkillLearnTimeClientCmd(), reader);
            obj.learn_state = reader.ReadUInt32();
          }
        }
        else
        {
          if (obj == null)
            ProtoReader.NoteObject(obj = new RefreshSkillLearnTimeClientCmd(), reader);
          obj.limit_time = reader.ReadInt32();
        }
      }
      else
      {
        if (obj == null)
          ProtoReader.NoteObject(obj = new RefreshSkillLearnTimeClientCmd(), reader);
        obj.remain_time = reader.ReadUInt32();
      }
    }
    if (obj == null)
      ProtoReader.NoteObject(obj = new RefreshSkillLearnTimeClientCmd(), reader);
    return obj;
  }
  
  /// <summary>
  /// Unlike the other writers, id and level are written even when they are zero, so a SkillBase
  /// always yields at least four bytes before any extension data.
  /// </summary>
  private static void Write(SkillBase obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (SkillBase))
      TypeModel.ThrowUnexpectedSubtype(typeof (SkillBase), obj.GetType());
    uint id = obj.id;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteUInt32(id, writer);
    uint level = obj.level;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteUInt32(level, writer);
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }
  
  /// <summary>
  /// Reads field 1 into id and field 2 into level. When SkillInfo passes an existing instance, only
  /// the fields present in the stream are overwritten.
  /// </summary>
  private static SkillBase Read(SkillBase obj, ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
    {
      if (num != 1)
      {
        if (num != 2)
        {
          if (obj == null)
            ProtoReader.NoteObject(obj = new SkillBase(), reader);
          reader.AppendExtensionData((IExtensible) obj);
        }
        else
        {
          if (obj == null)
            ProtoReader.NoteObject(obj = new SkillBase(), reader);
          obj.level = reader.ReadUInt32();
        }
      }
      else
      {
        if (obj == null)
          ProtoReader.NoteObject(obj = new SkillBase(), reader);
        obj.id = reader.ReadUInt32();
      }
    }
    if (obj == null)
      ProtoReader.NoteObject(obj = new SkillBase(), reader);
    return obj;
  }
  
  /// <summary>
  /// Field 1 is the nested SkillBase, written as a length-delimited sub-message. A null base writes
  /// nothing for that field.
  /// </summary>
  private static void Write(SkillInfo obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (SkillInfo))
      TypeModel.ThrowUnexpectedSubtype(typeof (SkillInfo), obj.GetType());
    SkillBase skillBase = obj.@base;
    if (skillBase != null)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      // The token from StartSubItem lets EndSubItem fill in the length prefix once the nested
      // bytes are known, so every StartSubItem needs a matching EndSubItem.
      SubItemToken token = ProtoWriter.StartSubItem((object) skillBase, writer);
      DTOSerializer.Write(skillBase, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    uint grid_index = obj.grid_index;
    if (grid_index != 0U)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(grid_index, writer);
    }
    bool is_usable = obj.is_usable;
    // is_usable is written only when true, matching the skip-default pattern used for grid_index.
    if (is_usable)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(is_usable, writer);
    }
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }
  
  /// <summary>
  /// Reads a SkillInfo. Field 1 is a framed SkillBase, 2 is grid_index, 3 is is_usable, and unknown
  /// fields go to extension data.
  /// </summary>
  private static SkillInfo Read(SkillInfo obj, ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
    {
      if (num != 1)
      {
        if (num != 2)
        {
          if (num != 3)
          {
            if (obj == null)
              ProtoReader.NoteObject(obj = new SkillInfo(), reader);
            reader.AppendExtensionData((IExtensible) obj);
          }
          else
          {
            if (obj == null)
              ProtoReader.NoteObject(obj = new SkillInfo(), reader);
            obj.is_usable = reader.ReadBoolean();
          }
        }
        else
        {
          if (obj == null)
            ProtoReader.NoteObject(obj = new SkillInfo(), reader);
          obj.grid_index = reader.ReadUInt32();
        }
      }
      else
      {
        if (obj == null)
          ProtoReader.NoteObject(obj = new SkillInfo(), reader);
        // The current base is passed to the nested Read, so repeated occurrences of field 1 merge
        // into the same SkillBase instead of replacing it.
        SkillBase skillBase = obj.@base;
        // StartSubItem limits the nested Read to the length-prefixed bytes, so its header loop
        // stops at the end of the sub-message.
        SubItemToken token = ProtoReader.StartSubItem(reader);
        SkillBase new_base = DTOSerializer.Read(skillBase, reader);
        ProtoReader.EndSubItem(token, reader);
        SkillBase skillBase1 = new_base;
        if (skillBase1 != null)
          obj.@base = skillBase1;
      }
    }
    if (obj == null)
      ProtoReader.NoteObject(obj = new SkillInfo(), reader);
    return obj;
  }
  
  /// <summary>
  /// Wraps one optional SkillInfo in field 1 as a sub-message; a null skill yields only extension
  /// data.
  /// </summary>
  private static void Write(UpdateSkillClientCmd obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (UpdateSkillClientCmd))
      TypeModel.ThrowUnexpectedSubtype(typeof (UpdateSkillClientCmd), obj.GetType());
    SkillInfo skill = obj.skill;
    if (skill != null)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem((object) skill, writer);
      DTOSerializer.Write(skill, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }
  
  /// <summary>
  /// Field 1 is merged into any existing skill through the nested Read, the same way SkillInfo
  /// handles its base.
  /// </summary>
  private static UpdateSkillClientCmd Read(UpdateSkillClientCmd obj, ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
    {
      if (num != 1)
      {
        if (obj == null)
          ProtoReader.NoteObject(obj = new UpdateSkillClientCmd(), reader);
        reader.AppendExtensionData((IExtensible) obj);
      }
      else
      {
        if (obj == null)
          ProtoReader.NoteObject(obj = new UpdateSkillClientCmd(), reader);
        SkillInfo skill = obj.skill;
        SubItemToken token = ProtoReader.StartSubItem(reader);
        SkillInfo new_skill = DTOSerializer.Read(skill, reader);
        ProtoReader.EndSubItem(token, reader);
        SkillInfo skillInfo = new_skill;
        if (skillInfo != null)
          obj.skill = skillInfo;
      }
    }
    if (obj == null)
      ProtoReader.NoteObject(obj = new UpdateSkillClientCmd(), reader);
    return obj;
  }
  
  /// <summary>
  /// The list is written as one field-1 sub-message per element, in list order. Both a null list
  /// and an empty list produce no field-1 bytes at all.
  /// </summary>
  private static void Write(RefreshSkillSkillClientCmd obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (RefreshSkillSkillClientCmd))
      TypeModel.ThrowUnexpectedSubtype(typeof (RefreshSkillSkillClientCmd), obj.GetType());
    List<SkillInfo> skills = obj.skills;
    if (skills != null)
    {
      using (List<SkillInfo>.Enumerator enumerator = skills.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          SkillInfo current = enumerator.Current;
          ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
          DTOSerializer.Write(current, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
    }
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }
  
  /// <summary>
  /// Each field-1 record decodes to one SkillInfo that is appended to the list, so list order
  /// follows wire order.
  /// </summary>
  private static RefreshSkillSkillClientCmd Read(RefreshSkillSkillClientCmd obj, ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
    {
      if (num != 1)
      {
        if (obj == null)
          ProtoReader.NoteObject(obj = new RefreshSkillSkillClientCmd(), reader);
        reader.AppendExtensionData((IExtensible) obj);
      }
      else
      {
        if (obj == null)
          ProtoReader.NoteObject(obj = new RefreshSkillSkillClientCmd(), reader);
        List<SkillInfo> skills = obj.skills;
        if (skills == null)
          skills = new List<SkillInfo>();
        // After one item is read, TryReadFieldHeader consumes the next header only if it carries
        // the same field number. This reads a run of adjacent items in one pass. A non-adjacent
        // repeat re-enters this branch from the outer loop.
        int field_number = reader.FieldNumber;
        do
        {
          SubItemToken token = ProtoReader.StartSubItem(reader);
          // Passing null makes each element a fresh SkillInfo rather than a merge into an earlier
          // one.
          SkillInfo new_item = DTOSerializer.Read((SkillInfo) null, reader);
          ProtoReader.EndSubItem(token, reader);
          skills.Add(new_item);
        }
        while (reader.TryReadFieldHeader(field_number));
      }
    }
    if (obj == null)
      ProtoReader.NoteObject(obj = new RefreshSkillSkillClientCmd(), reader);
    return obj;
  }
  
  /// <summary>
  /// Same encoding as UpdateSkillClientCmd: an optional SkillInfo in field 1, followed by extension
  /// data.
  /// </summary>
  private static void Write(AddSkillClientCmd obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (AddSkillClientCmd))
      TypeModel.ThrowUnexpectedSubtype(typeof (AddSkillClientCmd), obj.GetType());
    SkillInfo skill = obj.skill;
    if (skill != null)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem((object) skill, writer);
      DTOSerializer.Write(skill, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }
  
  /// <summary>
  /// Mirrors the UpdateSkillClientCmd reader: field 1 merges into skill, and other fields are kept
  /// as extension data.
  /// </summary>
  private static AddSkillClientCmd Read(AddSkillClientCmd obj, ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
    {
      if (num != 1)
      {
        if (obj == null)
          ProtoReader.NoteObject(obj = new AddSkillClientCmd(), reader);
        reader.AppendExtensionData((IExtensible) obj);
      }
      else
      {
        if (obj == null)
          ProtoReader.NoteObject(obj = new AddSkillClientCmd(), reader);
        SkillInfo skill = obj.skill;
        SubItemToken token = ProtoReader.StartSubItem(reader);
        SkillInfo new_skill = DTOSerializer.Read(skill, reader);
        ProtoReader.EndSubItem(token, reader);
        SkillInfo skillInfo = new_skill;
        if (skillInfo != null)
          obj.skill = skillInfo;
      }
    }
    if (obj == null)
      ProtoReader.NoteObject(obj = new AddSkillClientCmd(), reader);
    return obj;
  }
}
