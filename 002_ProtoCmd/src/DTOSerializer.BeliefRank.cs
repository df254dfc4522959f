/*
 * Converts ranking and arena records to and from the protobuf wire format, as one part of a
 * partial TypeModel class. Every Read loops over field headers until ReadFieldHeader returns zero
 * or less, creates its instance only when a first field arrives (or at the end if none did), and
 * sends unknown field numbers to AppendExtensionData. Every Write first rejects subclasses of the
 * exact type it handles, emits its known fields in field-number order, and finishes by appending
 * any stored extension data. The three ranking response messages share one layout: a repeated
 * field 1 of BeliefRankData records. Each record is read through the BeliefRankData Read overload
 * and written through its Write overload.
 */
#pragma warning disable CS1591, CS0612
public sealed partial class DTOSerializer : global::ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Decodes one BeliefRankData record. Fields 1, 3, 4, 6 and 7 are unsigned varints, so values
  /// above int.MaxValue still fit. Fields 2 and 5 arrive as raw bytes rather than strings. A caller
  /// may pass an existing instance to merge into, or null to get a new one.
  /// </summary>
  private static ProtoCmd.BeliefRankData Read(ProtoCmd.BeliefRankData instance, global::ProtoBuf.ProtoReader source) {
    int field;
    while((field = source.ReadFieldHeader()) > 0) {
      switch(field) {
        case 1 : {
          // The object is built on the first recognised field, not before the loop, and is
          // registered with the reader through NoteObject straight after it is constructed. Each
          // case repeats this guard because any field may come first.
          if(instance == null) { instance = new ProtoCmd.BeliefRankData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          instance.id = source.ReadUInt32();
          break;
        }
        case 2 : {
          if(instance == null) { instance = new ProtoCmd.BeliefRankData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          byte[] builder_name = null;
          // AppendBytes reads the length-prefixed payload and appends it to whatever instance.name
          // already holds. If field 2 appears twice, the parts are joined: a 3-byte name followed
          // by a 2-byte field gives a 5-byte array. When instance.name starts out null, the result
          // is just the new bytes.
          builder_name = global::ProtoBuf.ProtoReader.AppendBytes(instance.name, source);
          if(builder_name != null) instance.name = builder_name;
          break;
        }
        case 3 : {
          if(instance == null) { instance = new ProtoCmd.BeliefRankData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          instance.role = source.ReadUInt32();
          break;
        }
        case 4 : {
          if(instance == null) { instance = new ProtoCmd.BeliefRankData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          instance.level = source.ReadUInt32();
          break;
        }
        case 5 : {
          if(instance == null) { instance = new ProtoCmd.BeliefRankData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          byte[] builder_guildname = null;
          // Same joining rule as the name field: a repeated field 5 adds its bytes to the existing
          // guildname array instead of replacing it.
          builder_guildname = global::ProtoBuf.ProtoReader.AppendBytes(instance.guildname, source);
          if(builder_guildname != null) instance.guildname = builder_guildname;
          break;
        }
        case 6 : {
          if(instance == null) { instance = new ProtoCmd.BeliefRankData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          instance.belief = source.ReadUInt32();
          break;
        }
        case 7 : {
          if(instance == null) { instance = new ProtoCmd.BeliefRankData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          instance.rank = source.ReadUInt32();
          break;
        }
        default: {
          // Any field number from 8 upward, or any other unrecognised number, is kept as extension
          // data on the instance, so a later Write can emit it again unchanged.
          if(instance == null) { instance = new ProtoCmd.BeliefRankData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          source.AppendExtensionData(instance);
          break;
        }
      }
    }
    // With an empty stream, or one that ends straight away, the loop never runs. This line then
    // still returns a fresh, registered instance, so callers never receive null from this method.
    if(instance == null) { instance = new ProtoCmd.BeliefRankData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
    return instance;
  }
  private static void Write(ProtoCmd.RspBeleifRankClientCmd obj, global::ProtoBuf.ProtoWriter dest) {
    // The match is on the exact runtime type, so a derived class is refused instead of being
    // written with only the base fields.
    if(obj.GetType() != typeof(ProtoCmd.RspBeleifRankClientCmd)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspBeleifRankClientCmd), obj.GetType());
    System.Collections.Generic.List<ProtoCmd.BeliefRankData> loc_data = obj.data;
    // A null list writes nothing. An empty list also produces no bytes, so on the wire null and
    // empty look the same.
    if(loc_data != null) {
      foreach(ProtoCmd.BeliefRankData item in loc_data)
      {
        // Each entry is written as its own field-1 record with the length-delimited wire type.
        // Three entries give three field-1 records, not one packed block.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        // StartSubItem reserves the length prefix that EndSubItem fills in once the nested
        // record's bytes are known. The two calls must stay paired around the nested Write.
        global::ProtoBuf.SubItemToken token_data = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
        Write(item, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token_data, dest);
      }
    }
    // Stored unknown fields go after the known ones, so their original field numbers come through
    // a round trip intact.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
  }
  private static ProtoCmd.RspBeleifRankClientCmd Read(ProtoCmd.RspBeleifRankClientCmd instance, global::ProtoBuf.ProtoReader source) {
    int field;
    while((field = source.ReadFieldHeader()) > 0) {
      switch(field) {
        case 1 : {
          if(instance == null) { instance = new ProtoCmd.RspBeleifRankClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          // Field 1 works from the list already on the instance if there is one; otherwise a new
          // list is started for this run of entries.
          System.Collections.Generic.List<ProtoCmd.BeliefRankData> list_data = instance.data;
          if(list_data == null) list_data = new System.Collections.Generic.List<ProtoCmd.BeliefRankData>();
          // The current field number is saved so the do/while can keep reading entries only while
          // the next header is also field 1.
          int read_data = source.FieldNumber;
          do
          {
            ProtoCmd.BeliefRankData sub_data;
            global::ProtoBuf.SubItemToken token_data = global::ProtoBuf.ProtoReader.StartSubItem(source);
            // Passing null makes the BeliefRankData reader create a separate object for each entry
            // rather than merging into a previous one.
            sub_data = Read((ProtoCmd.BeliefRankData)null, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token_data, source);
            list_data.Add(sub_data);
          }             while(source.TryReadFieldHeader(read_data));
          break;
        }
        default: {
          if(instance == null) { instance = new ProtoCmd.RspBeleifRankClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          // Any field other than 1 ends up in extension data for this response.
          source.AppendExtensionData(instance);
          break;
        }
      }
    }
    if(instance == null) { instance = new ProtoCmd.RspBeleifRankClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
    return instance;
  }
  /// <summary>
  /// This request type has no known fields. Writing it only checks the type and then re-emits any
  /// stored extension data, so a new instance produces an empty message.
  /// </summary>
  private static void Write(ProtoCmd.ReqPlayerRankDataClientCmd obj, global::ProtoBuf.ProtoWriter dest) {
    if(obj.GetType() != typeof(ProtoCmd.ReqPlayerRankDataClientCmd)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqPlayerRankDataClientCmd), obj.GetType());
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
  }
  private static ProtoCmd.ReqPlayerRankDataClientCmd Read(ProtoCmd.ReqPlayerRankDataClientCmd instance, global::ProtoBuf.ProtoReader source) {
    int field;
    while((field = source.ReadFieldHeader()) > 0) {
      switch(field) {
        // With no case labels, every incoming field is kept as extension data. Reading an empty
        // message still returns a new instance through the fallback below.
        default: {
          if(instance == null) { instance = new ProtoCmd.ReqPlayerRankDataClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          source.AppendExtensionData(instance);
          break;
        }
      }
    }
    if(instance == null) { instance = new ProtoCmd.ReqPlayerRankDataClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
    return instance;
  }
  /// <summary>
  /// Same layout as the RspBeleifRankClientCmd writer: each non-null list entry becomes one
  /// length-delimited field-1 record.
  /// </summary>
  private static void Write(ProtoCmd.RspPlayerBeleifRankCmd obj, global::ProtoBuf.ProtoWriter dest) {
    if(obj.GetType() != typeof(ProtoCmd.RspPlayerBeleifRankCmd)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspPlayerBeleifRankCmd), obj.GetType());
    System.Collections.Generic.List<ProtoCmd.BeliefRankData> loc_data = obj.data;
    if(loc_data != null) {
      foreach(ProtoCmd.BeliefRankData item in loc_data)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token_data = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
        Write(item, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token_data, dest);
      }
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
  }
  private static ProtoCmd.RspPlayerBeleifRankCmd Read(ProtoCmd.RspPlayerBeleifRankCmd instance, global::ProtoBuf.ProtoReader source) {
    int field;
    while((field = source.ReadFieldHeader()) > 0) {
      switch(field) {
        case 1 : {
          if(instance == null) { instance = new ProtoCmd.RspPlayerBeleifRankCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          // Entries are gathered as in the other ranking responses. Consecutive field-1 records
          // are read in one do/while pass, and a later separate run starts again from
          // instance.data.
          System.Collections.Generic.List<ProtoCmd.BeliefRankData> list_data = instance.data;
          if(list_data == null) list_data = new System.Collections.Generic.List<ProtoCmd.BeliefRankData>();
          int read_data = source.FieldNumber;
          do
          {
            ProtoCmd.BeliefRankData sub_data;
            global::ProtoBuf.SubItemToken token_data = global::ProtoBuf.ProtoReader.StartSubItem(source);
            sub_data = Read((ProtoCmd.BeliefRankData)null, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token_data, source);
            list_data.Add(sub_data);
          }             while(source.TryReadFieldHeader(read_data));
          break;
        }
        default: {
          if(instance == null) { instance = new ProtoCmd.RspPlayerBeleifRankCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          source.AppendExtensionData(instance);
          break;
        }
      }
    }
    if(instance == null) { instance = new ProtoCmd.RspPlayerBeleifRankCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
    return instance;
  }
  /// <summary>
  /// Another request type with no known fields. Only the subtype check and the extension data
  /// remain.
  /// </summary>
  private static void Write(ProtoCmd.ReqLastWeekTopBeliefClientCmd obj, global::ProtoBuf.ProtoWriter dest) {
    if(obj.GetType() != typeof(ProtoCmd.ReqLastWeekTopBeliefClientCmd)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqLastWeekTopBeliefClientCmd), obj.GetType());
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
  }
  private static ProtoCmd.ReqLastWeekTopBeliefClientCmd Read(ProtoCmd.ReqLastWeekTopBeliefClientCmd instance, global::ProtoBuf.ProtoReader source) {
    int field;
    while((field = source.ReadFieldHeader()) > 0) {
      switch(field) {
        default: {
          // Every field read here is stored as extension data. None is mapped to a member.
          if(instance == null) { instance = new ProtoCmd.ReqLastWeekTopBeliefClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          source.AppendExtensionData(instance);
          break;
        }
      }
    }
    if(instance == null) { instance = new ProtoCmd.ReqLastWeekTopBeliefClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
    return instance;
  }
  /// <summary>
  /// Encodes the last-week response with the same repeated field-1 BeliefRankData layout as the two
  /// other ranking responses.
  /// </summary>
  private static void Write(ProtoCmd.RspLastWeekTopBeliefRankCmd obj, global::ProtoBuf.ProtoWriter dest) {
    if(obj.GetType() != typeof(ProtoCmd.RspLastWeekTopBeliefRankCmd)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspLastWeekTopBeliefRankCmd), obj.GetType());
    System.Collections.Generic.List<ProtoCmd.BeliefRankData> loc_data = obj.data;
    if(loc_data != null) {
      foreach(ProtoCmd.BeliefRankData item in loc_data)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token_data = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
        Write(item, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token_data, dest);
      }
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
  }
  private static ProtoCmd.RspLastWeekTopBeliefRankCmd Read(ProtoCmd.RspLastWeekTopBeliefRankCmd instance, global::ProtoBuf.ProtoReader source) {
    int field;
    while((field = source.ReadFieldHeader()) > 0) {
      switch(field) {
        case 1 : {
          if(instance == null) { instance = new ProtoCmd.RspLastWeekTopBeliefRankCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          System.Collections.Generic.List<ProtoCmd.BeliefRankData> list_data = instance.data;
          if(list_data == null) list_data = new System.Collections.Generic.List<ProtoCmd.BeliefRankData>();
          int read_data = source.FieldNumber;
          do
          {
            ProtoCmd.BeliefRankData sub_data;
            global::ProtoBuf.SubItemToken token_data = global::ProtoBuf.ProtoReader.StartSubItem(source);
            // Each length-prefixed entry is decoded on its own between the sub-item tokens. If
            // EndSubItem were skipped, the reader would lose its position in the enclosing
            // message.
            sub_data = Read((ProtoCmd.BeliefRankData)null, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token_data, source);
            list_data.Add(sub_data);
          }             while(source.TryReadFieldHeader(read_data));
          break;
        }
        default: {
          if(instance == null) { instance = new ProtoCmd.RspLastWeekTopBeliefRankCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          source.AppendExtensionData(instance);
          break;
        }
      }
    }
    if(instance == null) { instance = new ProtoCmd.RspLastWeekTopBeliefRankCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
    return instance;
  }
  /// <summary>
  /// Writes arena player data with signed int fields, a string name, two repeated int lists and a
  /// repeated string list. Field numbers run from 1 to 12 in the same order the members are
  /// written.
  /// </summary>
  private static void Write(ProtoCmd.ArenaPlayerData obj, global::ProtoBuf.ProtoWriter dest) {
    if(obj.GetType() != typeof(ProtoCmd.ArenaPlayerData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ArenaPlayerData), obj.GetType());
    int val_charid = obj.charid;
    // Zero is the default and is left out. The reader then leaves the member at whatever the
    // target instance already holds, so a zero charid does not travel on the wire.
    if(val_charid != default(int))
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(val_charid, dest);
    }
    string val_name = obj.name;
    // A null or empty name is not written, so both arrive on the other side as an absent field 2.
    if (val_name != null && val_name != "")
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
      global::ProtoBuf.ProtoWriter.WriteString(val_name, dest);
    }
    int val_level = obj.level;
    if(val_level != default(int))
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(val_level, dest);
    }
    int val_sex = obj.sex;
    if(val_sex != default(int))
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(val_sex, dest);
    }
    int val_role = obj.role;
    if(val_role != default(int))
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(val_role, dest);
    }
    System.Collections.Generic.List<int> loc_equipid = obj.equipid;
    // The list is written unpacked, with one field-6 header per element. For example, [4, 9] gives
    // two field-6 varint records, and a null list writes nothing.
    if(loc_equipid != null) {
      foreach(int item in loc_equipid)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(item, dest);
      }
    }
    System.Collections.Generic.List<int> loc_Skillid = obj.Skillid;
    // Skillid follows the same unpacked rule, using field 7.
    if(loc_Skillid != null) {
      foreach(int item in loc_Skillid)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(item, dest);
      }
    }
    int val_rank = obj.rank;
    if(val_rank != default(int))
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(val_rank, dest);
    }
    int val_rewardtime = obj.rewardtime;
    // Reward and cooldown times follow the same zero-skipping rule as the other ints.
    if(val_rewardtime != default(int))
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(val_rewardtime, dest);
    }
    int val_cooltime = obj.cooltime;
    if(val_cooltime != default(int))
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(val_cooltime, dest);
    }
    System.Collections.Generic.List<string> loc_report = obj.report;
    // Each report string gets its own field-11 record. Strings cannot be packed, so there is no
    // packed form to choose.
    if(loc_report != null) {
      foreach(string item in loc_report)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(item, dest);
      }
    }
    int val_fightforce = obj.fightforce;
    // fightforce is the last known field (12). It goes before the extension data so the known
    // fields stay in order.
    if(val_fightforce != default(int))
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(val_fightforce, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
  }
  private static ProtoCmd.ArenaPlayerData Read(ProtoCmd.ArenaPlayerData instance, global::ProtoBuf.ProtoReader source) {
    int field;
    while((field = source.ReadFieldHeader()) > 0) {
      switch(field) {
        case 1 : {
          if(instance == null) { instance = new ProtoCmd.ArenaPlayerData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          instance.charid = source.ReadInt32();
          break;
        }
        case 2 : {
          if(instance == null) { instance = new ProtoCmd.ArenaPlayerData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          // The value is assigned only when ReadString returns non-null. A repeated field 2
          // overwrites the name instead of appending, unlike the byte-array names in
          // BeliefRankData.
          string deserialized_name = source.ReadString();
          if(deserialized_name != null) instance.name = deserialized_name;
          break;
        }
        case 3 : {
          if(instance == null) { instance = new ProtoCmd.ArenaPlayerData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          instance.level = source.ReadInt32();
          break;
        }
        case 4 : {
          if(instance == null) { instance = new ProtoCmd.ArenaPlayerData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          instance.sex = source.ReadInt32();
          break;
        }
        case 5 : {
          if(instance == null) { instance = new ProtoCmd.ArenaPlayerData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          instance.role = source.ReadInt32();
          break;
        }
        case 6 : {
          if(instance == null) { instance = new ProtoCmd.ArenaPlayerData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          System.Collections.Generic.List<int> list_equipid = instance.equipid;
          if(list_equipid == null) list_equipid = new System.Collections.Generic.List<int>();
          // The reader accepts both encodings of field 6. The unpacked form has a varint wire type
          // and repeats the header for each element. The packed form arrives as a single
          // length-delimited block.
          if(source.WireType != global::ProtoBuf.WireType.String)
          {
            int read_equipid = source.FieldNumber;
            // In the unpacked form the first value comes right after the current header.
            // TryReadFieldHeader then keeps taking further field-6 headers for as long as they
            // follow directly.
            do
            {
              list_equipid.Add(source.ReadInt32());
            }
            while(source.TryReadFieldHeader(read_equipid));
          }
          else
          {
            // In the packed form, one length prefix covers the whole block, and HasSubValue keeps
            // returning true while bytes remain inside it. For example, a 2-byte block holding 4
            // and 9 adds both values.
            global::ProtoBuf.SubItemToken token_list = global::ProtoBuf.ProtoReader.StartSubItem(source);
            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) {
              list_equipid.Add(source.ReadInt32());
            }
            global::ProtoBuf.ProtoReader.EndSubItem(token_list, source);
          }
          break;
        }
        case 7 : {
          if(instance == null) { instance = new ProtoCmd.ArenaPlayerData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          System.Collections.Generic.List<int> list_Skillid = instance.Skillid;
          if(list_Skillid == null) list_Skillid = new System.Collections.Generic.List<int>();
          // Field 7 has the same dual handling, so a peer that packs Skillid is read the same way
          // as one that does not.
          if(source.WireType != global::ProtoBuf.WireType.String)
          {
            int read_Skillid = source.FieldNumber;
            do
            {
              list_Skillid.Add(source.ReadInt32());
            }
            while(source.TryReadFieldHeader(read_Skillid));
          }
          else
          {
            global::ProtoBuf.SubItemToken token_list = global::ProtoBuf.ProtoReader.StartSubItem(source);
            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) {
              list_Skillid.Add(source.ReadInt32());
            }
            global::ProtoBuf.ProtoReader.EndSubItem(token_list, source);
          }
          break;
        }
        case 8 : {
          if(instance == null) { instance = new ProtoCmd.ArenaPlayerData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          instance.rank = source.ReadInt32();
          break;
        }
        case 9 : {
          if(instance == null) { instance = new ProtoCmd.ArenaPlayerData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          instance.rewardtime = source.ReadInt32();
          break;
        }
        case 10 : {
          if(instance == null) { instance = new ProtoCmd.ArenaPlayerData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          instance.cooltime = source.ReadInt32();
          break;
        }
        case 11 : {
          if(instance == null) { instance = new ProtoCmd.ArenaPlayerData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          System.Collections.Generic.List<string> list_report = instance.report;
          if(list_report == null) list_report = new System.Collections.Generic.List<string>();
          // Report strings are only read in the repeated-header form, since packed encoding does
          // not apply to length-delimited values.
          int read_report = source.FieldNumber;
          do
          {
            list_report.Add(source.ReadString());
          }             while(source.TryReadFieldHeader(read_report));
          break;
        }
        case 12 : {
          if(instance == null) { instance = new ProtoCmd.ArenaPlayerData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          instance.fightforce = source.ReadInt32();
          break;
        }
        default: {
          if(instance == null) { instance = new ProtoCmd.ArenaPlayerData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          // Unrecognised numbers, such as anything above 12, are kept as extension data, just as
          // in the other readers.
          source.AppendExtensionData(instance);
          break;
        }
      }
    }
    // If no fields were present, a new registered ArenaPlayerData is returned, and its members
    // keep their constructor values.
    if(instance == null) { instance = new ProtoCmd.ArenaPlayerData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
    return instance;
  }
  /// <summary>
  /// Writes a ranking player entry with fields 1 to 8. The numbering differs from ArenaPlayerData:
  /// here rank is 2 and name is 3, whereas there name is 2 and rank is 8. Field numbers cannot be
  /// copied between the two types.
  /// </summary>
  private static void Write(ProtoCmd.RankPlayData obj, global::ProtoBuf.ProtoWriter dest) {
    if(obj.GetType() != typeof(ProtoCmd.RankPlayData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RankPlayData), obj.GetType());
    int val_charid = obj.charid;
    if(val_charid != default(int))
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(val_charid, dest);
    }
    int val_rank = obj.rank;
    if(val_rank != default(int))
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(val_rank, dest);
    }
    string val_name = obj.name;
    // As in ArenaPlayerData, a null or empty name is left out.
    if (val_name != null && val_name != "")
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
      global::ProtoBuf.ProtoWriter.WriteString(val_name, dest);
    }
    int val_level = obj.level;
    if(val_level != default(int))
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(val_level, dest);
    }
    int val_fightforce = obj.fightforce;
    if(val_fightforce != default(int))
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(val_fightforce, dest);
    }
    int val_credits = obj.credits;
    // Credits and the two fields after it are plain signed ints, and each one is omitted when it
    // is zero.
    if(val_credits != default(int))
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(val_credits, dest);
    }
    int val_mingjie = obj.mingjie;
    if(val_mingjie != default(int))
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(val_mingjie, dest);
    }
    int val_chengwei = obj.chengwei;
    if(val_chengwei != default(int))
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(val_chengwei, dest);
    }
    // Extension data goes last, after field 8, as in every other writer here.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
  }
}

#pragma warning restore CS1591, CS0612
