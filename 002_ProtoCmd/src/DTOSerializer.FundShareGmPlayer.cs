public sealed partial class DTOSerializer : ProtoBuf.Meta.TypeModel
{
  private static void Write(ProtoCmd.ReqBuyFundClientCmd obj, ProtoBuf.ProtoWriter writer)
  {
    // The check compares the exact runtime type, not "is", so an instance of a derived class is
    // rejected through ThrowUnexpectedSubtype, because this method only knows how to encode the
    // fields of ReqBuyFundClientCmd itself.
    if(obj.GetType() != typeof(ProtoCmd.ReqBuyFundClientCmd))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqBuyFundClientCmd), obj.GetType());
    // ReqBuyFundClientCmd has no known fields, so this is the whole body: any unknown fields the
    // object carries are written back out, and an instance without such data encodes to zero
    // bytes.
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }

  /// <summary>
  /// obj may be null, in which case a new instance is created, or an existing instance that
  /// incoming fields are merged into; the loop stops when ReadFieldHeader returns 0 at the end of
  /// the message.
  /// </summary>
  private static ProtoCmd.ReqBuyFundClientCmd Read(ProtoCmd.ReqBuyFundClientCmd obj, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      // The instance is created lazily on the first field, and NoteObject registers it with the
      // reader before any of its content is consumed.
      if(obj == null)
        ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.ReqBuyFundClientCmd(), reader);
      // Every field is unknown to this type, so each is kept as extension data instead of being
      // dropped, which lets Write emit it again.
      reader.AppendExtensionData(obj);
    }
    // This is reached when the input held no fields at all and the caller passed null; an empty
    // message therefore still decodes to a default instance, never to null.
    if(obj == null)
      ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.ReqBuyFundClientCmd(), reader);
    return obj;
  }

  private static void Write(ProtoCmd.DelTakenGiftClientCmd obj, ProtoBuf.ProtoWriter writer)
  {
    if(obj.GetType() != typeof(ProtoCmd.DelTakenGiftClientCmd))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.DelTakenGiftClientCmd), obj.GetType());
    // gift_id is written as repeated field 1 in unpacked form, one header per element; for example
    // [3, 300] becomes 08 03 08 AC 02, where 08 is the tag (1<<3)|0 and AC 02 is the varint for
    // 300.
    System.Collections.Generic.List<uint> list = obj.gift_id;
    // A null list writes nothing, and an empty list also writes nothing because the loop never
    // runs, so a reader sees the same bytes for both.
    if(list != null)
    {
      using(System.Collections.Generic.List<uint>.Enumerator enumerator = list.GetEnumerator())
      {
        while(enumerator.MoveNext())
        {
          uint item = enumerator.Current;
          // The header is repeated for every element, which is what makes this the unpacked
          // encoding; packed would use one length-delimited block instead.
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteUInt32(item, writer);
        }
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }

  /// <summary>
  /// Read accepts field 1 in both the unpacked form that Write produces and the packed form, since
  /// a sender may use either for a repeated varint field.
  /// </summary>
  private static ProtoCmd.DelTakenGiftClientCmd Read(ProtoCmd.DelTakenGiftClientCmd obj, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      if(fieldNumber == 1)
      {
        if(obj == null)
          ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.DelTakenGiftClientCmd(), reader);
        // Values are added to the list already on the object when there is one, so reading into an
        // instance that holds ids appends to them rather than replacing them.
        System.Collections.Generic.List<uint> list = obj.gift_id;
        if(list == null)
        {
          list = new System.Collections.Generic.List<uint>();
        }
        // Wire type String marks the packed form, a single length-delimited block of back-to-back
        // varints; any other wire type means one element per header.
        if(reader.WireType != ProtoBuf.WireType.String)
        {
          // The field number is saved so the loop below can keep consuming headers as long as they
          // repeat this same field.
          int arrayField = reader.FieldNumber;
          // Each pass reads one element, then TryReadFieldHeader consumes the next header only if
          // it is for the same field, so 08 03 08 AC 02 is read in one run as 3 then 300, and a
          // header for another field is left for the outer loop.
          do
          {
            list.Add(reader.ReadUInt32());
          }
          while(reader.TryReadFieldHeader(arrayField));
        }
        else
        {
          // StartSubItem reads the length prefix and limits the reader to that block; the returned
          // token has to be handed back to EndSubItem.
          ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
          // HasSubValue stays true while bytes remain in the block; packed [3, 300] arrives as 0A
          // 03 03 AC 02, tag 0A being (1<<3)|2 and 03 the block length, and yields 3 then 300.
          while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
          {
            list.Add(reader.ReadUInt32());
          }
          // EndSubItem closes the block opened above with the same token, returning the reader to
          // the enclosing message so the outer loop can continue.
          ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
        }
      }
      else
      {
        if(obj == null)
          ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.DelTakenGiftClientCmd(), reader);
        // Field numbers other than 1 are kept as extension data so they survive a read and a later
        // Write.
        reader.AppendExtensionData(obj);
      }
    }
    if(obj == null)
      ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.DelTakenGiftClientCmd(), reader);
    return obj;
  }

  private static void Write(ProtoCmd.ShareBlogClientCmd obj, ProtoBuf.ProtoWriter writer)
  {
    if(obj.GetType() != typeof(ProtoCmd.ShareBlogClientCmd))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ShareBlogClientCmd), obj.GetType());
    // is_success is field 1 and is only written when true, encoded as 08 01; false writes nothing,
    // so false and a missing field look the same on the wire.
    bool val = obj.is_success;
    if(val)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }

  private static ProtoCmd.ShareBlogClientCmd Read(ProtoCmd.ShareBlogClientCmd obj, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      if(fieldNumber == 1)
      {
        if(obj == null)
          ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.ShareBlogClientCmd(), reader);
        // A plain assignment, so if field 1 appears more than once the last value read wins.
        obj.is_success = reader.ReadBoolean();
      }
      else
      {
        if(obj == null)
          ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.ShareBlogClientCmd(), reader);
        reader.AppendExtensionData(obj);
      }
    }
    if(obj == null)
      ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.ShareBlogClientCmd(), reader);
    return obj;
  }

  private static void Write(ProtoCmd.PushStarGiftClientCmd obj, ProtoBuf.ProtoWriter writer)
  {
    if(obj.GetType() != typeof(ProtoCmd.PushStarGiftClientCmd))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.PushStarGiftClientCmd), obj.GetType());
    // A gift_id of 0 is omitted; a value of 5 encodes as 08 05.
    uint val = obj.gift_id;
    if(val != default(uint))
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }

  private static ProtoCmd.PushStarGiftClientCmd Read(ProtoCmd.PushStarGiftClientCmd obj, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      if(fieldNumber == 1)
      {
        if(obj == null)
          ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.PushStarGiftClientCmd(), reader);
        // If field 1 is absent, gift_id keeps whatever value the instance already had, since only
        // a present field assigns it.
        obj.gift_id = reader.ReadUInt32();
      }
      else
      {
        if(obj == null)
          ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.PushStarGiftClientCmd(), reader);
        reader.AppendExtensionData(obj);
      }
    }
    if(obj == null)
      ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.PushStarGiftClientCmd(), reader);
    return obj;
  }

  private static void Write(ProtoCmd.WeekRechargeClientCmd obj, ProtoBuf.ProtoWriter writer)
  {
    if(obj.GetType() != typeof(ProtoCmd.WeekRechargeClientCmd))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.WeekRechargeClientCmd), obj.GetType());
    // Fields are written in ascending number order: enable true with week 3 becomes 08 01 10 03,
    // the 10 being the tag (2<<3)|0 for field 2; enable false with week 0 writes no fields at all.
    bool val = obj.enable;
    if(val)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
    }
    uint val0 = obj.week;
    if(val0 != default(uint))
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val0, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }

  private static ProtoCmd.WeekRechargeClientCmd Read(ProtoCmd.WeekRechargeClientCmd obj, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    // Fields are matched by number, not position, so input that sends week before enable decodes
    // the same way.
    while((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      if(fieldNumber == 1)
      {
        if(obj == null)
          ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.WeekRechargeClientCmd(), reader);
        obj.enable = reader.ReadBoolean();
      }
      else if(fieldNumber == 2)
      {
        if(obj == null)
          ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.WeekRechargeClientCmd(), reader);
        obj.week = reader.ReadUInt32();
      }
      else
      {
        if(obj == null)
          ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.WeekRechargeClientCmd(), reader);
        reader.AppendExtensionData(obj);
      }
    }
    if(obj == null)
      ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.WeekRechargeClientCmd(), reader);
    return obj;
  }

  private static void Write(ProtoCmd.FiveStarAppraiseClientCmd obj, ProtoBuf.ProtoWriter writer)
  {
    if(obj.GetType() != typeof(ProtoCmd.FiveStarAppraiseClientCmd))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.FiveStarAppraiseClientCmd), obj.GetType());
    // Same shape as ShareBlogClientCmd: only a true is_success is written, as field 1.
    bool val = obj.is_success;
    if(val)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }

  private static ProtoCmd.FiveStarAppraiseClientCmd Read(ProtoCmd.FiveStarAppraiseClientCmd obj, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      if(fieldNumber == 1)
      {
        if(obj == null)
          ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.FiveStarAppraiseClientCmd(), reader);
        // Last occurrence wins if field 1 repeats, because each read overwrites the property.
        obj.is_success = reader.ReadBoolean();
      }
      else
      {
        if(obj == null)
          ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.FiveStarAppraiseClientCmd(), reader);
        reader.AppendExtensionData(obj);
      }
    }
    if(obj == null)
      ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.FiveStarAppraiseClientCmd(), reader);
    return obj;
  }

  private static void Write(ProtoCmd.GmPlayerBaseData obj, ProtoBuf.ProtoWriter writer)
  {
    if(obj.GetType() != typeof(ProtoCmd.GmPlayerBaseData))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.GmPlayerBaseData), obj.GetType());
    // The seventeen fields are written in number order, and each is skipped at its default: 0 for
    // uint, false for bool, null for byte arrays.
    uint vid = obj.charid;
    if(vid != default(uint))
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(vid, writer);
    }
    byte[] str = obj.name;
    // Only null skips the field: an empty but non-null array is still written as header 12 and
    // length 00, so null and empty stay distinguishable on the wire, unlike the uint fields where
    // 0 and absent are not.
    if(str != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
      // The bytes are written exactly as stored, with no text encoding applied, so whatever
      // encoding the name uses is left to the code that fills the array.
      ProtoBuf.ProtoWriter.WriteBytes(str, writer);
    }
    byte[] account = obj.account;
    if(account != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteBytes(account, writer);
    }
    uint val = obj.career;
    if(val != default(uint))
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    }
    bool val0 = obj.online;
    if(val0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteBoolean(val0, writer);
    }
    uint val1 = obj.lasttime;
    if(val1 != default(uint))
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val1, writer);
    }
    uint val2 = obj.lev;
    if(val2 != default(uint))
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val2, writer);
    }
    uint val3 = obj.vip;
    if(val3 != default(uint))
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val3, writer);
    }
    uint val4 = obj.exp;
    if(val4 != default(uint))
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val4, writer);
    }
    uint val5 = obj.money;
    if(val5 != default(uint))
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val5, writer);
    }
    uint val6 = obj.diamond;
    if(val6 != default(uint))
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val6, writer);
    }
    uint val7 = obj.fight;
    if(val7 != default(uint))
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val7, writer);
    }
    uint val8 = obj.physical;
    if(val8 != default(uint))
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val8, writer);
    }
    uint val9 = obj.createtime;
    if(val9 != default(uint))
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val9, writer);
    }
    byte[] guild = obj.guild;
    if(guild != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteBytes(guild, writer);
    }
    uint val10 = obj.reputation;
    if(val10 != default(uint))
    {
      // From field 16 on the tag no longer fits in one byte: (16<<3)|0 is 128, written as the
      // varint 80 01, so each of fields 16 and 17 costs one byte more than fields 1 to 15.
      ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val10, writer);
    }
    uint val11 = obj.history_recharge;
    if(val11 != default(uint))
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val11, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }

  /// <summary>
  /// Each branch maps one field number to one property, creating the instance lazily first, so the
  /// reading order does not depend on the order Write uses.
  /// </summary>
  private static ProtoCmd.GmPlayerBaseData Read(ProtoCmd.GmPlayerBaseData obj, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      if(fieldNumber == 1)
      {
        if(obj == null)
          ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.GmPlayerBaseData(), reader);
        obj.charid = reader.ReadUInt32();
      }
      else if(fieldNumber == 2)
      {
        if(obj == null)
          ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.GmPlayerBaseData(), reader);
        // The current array is passed into AppendBytes, so if field 2 occurs more than once the
        // new bytes build on what was already read instead of starting over.
        byte[] newBytes = ProtoBuf.ProtoReader.AppendBytes(obj.name, reader);
        // When AppendBytes returns null the existing array is kept instead of being cleared.
        if(newBytes != null) obj.name = newBytes;
      }
      else if(fieldNumber == 3)
      {
        if(obj == null)
          ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.GmPlayerBaseData(), reader);
        byte[] newBytes = ProtoBuf.ProtoReader.AppendBytes(obj.account, reader);
        if(newBytes != null) obj.account = newBytes;
      }
      else if(fieldNumber == 4)
      {
        if(obj == null)
          ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.GmPlayerBaseData(), reader);
        obj.career = reader.ReadUInt32();
      }
      else if(fieldNumber == 5)
      {
        if(obj == null)
          ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.GmPlayerBaseData(), reader);
        obj.online = reader.ReadBoolean();
      }
      else if(fieldNumber == 6)
      {
        if(obj == null)
          ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.GmPlayerBaseData(), reader);
        obj.lasttime = reader.ReadUInt32();
      }
      else if(fieldNumber == 7)
      {
        if(obj == null)
          ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.GmPlayerBaseData(), reader);
        obj.lev = reader.ReadUInt32();
      }
      else if(fieldNumber == 8)
      {
        if(obj == null)
          ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.GmPlayerBaseData(), reader);
        obj.vip = reader.ReadUInt32();
      }
      else if(fieldNumber == 9)
      {
        if(obj == null)
          ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.GmPlayerBaseData(), reader);
        obj.exp = reader.ReadUInt32();
      }
      else if(fieldNumber == 10)
      {
        if(obj == null)
          ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.GmPlayerBaseData(), reader);
        obj.money = reader.ReadUInt32();
      }
      else if(fieldNumber == 11)
      {
        if(obj == null)
          ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.GmPlayerBaseData(), reader);
        obj.diamond = reader.ReadUInt32();
      }
      else if(fieldNumber == 12)
      {
        if(obj == null)
          ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.GmPlayerBaseData(), reader);
        obj.fight = reader.ReadUInt32();
      }
      else if(fieldNumber == 13)
      {
        if(obj == null)
          ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.GmPlayerBaseData(), reader);
        obj.physical = reader.ReadUInt32();
      }
      else if(fieldNumber == 14)
      {
        if(obj == null)
          ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.GmPlayerBaseData(), reader);
        obj.createtime = reader.ReadUInt32();
      }
      else if(fieldNumber == 15)
      {
        if(obj == null)
          ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.GmPlayerBaseData(), reader);
        byte[] newBytes = ProtoBuf.ProtoReader.AppendBytes(obj.guild, reader);
        if(newBytes != null) obj.guild = newBytes;
      }
      else if(fieldNumber == 16)
      {
        if(obj == null)
          ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.GmPlayerBaseData(), reader);
        obj.reputation = reader.ReadUInt32();
      }
      else if(fieldNumber == 17)
      {
        if(obj == null)
          ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.GmPlayerBaseData(), reader);
        obj.history_recharge = reader.ReadUInt32();
      }
      else
      {
        if(obj == null)
          ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.GmPlayerBaseData(), reader);
        reader.AppendExtensionData(obj);
      }
    }
    // With no fields in the input and a null obj, a default GmPlayerBaseData is returned, never
    // null.
    if(obj == null)
      ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.GmPlayerBaseData(), reader);
    return obj;
  }

  private static void Write(ProtoCmd.GmPlayerViewItem obj, ProtoBuf.ProtoWriter writer)
  {
    if(obj.GetType() != typeof(ProtoCmd.GmPlayerViewItem))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.GmPlayerViewItem), obj.GetType());
    // Fields 1 to 6 are written in order; uint fields are skipped at 0 and name at null, with the
    // same empty-versus-null distinction as in GmPlayerBaseData.
    uint val = obj.baseid;
    if(val != default(uint))
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    }
    uint val0 = obj.thisid;
    if(val0 != default(uint))
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val0, writer);
    }
    byte[] str = obj.name;
    if(str != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteBytes(str, writer);
    }
    uint val1 = obj.num;
    if(val1 != default(uint))
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val1, writer);
    }
    uint val2 = obj.pack;
    if(val2 != default(uint))
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val2, writer);
    }
    uint val3 = obj.eventid;
    if(val3 != default(uint))
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val3, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }

  private static ProtoCmd.GmPlayerViewItem Read(ProtoCmd.GmPlayerViewItem obj, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      if(fieldNumber == 1)
      {
        if(obj == null)
          ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.GmPlayerViewItem(), reader);
        obj.baseid = reader.ReadUInt32();
      }
      else if(fieldNumber == 2)
      {
        if(obj == null)
          ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.GmPlayerViewItem(), reader);
        obj.thisid = reader.ReadUInt32();
      }
      else if(fieldNumber == 3)
      {
        if(obj == null)
          ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.GmPlayerViewItem(), reader);
        // As with GmPlayerBaseData, the existing name array is passed so that a repeated field 3
        // builds on it.
        byte[] newBytes = ProtoBuf.ProtoReader.AppendBytes(obj.name, reader);
        if(newBytes != null) obj.name = newBytes;
      }
      else if(fieldNumber == 4)
      {
        if(obj == null)
          ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.GmPlayerViewItem(), reader);
        obj.num = reader.ReadUInt32();
      }
      else if(fieldNumber == 5)
      {
        if(obj == null)
          ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.GmPlayerViewItem(), reader);
        obj.pack = reader.ReadUInt32();
      }
      else if(fieldNumber == 6)
      {
        if(obj == null)
          ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.GmPlayerViewItem(), reader);
        obj.eventid = reader.ReadUInt32();
      }
      else
      {
        if(obj == null)
          ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.GmPlayerViewItem(), reader);
        reader.AppendExtensionData(obj);
      }
    }
    // An input with no fields still produces a default GmPlayerViewItem for a null obj.
    if(obj == null)
      ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.GmPlayerViewItem(), reader);
    return obj;
  }

  private static void Write(ProtoCmd.GmNoticeCondition obj, ProtoBuf.ProtoWriter writer)
  {
    if(obj.GetType() != typeof(ProtoCmd.GmNoticeCondition))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.GmNoticeCondition), obj.GetType());
    // Fields 1 to 5 are written in order and each uint is skipped at 0; a begtime of 1000 becomes
    // 20 E8 07, with tag (4<<3)|0 = 0x20 and E8 07 as the varint for 1000.
    uint val = obj.srvid;
    if(val != default(uint))
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    }
    byte[] str = obj.notice;
    // A null notice is omitted, while an empty non-null array is written as header 12 followed by
    // length 00.
    if(str != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteBytes(str, writer);
    }
    uint val0 = obj.status;
    if(val0 != default(uint))
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val0, writer);
    }
    uint val1 = obj.begtime;
    if(val1 != default(uint))
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val1, writer);
    }
    uint val2 = obj.endtime;
    if(val2 != default(uint))
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val2, writer);
    }
    // Extension data is appended after all known fields, so fields carried through from an earlier
    // read come last in the output.
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
}
