public sealed partial class DTOSerializer : global::ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Reads one reform-result message from the reader, merging into the given instance when it is
  /// not null. Both of its fields are embedded ItemAttrPair sub-messages rather than scalars.
  /// </summary>
  private static global::ProtoCmd.EquipImproveReformResultClientCmd Read(global::ProtoCmd.EquipImproveReformResultClientCmd instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    // ReadFieldHeader returns 0 at the end of the current message or length-limited sub-item,
    // which ends the loop. Fields may arrive in any order, and a repeated field number simply
    // overwrites the earlier value.
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      // The instance is created lazily on the first field header rather than before the loop. This
      // way a caller that passes an existing object gets that object filled in, and a new object
      // is registered with the reader before any nested sub-message is read.
      if (instance == null)
      {
        instance = new global::ProtoCmd.EquipImproveReformResultClientCmd();
        // NoteObject registers the new object with the reader. This must happen before the nested
        // ItemAttrPair reads below, so any reference tracking in those reads can already see this
        // parent object.
        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      switch (fieldNumber)
      {
        case 1:
          {
            // The current old_attr is passed in so the ItemAttrPair Read overload can merge into
            // it. When it is null, that overload is left to create the object.
            global::ProtoCmd.ItemAttrPair token = instance.old_attr;
            // StartSubItem consumes the length prefix of the embedded message and limits the
            // reader to those bytes. The nested Read therefore stops at the end of the sub-message
            // instead of running into this message's later fields.
            global::ProtoBuf.SubItemToken tmp = global::ProtoBuf.ProtoReader.StartSubItem(source);
            global::ProtoCmd.ItemAttrPair value = Read(token, source);
            // EndSubItem must be paired with the token from StartSubItem. It restores the outer
            // message's limit so that reading of the remaining fields of this command can
            // continue.
            global::ProtoBuf.ProtoReader.EndSubItem(tmp, source);
            // A null result leaves old_attr as it was. A non-null result replaces it, which is
            // normally the same object that was passed in when merging.
            if (value == null) continue;
            instance.old_attr = value;
            continue;
          }

        case 2:
          {
            // Field 2 follows the same length-prefixed merge pattern as field 1, but targets
            // new_attr instead of old_attr.
            global::ProtoCmd.ItemAttrPair token = instance.new_attr;
            global::ProtoBuf.SubItemToken tmp = global::ProtoBuf.ProtoReader.StartSubItem(source);
            global::ProtoCmd.ItemAttrPair value = Read(token, source);
            global::ProtoBuf.ProtoReader.EndSubItem(tmp, source);
            if (value == null) continue;
            instance.new_attr = value;
            continue;
          }

        default:
          // Field numbers this method does not know are stored in the instance's extension data,
          // not dropped. The matching Write call can then emit them again.
          source.AppendExtensionData(instance);
          continue;
      }
    }
    // A message with no fields at all never enters the loop body. This fallback makes sure the
    // caller still gets a registered, non-null instance whose fields all hold their defaults.
    if (instance == null)
    {
      instance = new global::ProtoCmd.EquipImproveReformResultClientCmd();
      global::ProtoBuf.ProtoReader.NoteObject(instance, source);
    }
    return instance;
  }

  /// <summary>
  /// Serializes a transfer command as two optional varint fields, followed by any extension data
  /// kept from an earlier read.
  /// </summary>
  private static void Write(global::ProtoCmd.EquipImproveReformTransferClientCmd instance, global::ProtoBuf.ProtoWriter dest)
  {
    // Only the exact declared type is accepted. A runtime subclass would carry fields this method
    // cannot write, so it goes to ThrowUnexpectedSubtype instead.
    if (object.ReferenceEquals(typeof(global::ProtoCmd.EquipImproveReformTransferClientCmd), instance.GetType()))
    {
      uint @equip_id = instance.equip_id;
      // Zero is treated as "not set" and produces no bytes at all. For example, equip_id = 5 with
      // cost_equip_id = 0 writes only the two bytes 08 05.
      if (@equip_id != default(uint))
      {
        // For field 1 with wire type Variant, the header is the single byte (1 << 3) | 0 = 0x08.
        // Larger values take more bytes, so 300 becomes AC 02 after the header.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(@equip_id, dest);
      }
      uint @cost_equip_id = instance.cost_equip_id;
      if (@cost_equip_id != default(uint))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(@cost_equip_id, dest);
      }
      // Appending extension data last re-emits any unknown fields captured by Read. This keeps a
      // round trip through this client from losing fields it does not understand.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    else global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.EquipImproveReformTransferClientCmd), instance.GetType());
  }

  /// <summary>
  /// Reads a transfer command. A field that is absent on the wire, including one skipped by Write
  /// because it was zero, keeps whatever value the passed-in instance already had. On a fresh
  /// instance that value is 0.
  /// </summary>
  private static global::ProtoCmd.EquipImproveReformTransferClientCmd Read(global::ProtoCmd.EquipImproveReformTransferClientCmd instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      if (instance == null)
      {
        instance = new global::ProtoCmd.EquipImproveReformTransferClientCmd();
        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      switch (fieldNumber)
      {
        case 1:
          {
            // ReadUInt32 decodes a varint. The wire type of the header is left to the reader's own
            // checks.
            instance.equip_id = source.ReadUInt32();
            continue;
          }

        case 2:
          {
            instance.cost_equip_id = source.ReadUInt32();
            continue;
          }

        default:
          source.AppendExtensionData(instance);
          continue;
      }
    }
    if (instance == null)
    {
      instance = new global::ProtoCmd.EquipImproveReformTransferClientCmd();
      global::ProtoBuf.ProtoReader.NoteObject(instance, source);
    }
    return instance;
  }

  /// <summary>
  /// Writes a clear command with a single optional thisid field. The method skips that field when
  /// it is 0, so an all-default instance produces only its extension data.
  /// </summary>
  private static void Write(global::ProtoCmd.EquipImproveReformClearClientCmd instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (object.ReferenceEquals(typeof(global::ProtoCmd.EquipImproveReformClearClientCmd), instance.GetType()))
    {
      uint thisid = instance.thisid;
      if (thisid != default(uint))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(thisid, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    else global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.EquipImproveReformClearClientCmd), instance.GetType());
  }

  /// <summary>
  /// Reads a clear command. Field 1 is read into thisid, and every other field number is routed
  /// into extension data.
  /// </summary>
  private static global::ProtoCmd.EquipImproveReformClearClientCmd Read(global::ProtoCmd.EquipImproveReformClearClientCmd instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      if (instance == null)
      {
        instance = new global::ProtoCmd.EquipImproveReformClearClientCmd();
        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      switch (fieldNumber)
      {
        case 1:
          {
            instance.thisid = source.ReadUInt32();
            continue;
          }

        default:
          source.AppendExtensionData(instance);
          continue;
      }
    }
    if (instance == null)
    {
      instance = new global::ProtoCmd.EquipImproveReformClearClientCmd();
      global::ProtoBuf.ProtoReader.NoteObject(instance, source);
    }
    return instance;
  }

  /// <summary>
  /// Writes a strengthen command made of a position and an auto flag. Each is written only when it
  /// is not its default value.
  /// </summary>
  private static void Write(global::ProtoCmd.EquipImproveStrengthenClientCmd instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (object.ReferenceEquals(typeof(global::ProtoCmd.EquipImproveStrengthenClientCmd), instance.GetType()))
    {
      uint pos = instance.pos;
      if (pos != default(uint))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(pos, dest);
      }
      bool is_auto = instance.is_auto;
      // A bool is written only when it is true, as header 0x10 followed by the byte 01. False adds
      // nothing, so a reader sees it as absent.
      if (is_auto != default(bool))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(is_auto, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    else global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.EquipImproveStrengthenClientCmd), instance.GetType());
  }

  /// <summary>
  /// Reads a strengthen command. The pos and is_auto fields are filled only by the fields that are
  /// actually present.
  /// </summary>
  private static global::ProtoCmd.EquipImproveStrengthenClientCmd Read(global::ProtoCmd.EquipImproveStrengthenClientCmd instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      if (instance == null)
      {
        instance = new global::ProtoCmd.EquipImproveStrengthenClientCmd();
        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      switch (fieldNumber)
      {
        case 1:
          {
            instance.pos = source.ReadUInt32();
            continue;
          }

        case 2:
          {
            // ReadBoolean decodes a varint as a bool. An absent field 2 leaves is_auto as the
            // instance already had it, which is false on a new object.
            instance.is_auto = source.ReadBoolean();
            continue;
          }

        default:
          source.AppendExtensionData(instance);
          continue;
      }
    }
    if (instance == null)
    {
      instance = new global::ProtoCmd.EquipImproveStrengthenClientCmd();
      global::ProtoBuf.ProtoReader.NoteObject(instance, source);
    }
    return instance;
  }

  /// <summary>
  /// Writes a weapon strengthen command with up to three fields, in ascending field-number order.
  /// Zero and false values are omitted.
  /// </summary>
  private static void Write(global::ProtoCmd.StrengthenWeaponClientCmd instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (object.ReferenceEquals(typeof(global::ProtoCmd.StrengthenWeaponClientCmd), instance.GetType()))
    {
      uint weapon_thisid = instance.weapon_thisid;
      if (weapon_thisid != default(uint))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(weapon_thisid, dest);
      }
      bool is_use_prop = instance.is_use_prop;
      if (is_use_prop != default(bool))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(is_use_prop, dest);
      }
      bool is_advance = instance.is_advance;
      if (is_advance != default(bool))
      {
        // Field 3 as a varint gives the header byte (3 << 3) | 0 = 0x18. With both flags true and
        // weapon_thisid = 7, the full output is 08 07 10 01 18 01.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(is_advance, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    else global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.StrengthenWeaponClientCmd), instance.GetType());
  }

  /// <summary>
  /// Reads a weapon strengthen command. Each case maps one field number to one member, and unknown
  /// numbers go to extension data.
  /// </summary>
  private static global::ProtoCmd.StrengthenWeaponClientCmd Read(global::ProtoCmd.StrengthenWeaponClientCmd instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      if (instance == null)
      {
        instance = new global::ProtoCmd.StrengthenWeaponClientCmd();
        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      switch (fieldNumber)
      {
        case 1:
          {
            instance.weapon_thisid = source.ReadUInt32();
            continue;
          }

        case 2:
          {
            instance.is_use_prop = source.ReadBoolean();
            continue;
          }

        case 3:
          {
            instance.is_advance = source.ReadBoolean();
            continue;
          }

        default:
          source.AppendExtensionData(instance);
          continue;
      }
    }
    if (instance == null)
    {
      instance = new global::ProtoCmd.StrengthenWeaponClientCmd();
      global::ProtoBuf.ProtoReader.NoteObject(instance, source);
    }
    return instance;
  }

  /// <summary>
  /// Writes a weapon reform command whose only field is the weapon id. The field is omitted when
  /// the id is 0.
  /// </summary>
  private static void Write(global::ProtoCmd.ReformWeaponClientCmd instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (object.ReferenceEquals(typeof(global::ProtoCmd.ReformWeaponClientCmd), instance.GetType()))
    {
      uint weapon_thisid = instance.weapon_thisid;
      if (weapon_thisid != default(uint))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(weapon_thisid, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    else global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReformWeaponClientCmd), instance.GetType());
  }

  /// <summary>
  /// Reads a weapon reform command into the given instance, or into a new one if none is given.
  /// </summary>
  private static global::ProtoCmd.ReformWeaponClientCmd Read(global::ProtoCmd.ReformWeaponClientCmd instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      if (instance == null)
      {
        instance = new global::ProtoCmd.ReformWeaponClientCmd();
        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      switch (fieldNumber)
      {
        case 1:
          {
            instance.weapon_thisid = source.ReadUInt32();
            continue;
          }

        default:
          source.AppendExtensionData(instance);
          continue;
      }
    }
    if (instance == null)
    {
      instance = new global::ProtoCmd.ReformWeaponClientCmd();
      global::ProtoBuf.ProtoReader.NoteObject(instance, source);
    }
    return instance;
  }

  /// <summary>
  /// Writes an equipment reform command. The single equip_thisid field is skipped when it is 0, so
  /// a zero id cannot be told apart from an unset one on the wire.
  /// </summary>
  private static void Write(global::ProtoCmd.ReformEquipClientCmd instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (object.ReferenceEquals(typeof(global::ProtoCmd.ReformEquipClientCmd), instance.GetType()))
    {
      uint equip_thisid = instance.equip_thisid;
      if (equip_thisid != default(uint))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(equip_thisid, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    else global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReformEquipClientCmd), instance.GetType());
  }

  /// <summary>
  /// Reads an equipment reform command. Only field 1 is mapped, and any other field number goes to
  /// extension data.
  /// </summary>
  private static global::ProtoCmd.ReformEquipClientCmd Read(global::ProtoCmd.ReformEquipClientCmd instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      if (instance == null)
      {
        instance = new global::ProtoCmd.ReformEquipClientCmd();
        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      switch (fieldNumber)
      {
        case 1:
          {
            instance.equip_thisid = source.ReadUInt32();
            continue;
          }

        default:
          source.AppendExtensionData(instance);
          continue;
      }
    }
    if (instance == null)
    {
      instance = new global::ProtoCmd.ReformEquipClientCmd();
      global::ProtoBuf.ProtoReader.NoteObject(instance, source);
    }
    return instance;
  }

  /// <summary>
  /// Writes a wing advance command with four optional fields: an id, a flag and two unsigned
  /// numbers. Each is checked against its default on its own.
  /// </summary>
  private static void Write(global::ProtoCmd.WingAdvanceClientCmd instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (object.ReferenceEquals(typeof(global::ProtoCmd.WingAdvanceClientCmd), instance.GetType()))
    {
      uint equip_thisid = instance.equip_thisid;
      if (equip_thisid != default(uint))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(equip_thisid, dest);
      }
      bool is_auto = instance.is_auto;
      if (is_auto != default(bool))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(is_auto, dest);
      }
      // The value type is written as a plain varint under field 3. Nothing here limits which
      // numbers may appear.
      uint type = instance.type;
      if (type != default(uint))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(type, dest);
      }
      // The advance_high field goes under field 4, with header byte 0x20. It is skipped when 0,
      // like the other fields.
      uint advance_high = instance.advance_high;
      if (advance_high != default(uint))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(advance_high, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    else global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.WingAdvanceClientCmd), instance.GetType());
  }

  /// <summary>
  /// Reads a wing advance command. The four cases mirror the field numbers used by the matching
  /// Write.
  /// </summary>
  private static global::ProtoCmd.WingAdvanceClientCmd Read(global::ProtoCmd.WingAdvanceClientCmd instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      if (instance == null)
      {
        instance = new global::ProtoCmd.WingAdvanceClientCmd();
        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      switch (fieldNumber)
      {
        case 1:
          {
            instance.equip_thisid = source.ReadUInt32();
            continue;
          }

        case 2:
          {
            instance.is_auto = source.ReadBoolean();
            continue;
          }

        case 3:
          {
            instance.type = source.ReadUInt32();
            continue;
          }

        case 4:
          {
            instance.advance_high = source.ReadUInt32();
            continue;
          }

        default:
          source.AppendExtensionData(instance);
          continue;
      }
    }
    if (instance == null)
    {
      instance = new global::ProtoCmd.WingAdvanceClientCmd();
      global::ProtoBuf.ProtoReader.NoteObject(instance, source);
    }
    return instance;
  }

  /// <summary>
  /// Writes a wing unlock request. Unlike the other writers here, it emits its field without a
  /// default check.
  /// </summary>
  private static void Write(global::ProtoCmd.ReqWingUnLockCmd instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (object.ReferenceEquals(typeof(global::ProtoCmd.ReqWingUnLockCmd), instance.GetType()))
    {
      // Because there is no zero check, equip_thisid = 0 is still written as the two bytes 08 00.
      // A reader therefore sees field 1 as present even when its value is 0.
      uint equip_thisid = instance.equip_thisid;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(equip_thisid, dest);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    else global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqWingUnLockCmd), instance.GetType());
  }

  /// <summary>
  /// Reads a wing unlock request. Field 1 sets equip_thisid, and other field numbers are kept as
  /// extension data.
  /// </summary>
  private static global::ProtoCmd.ReqWingUnLockCmd Read(global::ProtoCmd.ReqWingUnLockCmd instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      if (instance == null)
      {
        instance = new global::ProtoCmd.ReqWingUnLockCmd();
        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      switch (fieldNumber)
      {
        case 1:
          {
            instance.equip_thisid = source.ReadUInt32();
            continue;
          }

        default:
          source.AppendExtensionData(instance);
          continue;
      }
    }
    if (instance == null)
    {
      instance = new global::ProtoCmd.ReqWingUnLockCmd();
      global::ProtoBuf.ProtoReader.NoteObject(instance, source);
    }
    return instance;
  }

  /// <summary>
  /// Writes a wing unlock response, which has no declared fields of its own.
  /// </summary>
  private static void Write(global::ProtoCmd.RspWingUnLockCmd instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (object.ReferenceEquals(typeof(global::ProtoCmd.RspWingUnLockCmd), instance.GetType()))
    {
      // The only output is whatever extension data was captured earlier. A fresh instance
      // therefore serializes to zero bytes.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    else global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RspWingUnLockCmd), instance.GetType());
  }

  /// <summary>
  /// Reads a wing unlock response. With no known field numbers, there is no switch.
  /// </summary>
  private static global::ProtoCmd.RspWingUnLockCmd Read(global::ProtoCmd.RspWingUnLockCmd instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      if (instance == null)
      {
        instance = new global::ProtoCmd.RspWingUnLockCmd();
        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      // Every field on the wire is stored as extension data here. This call also consumes the
      // field's value, which lets the loop move on to the next header.
      source.AppendExtensionData(instance);
    }
    if (instance == null)
    {
      instance = new global::ProtoCmd.RspWingUnLockCmd();
      global::ProtoBuf.ProtoReader.NoteObject(instance, source);
    }
    return instance;
  }

  /// <summary>
  /// Writes an equipment advance command with a position and an advance flag. Both are omitted when
  /// they hold their defaults.
  /// </summary>
  private static void Write(global::ProtoCmd.EquipAdvanceClientCmd instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (object.ReferenceEquals(typeof(global::ProtoCmd.EquipAdvanceClientCmd), instance.GetType()))
    {
      uint pos = instance.pos;
      if (pos != default(uint))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(pos, dest);
      }
      bool is_advance = instance.is_advance;
      if (is_advance != default(bool))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(is_advance, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    else global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.EquipAdvanceClientCmd), instance.GetType());
  }

  /// <summary>
  /// Reads an equipment advance command. Field 1 is read as pos and field 2 as is_advance.
  /// </summary>
  private static global::ProtoCmd.EquipAdvanceClientCmd Read(global::ProtoCmd.EquipAdvanceClientCmd instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      if (instance == null)
      {
        instance = new global::ProtoCmd.EquipAdvanceClientCmd();
        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      switch (fieldNumber)
      {
        case 1:
          {
            instance.pos = source.ReadUInt32();
            continue;
          }

        case 2:
          {
            instance.is_advance = source.ReadBoolean();
            continue;
          }

        default:
          source.AppendExtensionData(instance);
          continue;
      }
    }
    if (instance == null)
    {
      instance = new global::ProtoCmd.EquipAdvanceClientCmd();
      global::ProtoBuf.ProtoReader.NoteObject(instance, source);
    }
    return instance;
  }

  /// <summary>
  /// Writes a gem inlay command with three optional varint fields: a position, a stone id and a
  /// hole id.
  /// </summary>
  private static void Write(global::ProtoCmd.EquipImproveInlayClientCmd instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (object.ReferenceEquals(typeof(global::ProtoCmd.EquipImproveInlayClientCmd), instance.GetType()))
    {
      uint pos = instance.pos;
      if (pos != default(uint))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(pos, dest);
      }
      uint stone_baseid = instance.stone_baseid;
      if (stone_baseid != default(uint))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(stone_baseid, dest);
      }
      // The hole_id field is written under field 3 only when it is not 0. A hole numbered 0
      // therefore never reaches the wire.
      uint hole_id = instance.hole_id;
      if (hole_id != default(uint))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(hole_id, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    else global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.EquipImproveInlayClientCmd), instance.GetType());
  }

  /// <summary>
  /// Reads a gem inlay command. An absent hole_id or stone_baseid keeps the value already held by
  /// the instance.
  /// </summary>
  private static global::ProtoCmd.EquipImproveInlayClientCmd Read(global::ProtoCmd.EquipImproveInlayClientCmd instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      if (instance == null)
      {
        instance = new global::ProtoCmd.EquipImproveInlayClientCmd();
        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      switch (fieldNumber)
      {
        case 1:
          {
            instance.pos = source.ReadUInt32();
            continue;
          }

        case 2:
          {
            instance.stone_baseid = source.ReadUInt32();
            continue;
          }

        case 3:
          {
            instance.hole_id = source.ReadUInt32();
            continue;
          }

        default:
          source.AppendExtensionData(instance);
          continue;
      }
    }
    if (instance == null)
    {
      instance = new global::ProtoCmd.EquipImproveInlayClientCmd();
      global::ProtoBuf.ProtoReader.NoteObject(instance, source);
    }
    return instance;
  }

  /// <summary>
  /// Writes a command to take a stone out. The position goes under field 1 and the hole under field
  /// 2, each skipped when 0.
  /// </summary>
  private static void Write(global::ProtoCmd.EquipImproveTakeOutStoneClientCmd instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (object.ReferenceEquals(typeof(global::ProtoCmd.EquipImproveTakeOutStoneClientCmd), instance.GetType()))
    {
      uint pos = instance.pos;
      if (pos != default(uint))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(pos, dest);
      }
      uint hole_id = instance.hole_id;
      if (hole_id != default(uint))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(hole_id, dest);
      }
      // As in every writer here, extension data is appended after the known fields. Unknown fields
      // therefore always follow the declared ones in the output.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    else global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.EquipImproveTakeOutStoneClientCmd), instance.GetType());
  }
}
