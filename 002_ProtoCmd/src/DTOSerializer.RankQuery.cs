/*
 * Converts the monster-sync, player-data, ready-notification and rank-query messages to and from
 * the protobuf wire format using protobuf-net's ProtoReader and ProtoWriter. The static Write and
 * Read overloads are chosen by the static type of the instance argument. Each Write emits the
 * known fields in ascending field-number order and then replays any unknown fields stored on the
 * instance. Each Read loops over field headers until the current message or sub-item ends, so the
 * same Read serves both a root message and a nested one. PlayerRankBase is the shared nested
 * record: RepeatedPlayer and RspQueryTopCmd carry lists of it, RspQuerySelfCmd carries one, and
 * their Read and Write methods recurse into its overloads between StartSubItem and EndSubItem.
 */
using global::System;
using global::System.Diagnostics;
using global::ProtoBuf;
using global::System.Collections.Generic;
using global::ProtoBuf.Meta;

public sealed partial class DTOSerializer : TypeModel {

    /// <summary>
    /// Reads fields until ReadFieldHeader returns 0, which happens at the end of the message or of
    /// the enclosing sub-item. A null instance is created only when the first field arrives, and
    /// NoteObject registers it with the reader immediately after construction, before any field is
    /// filled in. If no field arrives, the object is created after the loop, so the result is never
    /// null. Passing an existing instance merges the read fields into it.
    /// </summary>
    private static global::ProtoCmd.SyncTriggerMonsterClientCmd Read(global::ProtoCmd.SyncTriggerMonsterClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
          // Field 1 is a varint. For example, id 300 arrives as header byte 0x08 followed by 0xAC
          // 0x02 and is stored as 300. A second field-1 entry overwrites the first.
          case 1:
              {
                if(instance==null)
                {
                  instance = new global::ProtoCmd.SyncTriggerMonsterClientCmd();
                  ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
              instance.id = source.ReadUInt32();
              break;
            }
          // Unknown field numbers are copied into the instance's extension data instead of being
          // dropped, so Write can emit them again on a round trip. The cast requires the message
          // type to implement IExtensible.
          default:
              {
                if(instance==null)
                {
                  instance = new global::ProtoCmd.SyncTriggerMonsterClientCmd();
                  ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
              source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
              break;
            }
        }
      // An empty body, or a sub-item of length 0, still yields a new instance here.
      if(instance==null)
      {
        instance = new global::ProtoCmd.SyncTriggerMonsterClientCmd();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// The exact-type check throws for a subclass instance, because only the fields declared on
    /// SyncShowMonsterClientCmd are written below.
    /// </summary>
    private static void Write(global::ProtoCmd.SyncShowMonsterClientCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType()!=typeof(global::ProtoCmd.SyncShowMonsterClientCmd))
          TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.SyncShowMonsterClientCmd), ((object) instance).GetType());
      uint val;
      val = instance.id;
      // A zero id is not written at all. A reader then leaves id at whatever the instance already
      // holds, so zero and absent look the same on the wire.
      if (val != default(uint))
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val, dest);
      }
      // Unknown fields kept by Read are written after the known ones, so they survive a
      // read-then-write pass.
      ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }
    
    /// <summary>
    /// Uses the same loop as the SyncTriggerMonsterClientCmd reader: lazy creation with NoteObject,
    /// field 1 read as a uint, and every other field kept as extension data.
    /// </summary>
    private static global::ProtoCmd.SyncShowMonsterClientCmd Read(global::ProtoCmd.SyncShowMonsterClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
          case 1:
              {
                if(instance==null)
                {
                  instance = new global::ProtoCmd.SyncShowMonsterClientCmd();
                  ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
              instance.id = source.ReadUInt32();
              break;
            }
          default:
              {
                if(instance==null)
                {
                  instance = new global::ProtoCmd.SyncShowMonsterClientCmd();
                  ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
              source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
              break;
            }
        }
      if(instance==null)
      {
        instance = new global::ProtoCmd.SyncShowMonsterClientCmd();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Same shape as the SyncShowMonsterClientCmd writer: the exact-type check, id skipped when
    /// zero, then extension data.
    /// </summary>
    private static void Write(global::ProtoCmd.SendPlayerDataFinishClientCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType()!=typeof(global::ProtoCmd.SendPlayerDataFinishClientCmd))
          TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.SendPlayerDataFinishClientCmd), ((object) instance).GetType());
      uint val;
      val = instance.id;
      if (val != default(uint))
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val, dest);
      }
      ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }
    
    /// <summary>
    /// Field 1 becomes id and all other fields go to extension data; an empty body still returns a
    /// new instance.
    /// </summary>
    private static global::ProtoCmd.SendPlayerDataFinishClientCmd Read(global::ProtoCmd.SendPlayerDataFinishClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
          case 1:
              {
                if(instance==null)
                {
                  instance = new global::ProtoCmd.SendPlayerDataFinishClientCmd();
                  ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
              instance.id = source.ReadUInt32();
              break;
            }
          default:
              {
                if(instance==null)
                {
                  instance = new global::ProtoCmd.SendPlayerDataFinishClientCmd();
                  ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
              source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
              break;
            }
        }
      if(instance==null)
      {
        instance = new global::ProtoCmd.SendPlayerDataFinishClientCmd();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// This message has no declared fields, so only extension data is written. An instance without
    /// any writes an empty body.
    /// </summary>
    private static void Write(global::ProtoCmd.SendLoadedSceneClientCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType()!=typeof(global::ProtoCmd.SendLoadedSceneClientCmd))
          TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.SendLoadedSceneClientCmd), ((object) instance).GetType());
      ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }
    
    /// <summary>
    /// Every field number falls into default, so every received field ends up as extension data.
    /// </summary>
    private static global::ProtoCmd.SendLoadedSceneClientCmd Read(global::ProtoCmd.SendLoadedSceneClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
          default:
              {
                if(instance==null)
                {
                  instance = new global::ProtoCmd.SendLoadedSceneClientCmd();
                  ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
              source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
              break;
            }
        }
      if(instance==null)
      {
        instance = new global::ProtoCmd.SendLoadedSceneClientCmd();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// No declared fields: after the type check, only stored extension data is written.
    /// </summary>
    private static void Write(global::ProtoCmd.SendReadyClientCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType()!=typeof(global::ProtoCmd.SendReadyClientCmd))
          TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.SendReadyClientCmd), ((object) instance).GetType());
      ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }
    
    /// <summary>
    /// As with SendLoadedSceneClientCmd, all incoming fields are kept as extension data and the
    /// result is never null.
    /// </summary>
    private static global::ProtoCmd.SendReadyClientCmd Read(global::ProtoCmd.SendReadyClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
          default:
              {
                if(instance==null)
                {
                  instance = new global::ProtoCmd.SendReadyClientCmd();
                  ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
              source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
              break;
            }
        }
      if(instance==null)
      {
        instance = new global::ProtoCmd.SendReadyClientCmd();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// charid and rank are written even when zero, unlike the later uint fields, so a serialized
    /// PlayerRankBase always starts with field 1 and field 2 headers.
    /// </summary>
    private static void Write(global::ProtoCmd.PlayerRankBase instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType()!=typeof(global::ProtoCmd.PlayerRankBase))
          TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.PlayerRankBase), ((object) instance).GetType());
      uint val;
      val = instance.charid;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteUInt32(val, dest);
      val = instance.rank;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteUInt32(val, dest);
      // highest, role, level, fight and score are each skipped when zero, so a record with only
      // charid 7 and rank 1 encodes as 08 07 10 01.
      val = instance.highest;
      if (val != default(uint))
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val, dest);
      }
      {
            byte[] val2;
            val2 = instance.name;
            // A null name writes nothing. An empty array still writes header 0x22, for field 4
            // with the length-delimited wire type, followed by length 0.
            if (val2 != null)
            {
              ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
              ProtoWriter.WriteBytes(val2, dest);
            }
      }
      val = instance.role;
      if (val != default(uint))
      {
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val, dest);
      }
      val = instance.level;
      if (val != default(uint))
      {
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val, dest);
      }
      val = instance.fight;
      if (val != default(uint))
      {
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val, dest);
      }
      val = instance.score;
      if (val != default(uint))
      {
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val, dest);
      }
      {
        global::ProtoCmd.AIStateType val3;
        val3 = instance.state;
        // The enum's default value is not written. Other values are mapped to explicit wire
        // numbers 0 to 2 rather than cast, so the wire numbers do not follow the enum's underlying
        // values.
        if (val3 != default(global::ProtoCmd.AIStateType))
        {
          ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
          switch (val3)
          {
            case ProtoCmd.AIStateType.AIState_None:
              ProtoWriter.WriteInt32(0, dest);
              break;
            case ProtoCmd.AIStateType.AIState_Querying:
              ProtoWriter.WriteInt32(1, dest);
              break;
            case ProtoCmd.AIStateType.AIState_Fighting:
              ProtoWriter.WriteInt32(2, dest);
              break;
            // A value outside the three named members, such as one cast from an arbitrary integer,
            // throws instead of writing an unlisted number.
            default:
              ProtoWriter.ThrowEnumException(dest, ((global::ProtoCmd.AIStateType) val3));
              break;
          }
        }
      }
      {
            // guildname goes out as field 10 with header byte 0x52, and is omitted when null.
            byte[] val4;
            val4 = instance.guildname;
            if (val4 != null)
            {
              ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
              ProtoWriter.WriteBytes(val4, dest);
            }
      }
      ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }
    
    /// <summary>
    /// Reads fields 1 to 10 in whatever order the wire gives them. An absent field keeps the value
    /// the instance already has. RspQuerySelfCmd passes its existing player here, so fields from a
    /// repeated entry merge into that object.
    /// </summary>
    private static global::ProtoCmd.PlayerRankBase Read(global::ProtoCmd.PlayerRankBase instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
          case 1:
              {
                if(instance==null)
                {
                  instance = new global::ProtoCmd.PlayerRankBase();
                  ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
              instance.charid = source.ReadUInt32();
              break;
            }
          case 2:
              {
                if(instance==null)
                {
                  instance = new global::ProtoCmd.PlayerRankBase();
                  ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
              instance.rank = source.ReadUInt32();
              break;
            }
          case 3:
              {
                if(instance==null)
                {
                  instance = new global::ProtoCmd.PlayerRankBase();
                  ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
              instance.highest = source.ReadUInt32();
              break;
            }
          case 4:
              {
                if(instance==null)
                {
                  instance = new global::ProtoCmd.PlayerRankBase();
                  ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
              byte[] name;
              // AppendBytes adds the received bytes after any bytes the instance already holds. A
              // name sent as two field-4 entries therefore ends up concatenated, while a single
              // entry on an instance without a name gives just those bytes.
              name = ProtoBuf.ProtoReader.AppendBytes(instance.name, source);
              if (name != null) instance.name = name;
              break;
            }
          case 5:
              {
                if(instance==null)
                {
                  instance = new global::ProtoCmd.PlayerRankBase();
                  ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
              instance.role = source.ReadUInt32();
              break;
            }
          case 6:
              {
                if(instance==null)
                {
                  instance = new global::ProtoCmd.PlayerRankBase();
                  ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
              instance.level = source.ReadUInt32();
              break;
            }
          case 7:
              {
                if(instance==null)
                {
                  instance = new global::ProtoCmd.PlayerRankBase();
                  ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
              instance.fight = source.ReadUInt32();
              break;
            }
          case 8:
              {
                if(instance==null)
                {
                  instance = new global::ProtoCmd.PlayerRankBase();
                  ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
              instance.score = source.ReadUInt32();
              break;
            }
          case 9:
              {
                if(instance==null)
                {
                  instance = new global::ProtoCmd.PlayerRankBase();
                  ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
              global::ProtoCmd.AIStateType state;
              int wireValue;
              // The wire number is read as a signed int and mapped back through the same table
              // Write uses: 0, 1 and 2 give None, Querying and Fighting.
              wireValue = source.ReadInt32();
              switch(wireValue)
              {
                case 0:
                  state = ProtoCmd.AIStateType.AIState_None;
                  break;
                case 1:
                  state = ProtoCmd.AIStateType.AIState_Querying;
                  break;
                case 2:
                  state = ProtoCmd.AIStateType.AIState_Fighting;
                  break;
                // A wire number outside 0 to 2 throws. The following assignment only gives state a
                // definite value for the compiler.
                default:
                  source.ThrowEnumException(typeof(global::ProtoCmd.AIStateType), wireValue);
                  state = default(global::ProtoCmd.AIStateType);
                  break;
              }
              instance.state = state;
              break;
            }
          case 10:
              {
                if(instance==null)
                {
                  instance = new global::ProtoCmd.PlayerRankBase();
                  ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
              byte[] guildname;
              // Field 10 is accumulated into guildname the same way name is for field 4.
              guildname = ProtoBuf.ProtoReader.AppendBytes(instance.guildname, source);
              if (guildname != null) instance.guildname = guildname;
              break;
            }
          default:
              {
                if(instance==null)
                {
                  instance = new global::ProtoCmd.PlayerRankBase();
                  ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
              // Unknown fields inside a player record are kept on that record, so they are written
              // back when the record is nested again.
              source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
              break;
            }
        }
      if(instance==null)
      {
        instance = new global::ProtoCmd.PlayerRankBase();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Each list element is written as its own length-delimited field-1 entry, not packed. A list
    /// of three players gives three field-1 headers in list order, and a null list writes nothing.
    /// </summary>
    private static void Write(global::ProtoCmd.RepeatedPlayer instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType()!=typeof(global::ProtoCmd.RepeatedPlayer))
          TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RepeatedPlayer), ((object) instance).GetType());
              {
      global::System.Collections.Generic.List<global::ProtoCmd.PlayerRankBase> val=instance.players;
        if(val!=null)
          foreach(global::ProtoCmd.PlayerRankBase subItem in val) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            // StartSubItem reserves room for the length prefix and EndSubItem fills it in once the
            // nested Write has finished, so the token must go back to the same writer after the
            // nested call.
            SubItemToken token = ProtoWriter.StartSubItem(subItem, dest);
            Write(subItem, dest);
            ProtoWriter.EndSubItem(token, dest);
          }
      }
      ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }
    
    /// <summary>
    /// Field 1 entries are collected into the players list, and other fields go to extension data.
    /// </summary>
    private static global::ProtoCmd.RepeatedPlayer Read(global::ProtoCmd.RepeatedPlayer instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
          case 1:
              {
                if(instance==null)
                {
                  instance = new global::ProtoCmd.RepeatedPlayer();
                  ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
              global::System.Collections.Generic.List<global::ProtoCmd.PlayerRankBase> val = instance.players;
                if(val==null)
                  val = new global::System.Collections.Generic.List<global::ProtoCmd.PlayerRankBase>();
                // The field number is captured so the loop below can take further field-1 entries
                // without returning to the outer switch.
                var fieldNumber = source.FieldNumber;
                do
                {
                  // Each element is read with a null instance, so every entry produces a separate
                  // PlayerRankBase. StartSubItem limits the nested header loop to that element's
                  // length.
                  SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                  // TryReadFieldHeader below consumes the next header only when it carries the
                  // same field number, so three adjacent field-1 entries are read in one pass. A
                  // different header is left for the outer ReadFieldHeader.
                  global::ProtoCmd.PlayerRankBase item = Read((global::ProtoCmd.PlayerRankBase)null, source);
                  ProtoBuf.ProtoReader.EndSubItem(token, source);
                  val.Add(item);
                } while (source.TryReadFieldHeader(fieldNumber));
                break;
            }
          default:
              {
                if(instance==null)
                {
                  instance = new global::ProtoCmd.RepeatedPlayer();
                  ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
              source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
              break;
            }
        }
      if(instance==null)
      {
        instance = new global::ProtoCmd.RepeatedPlayer();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// start and end are always written, even when zero. For example, start 0 and end 9 encode as
    /// 08 00 10 09.
    /// </summary>
    private static void Write(global::ProtoCmd.ReqQueryTopCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType()!=typeof(global::ProtoCmd.ReqQueryTopCmd))
          TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqQueryTopCmd), ((object) instance).GetType());
      uint val;
              {
        val = instance.start;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val, dest);
      }
              {
        val = instance.end;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val, dest);
      }
      ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }
    
    /// <summary>
    /// start and end are stored exactly as read, with no check between them. A missing field leaves
    /// its member as the instance had it.
    /// </summary>
    private static global::ProtoCmd.ReqQueryTopCmd Read(global::ProtoCmd.ReqQueryTopCmd instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
          case 1:
              {
                if(instance==null)
                {
                  instance = new global::ProtoCmd.ReqQueryTopCmd();
                  ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
              instance.start = source.ReadUInt32();
              break;
            }
          case 2:
              {
                if(instance==null)
                {
                  instance = new global::ProtoCmd.ReqQueryTopCmd();
                  ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
              instance.end = source.ReadUInt32();
              break;
            }
          default:
              {
                if(instance==null)
                {
                  instance = new global::ProtoCmd.ReqQueryTopCmd();
                  ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
              source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
              break;
            }
        }
      if(instance==null)
      {
        instance = new global::ProtoCmd.ReqQueryTopCmd();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Written like RepeatedPlayer: one length-prefixed field-1 sub-item per list element, followed
    /// by extension data.
    /// </summary>
    private static void Write(global::ProtoCmd.RspQueryTopCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType()!=typeof(global::ProtoCmd.RspQueryTopCmd))
          TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RspQueryTopCmd), ((object) instance).GetType());
              {
      global::System.Collections.Generic.List<global::ProtoCmd.PlayerRankBase> val=instance.players;
        if(val!=null)
          foreach(global::ProtoCmd.PlayerRankBase subItem in val) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(subItem, dest);
            Write(subItem, dest);
            ProtoWriter.EndSubItem(token, dest);
          }
      }
      ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }
    
    /// <summary>
    /// Adjacent field-1 entries are read in one do-loop, each into a new PlayerRankBase bounded by
    /// its own sub-item.
    /// </summary>
    private static global::ProtoCmd.RspQueryTopCmd Read(global::ProtoCmd.RspQueryTopCmd instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
          case 1:
              {
                if(instance==null)
                {
                  instance = new global::ProtoCmd.RspQueryTopCmd();
                  ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
              global::System.Collections.Generic.List<global::ProtoCmd.PlayerRankBase> val = instance.players;
                if(val==null)
                  val = new global::System.Collections.Generic.List<global::ProtoCmd.PlayerRankBase>();
                // Captured for TryReadFieldHeader, which keeps the loop going only while the next
                // header is field 1 again.
                var fieldNumber = source.FieldNumber;
                do
                {
                  SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                  global::ProtoCmd.PlayerRankBase item = Read((global::ProtoCmd.PlayerRankBase)null, source);
                  ProtoBuf.ProtoReader.EndSubItem(token, source);
                  val.Add(item);
                } while (source.TryReadFieldHeader(fieldNumber));
                break;
            }
          default:
              {
                if(instance==null)
                {
                  instance = new global::ProtoCmd.RspQueryTopCmd();
                  ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
              source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
              break;
            }
        }
      if(instance==null)
      {
        instance = new global::ProtoCmd.RspQueryTopCmd();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// No declared fields: after the type check, only extension data is written.
    /// </summary>
    private static void Write(global::ProtoCmd.ReqQuerySelfCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType()!=typeof(global::ProtoCmd.ReqQuerySelfCmd))
          TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqQuerySelfCmd), ((object) instance).GetType());
      ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }
    
    /// <summary>
    /// Every incoming field is kept as extension data, and an empty body still yields an instance.
    /// </summary>
    private static global::ProtoCmd.ReqQuerySelfCmd Read(global::ProtoCmd.ReqQuerySelfCmd instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
          default:
              {
                if(instance==null)
                {
                  instance = new global::ProtoCmd.ReqQuerySelfCmd();
                  ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
              source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
              break;
            }
        }
      if(instance==null)
      {
        instance = new global::ProtoCmd.ReqQuerySelfCmd();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// A null player writes no field 1. A present one is nested as a length-prefixed
    /// PlayerRankBase, and an index of zero is skipped like the other optional uints.
    /// </summary>
    private static void Write(global::ProtoCmd.RspQuerySelfCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType()!=typeof(global::ProtoCmd.RspQuerySelfCmd))
          TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RspQuerySelfCmd), ((object) instance).GetType());
              {
        global::ProtoCmd.PlayerRankBase val;
        val = instance.player;
        if (val != null)
        {
          ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem(val, dest);
          Write(val, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      uint val2;
      val2 = instance.index;
      if (val2 != default(uint))
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val2, dest);
      }
      ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }
    
    /// <summary>
    /// Field 1 holds the nested player record and field 2 the index, and any other field goes to
    /// extension data.
    /// </summary>
    private static global::ProtoCmd.RspQuerySelfCmd Read(global::ProtoCmd.RspQuerySelfCmd instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
          case 1:
              {
                if(instance==null)
                {
                  instance = new global::ProtoCmd.RspQuerySelfCmd();
                  ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
              // The player already on the instance is passed to Read, so a second field-1 entry
              // merges into the same PlayerRankBase instead of replacing it. For example, a rank
              // from the first entry survives if the second carries only score.
              global::ProtoCmd.PlayerRankBase val = instance.player;
              SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
              val = Read(val, source);
              ProtoBuf.ProtoReader.EndSubItem(token, source);
                  global::ProtoCmd.PlayerRankBase player;
              player = val;
              if (player != null) instance.player = player;
              break;
            }
          case 2:
              {
                if(instance==null)
                {
                  instance = new global::ProtoCmd.RspQuerySelfCmd();
                  ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
              // A zero index is never written, so when it is absent the instance keeps its prior
              // value.
              instance.index = source.ReadUInt32();
              break;
            }
          default:
              {
                if(instance==null)
                {
                  instance = new global::ProtoCmd.RspQuerySelfCmd();
                  ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
              source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
              break;
            }
        }
      if(instance==null)
      {
        instance = new global::ProtoCmd.RspQuerySelfCmd();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// No declared fields: only the exact-type check and extension data.
    /// </summary>
    private static void Write(global::ProtoCmd.ReqQueryRandomCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType()!=typeof(global::ProtoCmd.ReqQueryRandomCmd))
          TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqQueryRandomCmd), ((object) instance).GetType());
      ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }
    
    /// <summary>
    /// Every field is kept as extension data, and the method returns a new instance even for an
    /// empty body.
    /// </summary>
    private static global::ProtoCmd.ReqQueryRandomCmd Read(global::ProtoCmd.ReqQueryRandomCmd instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
          default:
              {
                if(instance==null)
                {
                  instance = new global::ProtoCmd.ReqQueryRandomCmd();
                  ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
              source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
              break;
            }
        }
      if(instance==null)
      {
        instance = new global::ProtoCmd.ReqQueryRandomCmd();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }

}
