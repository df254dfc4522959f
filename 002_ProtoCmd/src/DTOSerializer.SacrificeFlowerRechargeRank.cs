/*
 * Converts a set of rank request and response messages to and from the protobuf wire format using
 * protobuf-net reader and writer calls, with a Read overload for every message here and a Write
 * overload for most of them. Writers check for the exact type, emit each field with its number and
 * wire type only when it differs from its default, and then append any preserved unknown fields.
 * List fields become one length-prefixed record per element, built by the element type's own Write
 * overload. Readers loop over field headers until the reader reports 0, create the target object
 * when it is first needed, store known fields and keep unknown ones as extension data, so input
 * with no fields still yields a new object rather than null. List elements are decoded by calling
 * the element's Read with a null instance between StartSubItem and EndSubItem, which confines each
 * nested read to that element's bytes.
 */
using ProtoCmd;
  using pb = global::ProtoBuf;
  using pbc = global::ProtoBuf.Meta;
  using scg = global::System.Collections.Generic;
  
	public sealed partial class DTOSerializer : pb::Meta.TypeModel
  {
    /// <summary>
    /// Builds or fills a ReqSacrificeRankClientCmd from the reader: field 1 goes to begin and field
    /// 2 to end, both as varint uint32. A field seen twice keeps its last value, so begin=3
    /// followed by begin=7 leaves 7. A non-null instance is filled in place, so fields absent from
    /// the input keep their current values.
    /// </summary>
    private static global::ProtoCmd.ReqSacrificeRankClientCmd Read(global::ProtoCmd.ReqSacrificeRankClientCmd instance, pb::ProtoReader source)
    {
      var num = 0;
      // ReadFieldHeader returns 0 at the end of input or at the end of the current sub-item, which
      // is what ends this loop; a positive value is the field number of the next field.
      while((num = source.ReadFieldHeader()) > 0)
      {
        if(num == 1)
        {
          // Creation waits until a field actually arrives, and NoteObject registers the new object
          // with the reader before any field is stored on it. The same guard is repeated in every
          // branch because any field may be the first one.
          if(instance == null)
          {
            var ___1 = new global::ProtoCmd.ReqSacrificeRankClientCmd();
            pb::ProtoReader.NoteObject(___1, source);
            instance = ___1;
          }
          // The value is read as a varint, so header 0x08 (field 1, wire type 0) followed by byte
          // 0x05 sets begin to 5.
          instance.begin = source.ReadUInt32();
        }
        else if(num == 2)
        {
          if(instance == null)
          {
            var ___3 = new global::ProtoCmd.ReqSacrificeRankClientCmd();
            pb::ProtoReader.NoteObject(___3, source);
            instance = ___3;
          }
          instance.end = source.ReadUInt32();
        }
        else
        {
          if(instance == null)
          {
            var ___5 = new global::ProtoCmd.ReqSacrificeRankClientCmd();
            pb::ProtoReader.NoteObject(___5, source);
            instance = ___5;
          }
          // Any other field number is kept, not dropped: AppendExtensionData stores its raw bytes
          // on the instance, and a writer that calls ProtoWriter.AppendExtensionData can emit them
          // again.
          source.AppendExtensionData(instance);
        }
      }
      // Reached when the input held no fields at all, such as an empty payload, so callers always
      // get a non-null object back.
      if(instance == null)
      {
        var ___4 = new global::ProtoCmd.ReqSacrificeRankClientCmd();
        pb::ProtoReader.NoteObject(___4, source);
        instance = ___4;
      }
      return instance;
    }
    
    /// <summary>
    /// Serializes a RspSacrificeRankClientCmd, whose only known field is the data list, written as
    /// field 1.
    /// </summary>
    private static void Write(global::ProtoCmd.RspSacrificeRankClientCmd instance, pb::ProtoWriter dest)
    {
      // Only the exact type is accepted; an instance of a derived class throws instead of being
      // written with just the base fields.
      if(instance.GetType() != typeof(global::ProtoCmd.RspSacrificeRankClientCmd))
        pbc::TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RspSacrificeRankClientCmd), instance.GetType());
      var __i_fld0 = instance.data;
      // A null list writes nothing, and so does an empty one because the loop body never runs; a
      // reader then sees no field 1 at all.
      if(__i_fld0 != null)
      {
        foreach(var __i1 in __i_fld0)
        {
          // Every element gets its own header, 0x0A for field 1 with wire type 2, so three entries
          // produce three separate length-prefixed records rather than one packed block.
          pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.String, dest);
          // StartSubItem opens a length-delimited region for this element and returns a token. The
          // nested Write fills that region, and EndSubItem with the same token closes it, so these
          // calls must stay paired and in this order.
          var ___st3 = pb::ProtoWriter.StartSubItem(__i1, dest);
          Write(__i1, dest);
          pb::ProtoWriter.EndSubItem(___st3, dest);
        }
      }
      // Written after all known fields, so preserved unknown fields follow the known ones in the
      // output.
      pb::ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Reads a RspSacrificeRankClientCmd: field 1 entries are decoded as sub-messages, and every
    /// other field is kept as extension data.
    /// </summary>
    private static global::ProtoCmd.RspSacrificeRankClientCmd Read(global::ProtoCmd.RspSacrificeRankClientCmd instance, pb::ProtoReader source)
    {
      var num = 0;
      while((num = source.ReadFieldHeader()) > 0)
      {
        if(num == 1)
        {
          if(instance == null)
          {
            var ___2 = new global::ProtoCmd.RspSacrificeRankClientCmd();
            pb::ProtoReader.NoteObject(___2, source);
            instance = ___2;
          }
          var __v0 = instance.data;
          if(__v0 == null)
            __v0 = new scg::List<global::ProtoCmd.SacrificeRankData>();
          // fieldNumber holds the field number just read. TryReadFieldHeader only consumes the next
          // header when it carries that same number, so consecutive repeated entries are read in
          // this one loop. A different field ends the loop and goes back to the outer while.
          var fieldNumber = source.FieldNumber;
          do
          {
            var __v1 = __v0;
            var ___st3 = pb::ProtoReader.StartSubItem(source);
            // Passing a null instance makes the element reader create a fresh object for each
            // entry, so entries never merge into one another. StartSubItem limits that nested read
            // to this entry's length prefix, so the nested loop stops at the entry's end.
            var ___0 = Read((global::ProtoCmd.SacrificeRankData)null, source);
            pb::ProtoReader.EndSubItem(___st3, source);
            __v1.Add(___0);
          }while(source.TryReadFieldHeader(fieldNumber));
        }
        else
        {
          if(instance == null)
          {
            var ___1 = new global::ProtoCmd.RspSacrificeRankClientCmd();
            pb::ProtoReader.NoteObject(___1, source);
            instance = ___1;
          }
          // An unknown field between field 1 entries ends the inner do-while. After this branch
          // stores it, the outer loop continues, and a later field 1 starts a new pass over the
          // entries.
          source.AppendExtensionData(instance);
        }
      }
      // An empty input still yields a new response object here, so the result is never null.
      if(instance == null)
      {
        var ___3 = new global::ProtoCmd.RspSacrificeRankClientCmd();
        pb::ProtoReader.NoteObject(___3, source);
        instance = ___3;
      }
      return instance;
    }
    
    /// <summary>
    /// Writes a ReqRankClientCmd as up to two varint fields, begin as field 1 and end as field 2. A
    /// zero value is skipped, so begin=0 and end=20 emit only header 0x10 and byte 0x14, and a
    /// reader then leaves begin at its default.
    /// </summary>
    private static void Write(global::ProtoCmd.ReqRankClientCmd instance, pb::ProtoWriter dest)
    {
      if(instance.GetType() != typeof(global::ProtoCmd.ReqRankClientCmd))
        pbc::TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqRankClientCmd), instance.GetType());
      var __i_fld0 = instance.begin;
      // Comparing against default(uint) means a zero cannot be told apart from a field that was
      // never sent.
      if(__i_fld0 != default(uint))
      {
        pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteUInt32(__i_fld0, dest);
      }
      var __i_fld1 = instance.end;
      if(__i_fld1 != default(uint))
      {
        pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteUInt32(__i_fld1, dest);
      }
      pb::ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Mirrors the writer above: field 1 goes to begin, field 2 to end, anything else is kept as
    /// extension data, and an empty input yields a new default object.
    /// </summary>
    private static global::ProtoCmd.ReqRankClientCmd Read(global::ProtoCmd.ReqRankClientCmd instance, pb::ProtoReader source)
    {
      var num = 0;
      while((num = source.ReadFieldHeader()) > 0)
      {
        if(num == 1)
        {
          if(instance == null)
          {
            var ___1 = new global::ProtoCmd.ReqRankClientCmd();
            pb::ProtoReader.NoteObject(___1, source);
            instance = ___1;
          }
          instance.begin = source.ReadUInt32();
        }
        else if(num == 2)
        {
          if(instance == null)
          {
            var ___3 = new global::ProtoCmd.ReqRankClientCmd();
            pb::ProtoReader.NoteObject(___3, source);
            instance = ___3;
          }
          instance.end = source.ReadUInt32();
        }
        else
        {
          if(instance == null)
          {
            var ___5 = new global::ProtoCmd.ReqRankClientCmd();
            pb::ProtoReader.NoteObject(___5, source);
            instance = ___5;
          }
          source.AppendExtensionData(instance);
        }
      }
      if(instance == null)
      {
        var ___4 = new global::ProtoCmd.ReqRankClientCmd();
        pb::ProtoReader.NoteObject(___4, source);
        instance = ___4;
      }
      return instance;
    }
    
    /// <summary>
    /// Writes a FlowerRankData with five optional fields in field-number order: charid, career,
    /// level and value as varints 1, 3, 4 and 5, and name as the length-prefixed string field 2.
    /// For example, charid=9 and name "ab" produce 0x08 0x09 and then 0x12 0x02 followed by the two
    /// UTF-8 bytes.
    /// </summary>
    private static void Write(global::ProtoCmd.FlowerRankData instance, pb::ProtoWriter dest)
    {
      if(instance.GetType() != typeof(global::ProtoCmd.FlowerRankData))
        pbc::TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.FlowerRankData), instance.GetType());
      var __i_fld0 = instance.charid;
      if(__i_fld0 != default(uint))
      {
        pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteUInt32(__i_fld0, dest);
      }
      var __i_fld1 = instance.name;
      // Null and the empty string are both skipped, so a reader cannot tell them apart; in either
      // case name is not assigned when the message is read.
      if(__i_fld1 != null && __i_fld1 != "")
      {
        pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.String, dest);
        pb::ProtoWriter.WriteString(__i_fld1, dest);
      }
      var __i_fld2 = instance.career;
      if(__i_fld2 != default(uint))
      {
        pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteUInt32(__i_fld2, dest);
      }
      var __i_fld3 = instance.level;
      if(__i_fld3 != default(uint))
      {
        pb::ProtoWriter.WriteFieldHeader(4, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteUInt32(__i_fld3, dest);
      }
      var __i_fld4 = instance.value;
      if(__i_fld4 != default(uint))
      {
        pb::ProtoWriter.WriteFieldHeader(5, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteUInt32(__i_fld4, dest);
      }
      pb::ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Reads FlowerRankData fields 1 to 5 into charid, name, career, level and value; any other
    /// field is kept as extension data.
    /// </summary>
    private static global::ProtoCmd.FlowerRankData Read(global::ProtoCmd.FlowerRankData instance, pb::ProtoReader source)
    {
      var num = 0;
      while((num = source.ReadFieldHeader()) > 0)
      {
        if(num == 1)
        {
          if(instance == null)
          {
            var ___1 = new global::ProtoCmd.FlowerRankData();
            pb::ProtoReader.NoteObject(___1, source);
            instance = ___1;
          }
          instance.charid = source.ReadUInt32();
        }
        else if(num == 2)
        {
          if(instance == null)
          {
            var ___3 = new global::ProtoCmd.FlowerRankData();
            pb::ProtoReader.NoteObject(___3, source);
            instance = ___3;
          }
          // Because of the null check, name is only overwritten when the reader returns a string;
          // otherwise the value already on the instance stays.
          var ___2 = source.ReadString();
          if(___2 != null)
            instance.name = ___2;
        }
        else if(num == 3)
        {
          if(instance == null)
          {
            var ___5 = new global::ProtoCmd.FlowerRankData();
            pb::ProtoReader.NoteObject(___5, source);
            instance = ___5;
          }
          instance.career = source.ReadUInt32();
        }
        else if(num == 4)
        {
          if(instance == null)
          {
            var ___7 = new global::ProtoCmd.FlowerRankData();
            pb::ProtoReader.NoteObject(___7, source);
            instance = ___7;
          }
          instance.level = source.ReadUInt32();
        }
        else if(num == 5)
        {
          if(instance == null)
          {
            var ___9 = new global::ProtoCmd.FlowerRankData();
            pb::ProtoReader.NoteObject(___9, source);
            instance = ___9;
          }
          instance.value = source.ReadUInt32();
        }
        else
        {
          if(instance == null)
          {
            var ___11 = new global::ProtoCmd.FlowerRankData();
            pb::ProtoReader.NoteObject(___11, source);
            instance = ___11;
          }
          source.AppendExtensionData(instance);
        }
      }
      if(instance == null)
      {
        var ___10 = new global::ProtoCmd.FlowerRankData();
        pb::ProtoReader.NoteObject(___10, source);
        instance = ___10;
      }
      return instance;
    }
    
    /// <summary>
    /// Writes a RspFlowerRankClientCmd: begin as varint field 1 when it is nonzero, then each data
    /// entry as its own length-prefixed field 2, built by the FlowerRankData writer above.
    /// </summary>
    private static void Write(global::ProtoCmd.RspFlowerRankClientCmd instance, pb::ProtoWriter dest)
    {
      if(instance.GetType() != typeof(global::ProtoCmd.RspFlowerRankClientCmd))
        pbc::TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RspFlowerRankClientCmd), instance.GetType());
      var __i_fld0 = instance.begin;
      if(__i_fld0 != default(uint))
      {
        pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteUInt32(__i_fld0, dest);
      }
      var __i_fld1 = instance.data;
      // A null or empty data list emits no field 2, so the reader decodes no entries from this
      // message.
      if(__i_fld1 != null)
      {
        foreach(var __i1 in __i_fld1)
        {
          pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.String, dest);
          var ___st3 = pb::ProtoWriter.StartSubItem(__i1, dest);
          Write(__i1, dest);
          pb::ProtoWriter.EndSubItem(___st3, dest);
        }
      }
      pb::ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Reads a RspFlowerRankClientCmd. Fields 1 and 2 may arrive in any order, since each header is
    /// dispatched on its own number.
    /// </summary>
    private static global::ProtoCmd.RspFlowerRankClientCmd Read(global::ProtoCmd.RspFlowerRankClientCmd instance, pb::ProtoReader source)
    {
      var num = 0;
      while((num = source.ReadFieldHeader()) > 0)
      {
        if(num == 1)
        {
          if(instance == null)
          {
            var ___2 = new global::ProtoCmd.RspFlowerRankClientCmd();
            pb::ProtoReader.NoteObject(___2, source);
            instance = ___2;
          }
          instance.begin = source.ReadUInt32();
        }
        else if(num == 2)
        {
          if(instance == null)
          {
            var ___3 = new global::ProtoCmd.RspFlowerRankClientCmd();
            pb::ProtoReader.NoteObject(___3, source);
            instance = ___3;
          }
          var __v0 = instance.data;
          if(__v0 == null)
            __v0 = new scg::List<global::ProtoCmd.FlowerRankData>();
          // For example, headers 2, 2, 1 decode two FlowerRankData entries in this do-while.
          // TryReadFieldHeader then declines field 1, and the outer loop reads it into begin.
          var fieldNumber = source.FieldNumber;
          do
          {
            var __v1 = __v0;
            var ___st3 = pb::ProtoReader.StartSubItem(source);
            // Each entry is read with a null instance, so the FlowerRankData reader creates a
            // separate object per entry, and its field loop ends at the entry boundary set by
            // StartSubItem.
            var ___4 = Read((global::ProtoCmd.FlowerRankData)null, source);
            pb::ProtoReader.EndSubItem(___st3, source);
            __v1.Add(___4);
          }while(source.TryReadFieldHeader(fieldNumber));
        }
        else
        {
          if(instance == null)
          {
            var ___6 = new global::ProtoCmd.RspFlowerRankClientCmd();
            pb::ProtoReader.NoteObject(___6, source);
            instance = ___6;
          }
          source.AppendExtensionData(instance);
        }
      }
      if(instance == null)
      {
        var ___5 = new global::ProtoCmd.RspFlowerRankClientCmd();
        pb::ProtoReader.NoteObject(___5, source);
        instance = ___5;
      }
      return instance;
    }
    
    /// <summary>
    /// Writes a ReqRankDataClientCmd: the rank type as field 1, then begin and end as varint fields
    /// 2 and 3, each left out when it holds its default.
    /// </summary>
    private static void Write(global::ProtoCmd.ReqRankDataClientCmd instance, pb::ProtoWriter dest)
    {
      if(instance.GetType() != typeof(global::ProtoCmd.ReqRankDataClientCmd))
        pbc::TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqRankDataClientCmd), instance.GetType());
      var __i_fld0 = instance.type;
      // The enum's default value is never written, so a reader that sees no field 1 leaves type at
      // that default.
      if(__i_fld0 != default(global::ProtoCmd.RankType))
      {
        pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
        // Each known member maps to a fixed wire number written as int32; for example,
        // RankType_WingLevel is sent as 8. The mapping uses literal numbers rather than the enum's
        // underlying values, so the numbers here and in the reader's switch must be kept in step.
        switch(__i_fld0)
        {
        case global::ProtoCmd.RankType.RankType_None:
          pb::ProtoWriter.WriteInt32(0, dest);
          break;
        case global::ProtoCmd.RankType.RankType_Battle:
          pb::ProtoWriter.WriteInt32(1, dest);
          break;
        case global::ProtoCmd.RankType.RankType_PvP:
          pb::ProtoWriter.WriteInt32(2, dest);
          break;
        case global::ProtoCmd.RankType.RankType_EndlessTower:
          pb::ProtoWriter.WriteInt32(3, dest);
          break;
        case global::ProtoCmd.RankType.RankType_LocalEndlessTower:
          pb::ProtoWriter.WriteInt32(4, dest);
          break;
        case global::ProtoCmd.RankType.RankType_DailyRecharge:
          pb::ProtoWriter.WriteInt32(5, dest);
          break;
        case global::ProtoCmd.RankType.RankType_DailyConsume:
          pb::ProtoWriter.WriteInt32(6, dest);
          break;
        case global::ProtoCmd.RankType.RankType_WeekRecharge:
          pb::ProtoWriter.WriteInt32(7, dest);
          break;
        case global::ProtoCmd.RankType.RankType_WingLevel:
          pb::ProtoWriter.WriteInt32(8, dest);
          break;
        case global::ProtoCmd.RankType.RankType_OrangeEdge:
          pb::ProtoWriter.WriteInt32(9, dest);
          break;
        case global::ProtoCmd.RankType.RankType_BlessDiamond:
          pb::ProtoWriter.WriteInt32(10, dest);
          break;
        case global::ProtoCmd.RankType.RankType_Belief:
          pb::ProtoWriter.WriteInt32(11, dest);
          break;
        case global::ProtoCmd.RankType.RankType_AresLevel:
          pb::ProtoWriter.WriteInt32(12, dest);
          break;
        // A value outside the thirteen listed members, such as one produced by casting an
        // arbitrary int, goes to ThrowEnumException instead of being written as a number.
        default:
          pb::ProtoWriter.ThrowEnumException(dest, __i_fld0);
          break;
        }
      }
      var __i_fld1 = instance.begin;
      if(__i_fld1 != default(uint))
      {
        pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteUInt32(__i_fld1, dest);
      }
      var __i_fld2 = instance.end;
      if(__i_fld2 != default(uint))
      {
        pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteUInt32(__i_fld2, dest);
      }
      pb::ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Reads a ReqRankDataClientCmd: field 1 is decoded as a RankType, fields 2 and 3 as begin and
    /// end, and any other field is kept as extension data.
    /// </summary>
    private static global::ProtoCmd.ReqRankDataClientCmd Read(global::ProtoCmd.ReqRankDataClientCmd instance, pb::ProtoReader source)
    {
      var num = 0;
      while((num = source.ReadFieldHeader()) > 0)
      {
        if(num == 1)
        {
          if(instance == null)
          {
            var ___3 = new global::ProtoCmd.ReqRankDataClientCmd();
            pb::ProtoReader.NoteObject(___3, source);
            instance = ___3;
          }
          // The wire value is read as int32 and mapped through an explicit switch, so wire value 3
          // becomes RankType_EndlessTower whatever integer that member has in code.
          var ___2 = source.ReadInt32();
          global::ProtoCmd.RankType __i0;
          switch(___2)
          {
          case 0:
            __i0 = global::ProtoCmd.RankType.RankType_None;
            break;
          case 1:
            __i0 = global::ProtoCmd.RankType.RankType_Battle;
            break;
          case 2:
            __i0 = global::ProtoCmd.RankType.RankType_PvP;
            break;
          case 3:
            __i0 = global::ProtoCmd.RankType.RankType_EndlessTower;
            break;
          case 4:
            __i0 = global::ProtoCmd.RankType.RankType_LocalEndlessTower;
            break;
          case 5:
            __i0 = global::ProtoCmd.RankType.RankType_DailyRecharge;
            break;
          case 6:
            __i0 = global::ProtoCmd.RankType.RankType_DailyConsume;
            break;
          case 7:
            __i0 = global::ProtoCmd.RankType.RankType_WeekRecharge;
            break;
          case 8:
            __i0 = global::ProtoCmd.RankType.RankType_WingLevel;
            break;
          case 9:
            __i0 = global::ProtoCmd.RankType.RankType_OrangeEdge;
            break;
          case 10:
            __i0 = global::ProtoCmd.RankType.RankType_BlessDiamond;
            break;
          case 11:
            __i0 = global::ProtoCmd.RankType.RankType_Belief;
            break;
          case 12:
            __i0 = global::ProtoCmd.RankType.RankType_AresLevel;
            break;
          // Numbers outside 0 to 12, such as 13 or -1, are passed to ThrowEnumException instead of
          // being mapped.
          default:
            source.ThrowEnumException(typeof(global::ProtoCmd.RankType), ___2);
            // This assignment satisfies C# definite assignment, because the compiler does not
            // treat the call above as ending the branch.
            __i0 = default(global::ProtoCmd.RankType);
            break;
          }
          instance.type = __i0;
        }
        else if(num == 2)
        {
          if(instance == null)
          {
            var ___5 = new global::ProtoCmd.ReqRankDataClientCmd();
            pb::ProtoReader.NoteObject(___5, source);
            instance = ___5;
          }
          instance.begin = source.ReadUInt32();
        }
        else if(num == 3)
        {
          if(instance == null)
          {
            var ___7 = new global::ProtoCmd.ReqRankDataClientCmd();
            pb::ProtoReader.NoteObject(___7, source);
            instance = ___7;
          }
          instance.end = source.ReadUInt32();
        }
        else
        {
          if(instance == null)
          {
            var ___9 = new global::ProtoCmd.ReqRankDataClientCmd();
            pb::ProtoReader.NoteObject(___9, source);
            instance = ___9;
          }
          source.AppendExtensionData(instance);
        }
      }
      if(instance == null)
      {
        var ___8 = new global::ProtoCmd.ReqRankDataClientCmd();
        pb::ProtoReader.NoteObject(___8, source);
        instance = ___8;
      }
      return instance;
    }
    
    /// <summary>
    /// Writes a RechargeOrConsumeData: value as field 1 and last_week_value as field 2, both
    /// varints, then name as string field 3. Zero numbers and null or empty names are left out.
    /// </summary>
    private static void Write(global::ProtoCmd.RechargeOrConsumeData instance, pb::ProtoWriter dest)
    {
      if(instance.GetType() != typeof(global::ProtoCmd.RechargeOrConsumeData))
        pbc::TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RechargeOrConsumeData), instance.GetType());
      var __i_fld0 = instance.value;
      if(__i_fld0 != default(uint))
      {
        pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteUInt32(__i_fld0, dest);
      }
      var __i_fld1 = instance.last_week_value;
      if(__i_fld1 != default(uint))
      {
        pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteUInt32(__i_fld1, dest);
      }
      var __i_fld2 = instance.name;
      if(__i_fld2 != null && __i_fld2 != "")
      {
        pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.String, dest);
        pb::ProtoWriter.WriteString(__i_fld2, dest);
      }
      pb::ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Reads RechargeOrConsumeData fields 1 to 3. A name is only stored when the reader returns a
    /// non-null string, and any other field is kept as extension data.
    /// </summary>
    private static global::ProtoCmd.RechargeOrConsumeData Read(global::ProtoCmd.RechargeOrConsumeData instance, pb::ProtoReader source)
    {
      var num = 0;
      while((num = source.ReadFieldHeader()) > 0)
      {
        if(num == 1)
        {
          if(instance == null)
          {
            var ___1 = new global::ProtoCmd.RechargeOrConsumeData();
            pb::ProtoReader.NoteObject(___1, source);
            instance = ___1;
          }
          instance.value = source.ReadUInt32();
        }
        else if(num == 2)
        {
          if(instance == null)
          {
            var ___3 = new global::ProtoCmd.RechargeOrConsumeData();
            pb::ProtoReader.NoteObject(___3, source);
            instance = ___3;
          }
          instance.last_week_value = source.ReadUInt32();
        }
        else if(num == 3)
        {
          if(instance == null)
          {
            var ___5 = new global::ProtoCmd.RechargeOrConsumeData();
            pb::ProtoReader.NoteObject(___5, source);
            instance = ___5;
          }
          var ___4 = source.ReadString();
          if(___4 != null)
            instance.name = ___4;
        }
        else
        {
          if(instance == null)
          {
            var ___7 = new global::ProtoCmd.RechargeOrConsumeData();
            pb::ProtoReader.NoteObject(___7, source);
            instance = ___7;
          }
          source.AppendExtensionData(instance);
        }
      }
      if(instance == null)
      {
        var ___6 = new global::ProtoCmd.RechargeOrConsumeData();
        pb::ProtoReader.NoteObject(___6, source);
        instance = ___6;
      }
      return instance;
    }
    
    /// <summary>
    /// Writes a RspRechargeOrConsumeClientCmd: type, rank and weekCharge as varint fields 1 to 3,
    /// each skipped when zero, followed by one length-prefixed field 4 per data entry. Here type is
    /// a plain uint written directly, not mapped through the RankType switch used for
    /// ReqRankDataClientCmd.
    /// </summary>
    private static void Write(global::ProtoCmd.RspRechargeOrConsumeClientCmd instance, pb::ProtoWriter dest)
    {
      if(instance.GetType() != typeof(global::ProtoCmd.RspRechargeOrConsumeClientCmd))
        pbc::TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RspRechargeOrConsumeClientCmd), instance.GetType());
      var __i_fld0 = instance.type;
      if(__i_fld0 != default(uint))
      {
        pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteUInt32(__i_fld0, dest);
      }
      var __i_fld1 = instance.rank;
      if(__i_fld1 != default(uint))
      {
        pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteUInt32(__i_fld1, dest);
      }
      var __i_fld2 = instance.weekCharge;
      if(__i_fld2 != default(uint))
      {
        pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteUInt32(__i_fld2, dest);
      }
      // With two entries and all three scalars at zero, the output is just two field 4 records,
      // each starting with header 0x22 followed by the entry's length and bytes.
      var __i_fld3 = instance.data;
      if(__i_fld3 != null)
      {
        foreach(var __i1 in __i_fld3)
        {
          pb::ProtoWriter.WriteFieldHeader(4, pb::WireType.String, dest);
          var ___st3 = pb::ProtoWriter.StartSubItem(__i1, dest);
          Write(__i1, dest);
          pb::ProtoWriter.EndSubItem(___st3, dest);
        }
      }
      pb::ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Reads a RspRechargeOrConsumeClientCmd: fields 1 to 3 are plain uint32 values, and field 4
    /// entries are decoded as RechargeOrConsumeData sub-messages.
    /// </summary>
    private static global::ProtoCmd.RspRechargeOrConsumeClientCmd Read(global::ProtoCmd.RspRechargeOrConsumeClientCmd instance, pb::ProtoReader source)
    {
      var num = 0;
      while((num = source.ReadFieldHeader()) > 0)
      {
        if(num == 1)
        {
          if(instance == null)
          {
            var ___2 = new global::ProtoCmd.RspRechargeOrConsumeClientCmd();
            pb::ProtoReader.NoteObject(___2, source);
            instance = ___2;
          }
          // The value is read as a raw uint32 with no enum check, so any number, such as 99, is
          // accepted as it is.
          instance.type = source.ReadUInt32();
        }
        else if(num == 2)
        {
          if(instance == null)
          {
            var ___3 = new global::ProtoCmd.RspRechargeOrConsumeClientCmd();
            pb::ProtoReader.NoteObject(___3, source);
            instance = ___3;
          }
          instance.rank = source.ReadUInt32();
        }
        else if(num == 3)
        {
          if(instance == null)
          {
            var ___4 = new global::ProtoCmd.RspRechargeOrConsumeClientCmd();
            pb::ProtoReader.NoteObject(___4, source);
            instance = ___4;
          }
          instance.weekCharge = source.ReadUInt32();
        }
        else if(num == 4)
        {
          if(instance == null)
          {
            var ___5 = new global::ProtoCmd.RspRechargeOrConsumeClientCmd();
            pb::ProtoReader.NoteObject(___5, source);
            instance = ___5;
          }
          var __v2 = instance.data;
          if(__v2 == null)
            __v2 = new scg::List<global::ProtoCmd.RechargeOrConsumeData>();
          // Field 4 entries need not be contiguous. If field 3 sits between two of them, this loop
          // ends, the outer loop reads field 3, and the next field 4 re-enters this branch.
          var fieldNumber = source.FieldNumber;
          do
          {
            var __v3 = __v2;
            var ___st3 = pb::ProtoReader.StartSubItem(source);
            // Each entry is built fresh by the RechargeOrConsumeData reader, which returns a
            // default object even for an entry with no fields, so every length-prefixed record
            // produces exactly one Add.
            var ___6 = Read((global::ProtoCmd.RechargeOrConsumeData)null, source);
            pb::ProtoReader.EndSubItem(___st3, source);
            __v3.Add(___6);
          }while(source.TryReadFieldHeader(fieldNumber));
        }
        else
        {
          if(instance == null)
          {
            var ___7 = new global::ProtoCmd.RspRechargeOrConsumeClientCmd();
            pb::ProtoReader.NoteObject(___7, source);
            instance = ___7;
          }
          source.AppendExtensionData(instance);
        }
      }
      // Input with no fields, or only empty list records, still produces a new response object
      // here, never null.
      if(instance == null)
      {
        var ___8 = new global::ProtoCmd.RspRechargeOrConsumeClientCmd();
        pb::ProtoReader.NoteObject(___8, source);
        instance = ___8;
      }
      return instance;
    }
    
  }
