/*
 * Encodes and decodes guild request, response and notice messages in protobuf wire format, as
 * static Write and Read overload pairs on a partial TypeModel subclass. Each Write first rejects
 * subclasses, then emits only fields holding non-default values (nonzero numbers, true, non-null
 * arrays and lists) with their field number and wire type, and finally re-emits any unknown fields
 * stored on the instance. Each Read loops over field headers until the reader reports 0 and
 * creates its target object lazily when the first field arrives, or at the end if none did. It
 * registers that object with NoteObject and keeps unrecognized fields as extension data, so a
 * later Write can round-trip them. A nested message is handed to another Read overload between a
 * StartSubItem and EndSubItem pair.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DTOSerializer: TypeModel
{
  /// <summary>
  /// Decodes field 1 as a nested GuildQueryData message. The current instance.data is handed to the
  /// nested Read as its starting object. A null instance argument yields a new object.
  /// </summary>
  private static global::ProtoCmd.RspGuildFindGuildClientCmd Read(global::ProtoCmd.RspGuildFindGuildClientCmd instance, global::ProtoBuf.ProtoReader source)
  {
    int num;
    // ReadFieldHeader returns the next field number, or 0 when the message or current sub-item
    // ends, and 0 ends the loop. Example: header byte 0x0A is (1 << 3) | 2, field 1 with wire type
    // 2 (length-delimited), so num is 1.
    while ((num = source.ReadFieldHeader()) > 0)
      switch (num)
      {
        case 1:
          // The object is created only once a field actually arrives. A caller-supplied instance
          // is therefore merged into rather than replaced.
          if (instance == null)
          {
            instance = new global::ProtoCmd.RspGuildFindGuildClientCmd();
            // NoteObject registers the new object with the reader right after construction and
            // before any child data is read, so the reader's object tracking knows it while nested
            // items are decoded.
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          global::ProtoCmd.GuildQueryData sub = instance.data;
          // StartSubItem reads the length prefix and limits the reader to that many bytes. The
          // nested Read therefore sees ReadFieldHeader return 0 at the end of the sub-message
          // instead of consuming the outer fields. EndSubItem must follow with the same token to
          // restore the outer limit.
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
          global::ProtoCmd.GuildQueryData obj = Read(sub, source);
          global::ProtoBuf.ProtoReader.EndSubItem(token, source);
          global::ProtoCmd.GuildQueryData data = obj;
          // Only a non-null result replaces data, so an existing value is kept if the nested Read
          // yields nothing.
          if (data != null)
            instance.data = data;
          break;
        // Unknown field numbers are not dropped. AppendExtensionData copies their raw bytes onto
        // the instance so that the matching Write can emit them again.
        default:
          if (instance == null)
          {
            instance = new global::ProtoCmd.RspGuildFindGuildClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          source.AppendExtensionData(instance);
          break;
      }
    // Reached when the input held no fields at all, for example a zero-length message. The caller
    // still gets a fresh, registered object rather than null.
    if (instance == null)
    {
      instance = new global::ProtoCmd.RspGuildFindGuildClientCmd();
      global::ProtoBuf.ProtoReader.NoteObject(instance, source);
    }
    return instance;
  }

  /// <summary>
  /// Has no declared fields to write, only stored extension data. An instance with no extension
  /// data therefore serializes to zero bytes.
  /// </summary>
  private static void Write(global::ProtoCmd.QuitGuildGuildClientCmd instance, global::ProtoBuf.ProtoWriter dest)
  {
    // Only the exact type is accepted. This routine writes just the fields of this type, so for a
    // derived instance protobuf-net throws instead of emitting a partial message.
    if (instance.GetType() != typeof (global::ProtoCmd.QuitGuildGuildClientCmd))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoCmd.QuitGuildGuildClientCmd), instance.GetType());
    // Writes back the unknown fields captured by the matching Read, after the known fields, so
    // unrecognized data survives a decode-then-encode round trip.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// With no known fields, every header falls to the default branch and is stored as extension
  /// data.
  /// </summary>
  private static global::ProtoCmd.QuitGuildGuildClientCmd Read(global::ProtoCmd.QuitGuildGuildClientCmd instance, global::ProtoBuf.ProtoReader source)
  {
    int num;
    // This loop shape is shared by every Read here: the switch picks the field handler, and the
    // loop only exits on header 0.
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        default:
          if (instance == null)
          {
            instance = new global::ProtoCmd.QuitGuildGuildClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          source.AppendExtensionData(instance);
          break;
      }
    }
    if (instance == null)
    {
      instance = new global::ProtoCmd.QuitGuildGuildClientCmd();
      global::ProtoBuf.ProtoReader.NoteObject(instance, source);
    }
    return instance;
  }

  private static void Write(global::ProtoCmd.RspQuitGuildGuildClientCmd instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof (global::ProtoCmd.RspQuitGuildGuildClientCmd))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoCmd.RspQuitGuildGuildClientCmd), instance.GetType());
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }

  private static global::ProtoCmd.RspQuitGuildGuildClientCmd Read(global::ProtoCmd.RspQuitGuildGuildClientCmd instance, global::ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        default:
          if (instance == null)
          {
            instance = new global::ProtoCmd.RspQuitGuildGuildClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          source.AppendExtensionData(instance);
          break;
      }
    }
    if (instance == null)
    {
      instance = new global::ProtoCmd.RspQuitGuildGuildClientCmd();
      global::ProtoBuf.ProtoReader.NoteObject(instance, source);
    }
    return instance;
  }

  /// <summary>
  /// Field 1 is written only when player_id is nonzero. Zero is the protobuf default and is
  /// omitted, so a reader sees no field 1, and the value after reading then depends on the object's
  /// initial state.
  /// </summary>
  private static void Write(global::ProtoCmd.KickMemberGuildClientCmd instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof (global::ProtoCmd.KickMemberGuildClientCmd))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoCmd.KickMemberGuildClientCmd), instance.GetType());
    uint num = instance.player_id;
    if (num != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      // Example: player_id 300 is written as header byte 0x08 (field 1, varint) followed by 0xAC
      // 0x02, which is three bytes in all.
      global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Reads the single varint field 1. Any other field number is kept as extension data.
  /// </summary>
  private static global::ProtoCmd.KickMemberGuildClientCmd Read(global::ProtoCmd.KickMemberGuildClientCmd instance, global::ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if (instance == null)
          {
            instance = new global::ProtoCmd.KickMemberGuildClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          // A repeated field 1 simply overwrites the value, so the last occurrence in the stream
          // wins, the usual protobuf rule for scalar fields.
          instance.player_id = source.ReadUInt32();
          break;
        default:
          if (instance == null)
          {
            instance = new global::ProtoCmd.KickMemberGuildClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          source.AppendExtensionData(instance);
          break;
      }
    }
    if (instance == null)
    {
      instance = new global::ProtoCmd.KickMemberGuildClientCmd();
      global::ProtoBuf.ProtoReader.NoteObject(instance, source);
    }
    return instance;
  }

  /// <summary>
  /// Each byte array in name becomes its own length-delimited field 1 entry, in list order. A null
  /// list or an empty list writes nothing for the field.
  /// </summary>
  private static void Write(global::ProtoCmd.ApplyGuildGuildClientCmd instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof (global::ProtoCmd.ApplyGuildGuildClientCmd))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoCmd.ApplyGuildGuildClientCmd), instance.GetType());
    List<byte[]> list = instance.name;
    if (list != null)
    {
      List<byte[]> local = list;
      using (List<byte[]>.Enumerator enumerator = local.GetEnumerator()) {
        while (enumerator.MoveNext())
        {
          byte[] value = enumerator.Current;
          // Example: an entry of 3 bytes is written as 0x0A (field 1, wire type 2), then the
          // length 0x03, then the 3 bytes themselves.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteBytes(value, dest);
        }
      }
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Field 1 is repeated, so a run of consecutive field 1 entries is gathered by the inner do-while
  /// in one pass.
  /// </summary>
  private static global::ProtoCmd.ApplyGuildGuildClientCmd Read(global::ProtoCmd.ApplyGuildGuildClientCmd instance, global::ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if (instance == null)
          {
            instance = new global::ProtoCmd.ApplyGuildGuildClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          List<byte[]> local = instance.name;
          if (local == null)
            local = new List<byte[]>();
          // The field number is captured so that TryReadFieldHeader consumes the next header only
          // if it is field 1 again. A different header is left unread for the outer loop. Example:
          // headers 1, 1, 2 add two entries here, and then the outer loop sees field 2.
          int fieldNumber = source.FieldNumber;
          do
          {
            // AppendBytes with a null starting value reads one length-prefixed value into a new
            // array, so each entry gets its own buffer.
            local.Add(global::ProtoBuf.ProtoReader.AppendBytes(null, source));
          }
          while (source.TryReadFieldHeader(fieldNumber));
          break;
        default:
          if (instance == null)
          {
            instance = new global::ProtoCmd.ApplyGuildGuildClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          source.AppendExtensionData(instance);
          break;
      }
    }
    if (instance == null)
    {
      instance = new global::ProtoCmd.ApplyGuildGuildClientCmd();
      global::ProtoBuf.ProtoReader.NoteObject(instance, source);
    }
    return instance;
  }

  private static void Write(global::ProtoCmd.ReqPlayerApplyDataGuildClientCmd instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof (global::ProtoCmd.ReqPlayerApplyDataGuildClientCmd))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoCmd.ReqPlayerApplyDataGuildClientCmd), instance.GetType());
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }

  private static global::ProtoCmd.ReqPlayerApplyDataGuildClientCmd Read(global::ProtoCmd.ReqPlayerApplyDataGuildClientCmd instance, global::ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        default:
          if (instance == null)
          {
            instance = new global::ProtoCmd.ReqPlayerApplyDataGuildClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          source.AppendExtensionData(instance);
          break;
      }
    }
    if (instance == null)
    {
      instance = new global::ProtoCmd.ReqPlayerApplyDataGuildClientCmd();
      global::ProtoBuf.ProtoReader.NoteObject(instance, source);
    }
    return instance;
  }

  /// <summary>
  /// Writes player_id unpacked, with one varint header per element. agree is written only when it
  /// is true.
  /// </summary>
  private static void Write(global::ProtoCmd.AcceptPlayerGuildClientCmd instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof (global::ProtoCmd.AcceptPlayerGuildClientCmd))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoCmd.AcceptPlayerGuildClientCmd), instance.GetType());
    List<uint> list = instance.player_id;
    if (list != null)
    {
       List<uint> local = list;
       using (List<uint>.Enumerator enumerator = local.GetEnumerator()) {
               while (enumerator.MoveNext())
               {
                 uint value = enumerator.Current;
                 // Example: ids [5, 300] produce 0x08 0x05 0x08 0xAC 0x02, with the header
                 // repeated before every element.
                 global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                 global::ProtoBuf.ProtoWriter.WriteUInt32(value, dest);
               }
       }
    }
    // False is the default and is omitted. True becomes header 0x10 (field 2, varint) followed by
    // 0x01.
    bool boolean = instance.agree;
    if (boolean)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteBoolean(boolean, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Accepts field 1 in both repeated encodings: separate varint entries each with a header, or one
  /// packed length-delimited block. A peer may send either form.
  /// </summary>
  private static global::ProtoCmd.AcceptPlayerGuildClientCmd Read(global::ProtoCmd.AcceptPlayerGuildClientCmd instance, global::ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if (instance == null)
          {
            instance = new global::ProtoCmd.AcceptPlayerGuildClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          List<uint> local = instance.player_id;
          if (local == null)
            local = new List<uint>();
          // Wire type String on a uint field signals the packed form. Any other wire type is read
          // as one unpacked varint per header.
          if (source.WireType != ProtoBuf.WireType.String)
          {
            // Unpacked form: keeps reading while the next header is field 1 again, then breaks
            // back to the outer loop.
            int fieldNumber = source.FieldNumber;
            do
            {
              local.Add(source.ReadUInt32());
            }
            while (source.TryReadFieldHeader(fieldNumber));
            break;
          }
          // Packed form: the length prefix bounds the sub-item, and HasSubValue reports whether
          // bytes remain inside it. Example: 0x0A 0x03 0x05 0xAC 0x02 is field 1 with 3 payload
          // bytes and yields 5 and 300.
          global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
          while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
            local.Add(source.ReadUInt32());
          // Restores the outer message limit after the packed block, mirroring StartSubItem with
          // the same token.
          ProtoBuf.ProtoReader.EndSubItem(token, source);
          break;
        case 2:
          if (instance == null)
          {
            instance = new global::ProtoCmd.AcceptPlayerGuildClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          // A later field 2 overwrites an earlier one. If no field 2 arrives, agree is not
          // touched.
          instance.agree = source.ReadBoolean();
          break;
        default:
          if (instance == null)
          {
            instance = new global::ProtoCmd.AcceptPlayerGuildClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          source.AppendExtensionData(instance);
          break;
      }
    }
    if (instance == null)
    {
      instance = new global::ProtoCmd.AcceptPlayerGuildClientCmd();
      global::ProtoBuf.ProtoReader.NoteObject(instance, source);
    }
    return instance;
  }

  private static void Write(global::ProtoCmd.CancelApplyGuildGuildClientCmd instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof (global::ProtoCmd.CancelApplyGuildGuildClientCmd))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoCmd.CancelApplyGuildGuildClientCmd), instance.GetType());
    // Same shape as the player_id case: a single guild_id varint in field 1, omitted when zero.
    uint num = instance.guild_id;
    if (num != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Reads guild_id from field 1 with last-value-wins semantics. Unknown fields are preserved as
  /// extension data.
  /// </summary>
  private static global::ProtoCmd.CancelApplyGuildGuildClientCmd Read(global::ProtoCmd.CancelApplyGuildGuildClientCmd instance, global::ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if (instance == null)
          {
            instance = new global::ProtoCmd.CancelApplyGuildGuildClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          instance.guild_id = source.ReadUInt32();
          break;
        default:
          if (instance == null)
          {
            instance = new global::ProtoCmd.CancelApplyGuildGuildClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          source.AppendExtensionData(instance);
          break;
      }
    }
    if (instance == null)
    {
      instance = new global::ProtoCmd.CancelApplyGuildGuildClientCmd();
      global::ProtoBuf.ProtoReader.NoteObject(instance, source);
    }
    return instance;
  }

  private static void Write(global::ProtoCmd.NoticeCancelApplyGuildSucClientCmd instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof (global::ProtoCmd.NoticeCancelApplyGuildSucClientCmd))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoCmd.NoticeCancelApplyGuildSucClientCmd), instance.GetType());
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Has no known fields, so any content in the stream ends up only as extension data on the
  /// returned instance.
  /// </summary>
  private static global::ProtoCmd.NoticeCancelApplyGuildSucClientCmd Read(global::ProtoCmd.NoticeCancelApplyGuildSucClientCmd instance, global::ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        default:
          if (instance == null)
          {
            instance = new global::ProtoCmd.NoticeCancelApplyGuildSucClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          source.AppendExtensionData(instance);
          break;
      }
    }
    if (instance == null)
    {
      instance = new global::ProtoCmd.NoticeCancelApplyGuildSucClientCmd();
      global::ProtoBuf.ProtoReader.NoteObject(instance, source);
    }
    return instance;
  }

  /// <summary>
  /// Fields are emitted in order 1 then 2. A null player_name is omitted, but an empty array is
  /// still written, as header 0x12 followed by length 0x00.
  /// </summary>
  private static void Write(global::ProtoCmd.InvitePlayerGuildClientCmd instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof (global::ProtoCmd.InvitePlayerGuildClientCmd))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoCmd.InvitePlayerGuildClientCmd), instance.GetType());
    uint num = instance.player_id;
    if (num != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
    }
    // player_name is carried as raw bytes, not a string, so no text encoding is applied at this
    // layer.
    byte[] buffer = instance.player_name;
    if (buffer != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
      global::ProtoBuf.ProtoWriter.WriteBytes(buffer, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }

  private static global::ProtoCmd.InvitePlayerGuildClientCmd Read(global::ProtoCmd.InvitePlayerGuildClientCmd instance, global::ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if (instance == null)
          {
            instance = new global::ProtoCmd.InvitePlayerGuildClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          instance.player_id = source.ReadUInt32();
          break;
        case 2:
          if (instance == null)
          {
            instance = new global::ProtoCmd.InvitePlayerGuildClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          // The current player_name is passed to AppendBytes. In protobuf-net, bytes already held
          // are combined with the newly read ones rather than replaced. With null it returns a
          // fresh array.
          byte[] buffer = global::ProtoBuf.ProtoReader.AppendBytes(instance.player_name, source);
          // The null check keeps the existing value if the reader returns no array.
          if (buffer != null)
            instance.player_name = buffer;
          break;
        default:
          if (instance == null)
          {
            instance = new global::ProtoCmd.InvitePlayerGuildClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          source.AppendExtensionData(instance);
          break;
      }
    }
    if (instance == null)
    {
      instance = new global::ProtoCmd.InvitePlayerGuildClientCmd();
      global::ProtoBuf.ProtoReader.NoteObject(instance, source);
    }
    return instance;
  }

  /// <summary>
  /// Field 2 is written only when agree is true, so a false answer and an absent field look the
  /// same on the wire.
  /// </summary>
  private static void Write(global::ProtoCmd.AcceptInviteGuildClientCmd instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof (global::ProtoCmd.AcceptInviteGuildClientCmd))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoCmd.AcceptInviteGuildClientCmd), instance.GetType());
    uint num = instance.guild_id;
    if (num != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
    }
    bool boolean = instance.agree;
    if (boolean)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteBoolean(boolean, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Reads guild_id (varint field 1) and agree (varint field 2) in any order. Each later occurrence
  /// overwrites the earlier one.
  /// </summary>
  private static global::ProtoCmd.AcceptInviteGuildClientCmd Read(global::ProtoCmd.AcceptInviteGuildClientCmd instance, global::ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if (instance == null)
          {
            instance = new global::ProtoCmd.AcceptInviteGuildClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          instance.guild_id = source.ReadUInt32();
          break;
        case 2:
          if (instance == null)
          {
            instance = new global::ProtoCmd.AcceptInviteGuildClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          instance.agree = source.ReadBoolean();
          break;
        default:
          if (instance == null)
          {
            instance = new global::ProtoCmd.AcceptInviteGuildClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          source.AppendExtensionData(instance);
          break;
      }
    }
    if (instance == null)
    {
      instance = new global::ProtoCmd.AcceptInviteGuildClientCmd();
      global::ProtoBuf.ProtoReader.NoteObject(instance, source);
    }
    return instance;
  }

  /// <summary>
  /// A request with no fields of its own. Only extension data is written, so a default instance
  /// produces zero bytes and the matching Read returns a fresh object.
  /// </summary>
  private static void Write(global::ProtoCmd.ReqContributeGuildClientCmd instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof (global::ProtoCmd.ReqContributeGuildClientCmd))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoCmd.ReqContributeGuildClientCmd), instance.GetType());
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }

  private static global::ProtoCmd.ReqContributeGuildClientCmd Read(global::ProtoCmd.ReqContributeGuildClientCmd instance, global::ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        default:
          if (instance == null)
          {
            instance = new global::ProtoCmd.ReqContributeGuildClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          source.AppendExtensionData(instance);
          break;
      }
    }
    if (instance == null)
    {
      instance = new global::ProtoCmd.ReqContributeGuildClientCmd();
      global::ProtoBuf.ProtoReader.NoteObject(instance, source);
    }
    return instance;
  }

  /// <summary>
  /// Like the other field-less messages, this writes nothing but preserved extension data.
  /// </summary>
  private static void Write(global::ProtoCmd.ReqUpgradeSkillGuildClientCmd instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof (global::ProtoCmd.ReqUpgradeSkillGuildClientCmd))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoCmd.ReqUpgradeSkillGuildClientCmd), instance.GetType());
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }

  private static global::ProtoCmd.ReqUpgradeSkillGuildClientCmd Read(global::ProtoCmd.ReqUpgradeSkillGuildClientCmd instance, global::ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        default:
          if (instance == null)
          {
            instance = new global::ProtoCmd.ReqUpgradeSkillGuildClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          source.AppendExtensionData(instance);
          break;
      }
    }
    if (instance == null)
    {
      instance = new global::ProtoCmd.ReqUpgradeSkillGuildClientCmd();
      global::ProtoBuf.ProtoReader.NoteObject(instance, source);
    }
    return instance;
  }

  /// <summary>
  /// The field-less pattern again: subtype check, then extension data only.
  /// </summary>
  private static void Write(global::ProtoCmd.ReqUpgradePlayerSkillGuildClientCmd instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof (global::ProtoCmd.ReqUpgradePlayerSkillGuildClientCmd))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoCmd.ReqUpgradePlayerSkillGuildClientCmd), instance.GetType());
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }

  private static global::ProtoCmd.ReqUpgradePlayerSkillGuildClientCmd Read(global::ProtoCmd.ReqUpgradePlayerSkillGuildClientCmd instance, global::ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        default:
          if (instance == null)
          {
            instance = new global::ProtoCmd.ReqUpgradePlayerSkillGuildClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          source.AppendExtensionData(instance);
          break;
      }
    }
    if (instance == null)
    {
      instance = new global::ProtoCmd.ReqUpgradePlayerSkillGuildClientCmd();
      global::ProtoBuf.ProtoReader.NoteObject(instance, source);
    }
    return instance;
  }

  /// <summary>
  /// Both fields are independent varints, and each one is omitted when zero.
  /// </summary>
  private static void Write(global::ProtoCmd.RspUpgradePlayerSkillGuildClientCmd instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof (global::ProtoCmd.RspUpgradePlayerSkillGuildClientCmd))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoCmd.RspUpgradePlayerSkillGuildClientCmd), instance.GetType());
    uint skillLevel = instance.skill_level;
    if (skillLevel != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(skillLevel, dest);
    }
    // Example: skill_level 2 and pvp_power 150 give 0x08 0x02 0x10 0x96 0x01, where 150 needs two
    // varint bytes because it exceeds 127.
    uint pvpPower = instance.pvp_power;
    if (pvpPower != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(pvpPower, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Reads skill_level from field 1 and pvp_power from field 2. Unknown fields are kept as
  /// extension data.
  /// </summary>
  private static global::ProtoCmd.RspUpgradePlayerSkillGuildClientCmd Read(global::ProtoCmd.RspUpgradePlayerSkillGuildClientCmd instance, global::ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if (instance == null)
          {
            instance = new global::ProtoCmd.RspUpgradePlayerSkillGuildClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          // num2 is declared in the case 1 section but is scoped to the whole switch block, so
          // case 2 reuses it. It is assigned before each use.
          uint num2 = source.ReadUInt32();
          instance.skill_level = num2;
          // continue has the same effect as break here, because the switch is the last statement
          // in the loop body.
          continue;
        case 2:
          if (instance == null)
          {
            instance = new global::ProtoCmd.RspUpgradePlayerSkillGuildClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          num2 = source.ReadUInt32();
          instance.pvp_power = num2;
          continue;
        default:
          if (instance == null)
          {
            instance = new global::ProtoCmd.RspUpgradePlayerSkillGuildClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
          }
          source.AppendExtensionData(instance);
          continue;
      }
    }
    if (instance == null)
    {
      instance = new global::ProtoCmd.RspUpgradePlayerSkillGuildClientCmd();
      global::ProtoBuf.ProtoReader.NoteObject(instance, source);
    }
    return instance;
  }

  /// <summary>
  /// Writes skill_id as field 1 when it is nonzero, and then any extension data. The subtype check
  /// comes first, so nothing is written for a wrong type.
  /// </summary>
  private static void Write(global::ProtoCmd.GuildSkillLearnGuildClientCmd instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof (global::ProtoCmd.GuildSkillLearnGuildClientCmd))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoCmd.GuildSkillLearnGuildClientCmd), instance.GetType());
    uint num = instance.skill_id;
    if (num != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
}
