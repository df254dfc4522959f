/*
 * Defines protobuf-net read and write routines for one PVP invite response and a set of rank-list,
 * kick, skill-cooldown, queue and world-boss messages, which travel as numbered fields. Each Write
 * method first rejects subtypes, then emits the known fields by number, then appends any preserved
 * unknown fields. Each Read method loops over field headers, switches on the field number, creates
 * the target object on first need, and stores unrecognised fields as extension data. Nested
 * messages and list entries are framed with StartSubItem/EndSubItem and passed to the Read/Write
 * overload for their own type. Those pairs share the reader's or writer's position state, so they
 * must stay balanced around each nested call.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

using uint32 = System.UInt32;
public sealed partial class DTOSerializer : TypeModel
{
    /// <summary>
    /// Reads a RspInvitePVPCmd from the current message. A non-null instance argument is merged
    /// into: fields present in the stream overwrite its values, and absent fields keep their old
    /// values. The method never returns null, even for an empty message.
    /// </summary>
    private static ProtoCmd.RspInvitePVPCmd Read(ProtoCmd.RspInvitePVPCmd instance, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item, so this
        // loop stops at the message boundary. Fields may arrive in any order or more than once;
        // for scalar fields the last occurrence wins.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                default:
                      // Unrecognised field numbers still force the object into existence, because
                      // AppendExtensionData needs a target to hold the raw bytes for later
                      // re-writing.
                      if (instance == null)
                   {
                       object newInstance = new ProtoCmd.RspInvitePVPCmd();
                       // The new object is registered with the reader right after construction and
                       // before any of its content is read. Every lazy-creation block below
                       // follows the same order.
                       ProtoReader.NoteObject(newInstance, source);
                       instance = (ProtoCmd.RspInvitePVPCmd)newInstance;
                   }
                   source.AppendExtensionData(instance);//每个指令Read代码的自动都是这样的
                    break;
                case 1:
                      if (instance == null)
                   {
                       object newInstance = new ProtoCmd.RspInvitePVPCmd();
                       ProtoReader.NoteObject(newInstance, source);
                       instance = (ProtoCmd.RspInvitePVPCmd)newInstance;
                   }
                   // The current inviter is handed to the PlayerData overload so that a repeated
                   // field 1, or a pre-filled instance, merges into the existing object instead of
                   // discarding it.
                   ProtoCmd.PlayerData currentInviter = instance.inviter;
                   // StartSubItem reads the length prefix and limits the reader to that many
                   // bytes, so the nested Read's loop ends at the sub-message boundary. EndSubItem
                   // restores the outer limit, so the call order start, read, end must not change.
                   SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                   ProtoCmd.PlayerData readInviter = Read(currentInviter, source);
                   ProtoReader.EndSubItem(subItemToken, source);
                   ProtoCmd.PlayerData inviter = readInviter;
                   // A null result from the nested read leaves the existing inviter in place
                   // rather than clearing it.
                   if (inviter != null)
                   {
                       instance.inviter = inviter;
                   }
                    break;
                case 2:
                      if (instance == null)
                   {
                       object newInstance = new ProtoCmd.RspInvitePVPCmd();
                       ProtoReader.NoteObject(newInstance, source);
                       instance = (ProtoCmd.RspInvitePVPCmd)newInstance;
                   }
                   ProtoCmd.PlayerData currentInvitee = instance.invitee;
                   // subItemToken was declared in the case 1 section. All switch sections share
                   // one scope in C#, so here it is only reassigned.
                   subItemToken = ProtoReader.StartSubItem(source);
                   ProtoCmd.PlayerData readInvitee = Read(currentInvitee, source);
                   ProtoReader.EndSubItem(subItemToken, source);
                   ProtoCmd.PlayerData invitee = readInvitee;
                   // Field 2 follows the same merge rule as field 1: invitee is only replaced when
                   // the nested read yields an object.
                   if (invitee != null)
                   {
                       instance.invitee = invitee;
                   }
                    break;
                case 3:
                      if (instance == null)
                   {
                       object newInstance = new ProtoCmd.RspInvitePVPCmd();
                       ProtoReader.NoteObject(newInstance, source);
                       instance = (ProtoCmd.RspInvitePVPCmd)newInstance;
                   }
                   // win is a plain varint on field 3. For example, the bytes 0x18 0x01 are the
                   // tag (3<<3)|0 = 24 followed by the value 1.
                   instance.win = source.ReadUInt32();
                    break;
            }
        // Reached when the message had no fields at all, such as a zero-length sub-item. An empty
        // object is still returned so callers never see null.
        if (instance == null)
         {
             object newInstance = new ProtoCmd.RspInvitePVPCmd();
             ProtoReader.NoteObject(newInstance, source);
             instance = (ProtoCmd.RspInvitePVPCmd)newInstance;
         }
         return instance;
    }

    /// <summary>
    /// Serialises a GetBattleScoreRankListClientCmd: begin goes to field 1 and end to field 2, both
    /// as varints.
    /// </summary>
    private static void Write(ProtoCmd.GetBattleScoreRankListClientCmd instance, ProtoWriter dest)
    {
        // The exact-type comparison makes a derived class fail here instead of being written with
        // only the base fields.
        if (instance.GetType() != typeof(ProtoCmd.GetBattleScoreRankListClientCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.GetBattleScoreRankListClientCmd), instance.GetType());
        }
        uint32 begin = instance.begin;
        // Zero values are skipped entirely. For begin = 0 and end = 20, the only bytes written are
        // 0x10 0x14: the tag (2<<3)|0 = 16, then 20.
        if (begin != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(begin, dest);
        }
        uint32 end = instance.end;
        if (end != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(end, dest);
        }
        // Unknown fields captured by the matching Read are written after the known fields, so they
        // survive a read/write round trip.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads GetBattleScoreRankListClientCmd fields 1 and 2 into begin and end. Because Write omits
    /// zeros, merging into an instance that already holds begin = 5 keeps 5 when the sender's begin
    /// was 0.
    /// </summary>
    private static ProtoCmd.GetBattleScoreRankListClientCmd Read(ProtoCmd.GetBattleScoreRankListClientCmd instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                default:
                      if (instance == null)
                   {
                       object newInstance = new ProtoCmd.GetBattleScoreRankListClientCmd();
                       ProtoReader.NoteObject(newInstance, source);
                       instance = (ProtoCmd.GetBattleScoreRankListClientCmd)newInstance;
                   }
                   source.AppendExtensionData(instance);
                    break;
                case 1:
                      if (instance == null)
                   {
                       object newInstance = new ProtoCmd.GetBattleScoreRankListClientCmd();
                       ProtoReader.NoteObject(newInstance, source);
                       instance = (ProtoCmd.GetBattleScoreRankListClientCmd)newInstance;
                   }
                   instance.begin = source.ReadUInt32();
                    break;
                case 2:
                      if (instance == null)
                   {
                       object newInstance = new ProtoCmd.GetBattleScoreRankListClientCmd();
                       ProtoReader.NoteObject(newInstance, source);
                       instance = (ProtoCmd.GetBattleScoreRankListClientCmd)newInstance;
                   }
                   instance.end = source.ReadUInt32();
                    break;
            }
        if (instance == null)
         {
             object newInstance = new ProtoCmd.GetBattleScoreRankListClientCmd();
             ProtoReader.NoteObject(newInstance, source);
             instance = (ProtoCmd.GetBattleScoreRankListClientCmd)newInstance;
         }
         return instance;
    }

    /// <summary>
    /// Uses the same layout as the battle-score request: begin on field 1 and end on field 2, each
    /// omitted when zero.
    /// </summary>
    private static void Write(ProtoCmd.GetPvpScoreRankListClientCmd instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ProtoCmd.GetPvpScoreRankListClientCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.GetPvpScoreRankListClientCmd), instance.GetType());
        }
        uint32 begin = instance.begin;
        if (begin != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(begin, dest);
        }
        uint32 end = instance.end;
        if (end != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(end, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Mirrors the battle-score request reader. An instance passed in keeps any field the stream
    /// does not contain.
    /// </summary>
    private static ProtoCmd.GetPvpScoreRankListClientCmd Read(ProtoCmd.GetPvpScoreRankListClientCmd instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                default:
                      if (instance == null)
                   {
                       object newInstance = new ProtoCmd.GetPvpScoreRankListClientCmd();
                       ProtoReader.NoteObject(newInstance, source);
                       instance = (ProtoCmd.GetPvpScoreRankListClientCmd)newInstance;
                   }
                   source.AppendExtensionData(instance);
                    break;
                case 1:
                      if (instance == null)
                   {
                       object newInstance = new ProtoCmd.GetPvpScoreRankListClientCmd();
                       ProtoReader.NoteObject(newInstance, source);
                       instance = (ProtoCmd.GetPvpScoreRankListClientCmd)newInstance;
                   }
                   instance.begin = source.ReadUInt32();
                    break;
                case 2:
                      if (instance == null)
                   {
                       object newInstance = new ProtoCmd.GetPvpScoreRankListClientCmd();
                       ProtoReader.NoteObject(newInstance, source);
                       instance = (ProtoCmd.GetPvpScoreRankListClientCmd)newInstance;
                   }
                   instance.end = source.ReadUInt32();
                    break;
            }
        if (instance == null)
         {
             object newInstance = new ProtoCmd.GetPvpScoreRankListClientCmd();
             ProtoReader.NoteObject(newInstance, source);
             instance = (ProtoCmd.GetPvpScoreRankListClientCmd)newInstance;
         }
         return instance;
    }

    /// <summary>
    /// Endless-tower rank request, written with the same begin/end layout and the same
    /// zero-skipping rule as the other rank-list requests.
    /// </summary>
    private static void Write(ProtoCmd.GetLocalEndLessTowerRankListClientCmd instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ProtoCmd.GetLocalEndLessTowerRankListClientCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.GetLocalEndLessTowerRankListClientCmd), instance.GetType());
        }
        uint32 begin = instance.begin;
        if (begin != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(begin, dest);
        }
        uint32 end = instance.end;
        if (end != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(end, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads begin and end for the endless-tower request. Field numbers other than 1 and 2 are kept
    /// as extension data.
    /// </summary>
    private static ProtoCmd.GetLocalEndLessTowerRankListClientCmd Read(ProtoCmd.GetLocalEndLessTowerRankListClientCmd instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                default:
                      if (instance == null)
                   {
                       object newInstance = new ProtoCmd.GetLocalEndLessTowerRankListClientCmd();
                       ProtoReader.NoteObject(newInstance, source);
                       instance = (ProtoCmd.GetLocalEndLessTowerRankListClientCmd)newInstance;
                   }
                   source.AppendExtensionData(instance);
                    break;
                case 1:
                      if (instance == null)
                   {
                       object newInstance = new ProtoCmd.GetLocalEndLessTowerRankListClientCmd();
                       ProtoReader.NoteObject(newInstance, source);
                       instance = (ProtoCmd.GetLocalEndLessTowerRankListClientCmd)newInstance;
                   }
                   instance.begin = source.ReadUInt32();
                    break;
                case 2:
                      if (instance == null)
                   {
                       object newInstance = new ProtoCmd.GetLocalEndLessTowerRankListClientCmd();
                       ProtoReader.NoteObject(newInstance, source);
                       instance = (ProtoCmd.GetLocalEndLessTowerRankListClientCmd)newInstance;
                   }
                   instance.end = source.ReadUInt32();
                    break;
            }
        if (instance == null)
         {
             object newInstance = new ProtoCmd.GetLocalEndLessTowerRankListClientCmd();
             ProtoReader.NoteObject(newInstance, source);
             instance = (ProtoCmd.GetLocalEndLessTowerRankListClientCmd)newInstance;
         }
         return instance;
    }

    /// <summary>
    /// Writes every BattleScoreRankData in data as a separate field-1 entry.
    /// </summary>
    private static void Write(ProtoCmd.SendBattleScoreRankListCmd instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ProtoCmd.SendBattleScoreRankListCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SendBattleScoreRankListCmd), instance.GetType());
        }
        // A null list and an empty list both produce no field-1 bytes, so the reader cannot tell
        // them apart.
        if (instance.data != null)
        {
            List<ProtoCmd.BattleScoreRankData> data = instance.data;
            List<ProtoCmd.BattleScoreRankData>.Enumerator enumerator = data.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    ProtoCmd.BattleScoreRankData current = enumerator.Current;
                    // Each element is length-delimited (wire type String), not packed. Three
                    // entries give three records, each starting with tag 0x0A, which is (1<<3)|2 =
                    // 10.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    // StartSubItem begins the nested message for this element, and EndSubItem
                    // completes its length prefix once the element's own Write has run.
                    SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                    Write(current, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            finally
            {
                // The enumerator is disposed in the finally block, so it is released even if
                // writing an element throws.
                enumerator.Dispose();
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads SendBattleScoreRankListCmd. Field 1 carries a run of BattleScoreRankData entries; any
    /// other field becomes extension data.
    /// </summary>
    private static ProtoCmd.SendBattleScoreRankListCmd Read(ProtoCmd.SendBattleScoreRankListCmd instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                default:
                      if (instance == null)
                   {
                       object newInstance = new ProtoCmd.SendBattleScoreRankListCmd();
                       ProtoReader.NoteObject(newInstance, source);
                       instance = (ProtoCmd.SendBattleScoreRankListCmd)newInstance;
                   }
                   source.AppendExtensionData(instance);
                    break;
                case 1:
                      if (instance == null)
                   {
                       object newInstance = new ProtoCmd.SendBattleScoreRankListCmd();
                       ProtoReader.NoteObject(newInstance, source);
                       instance = (ProtoCmd.SendBattleScoreRankListCmd)newInstance;
                   }
                   // The list starts from the instance's current data. A new local list is created
                   // only when that is null.
                   List<ProtoCmd.BattleScoreRankData> list = instance.data;
                   if (list == null)
                   {
                       list = new List<ProtoCmd.BattleScoreRankData>();
                   }
                   // Holds the field number just read (1), so the inner loop can recognise further
                   // entries of the same field.
                   int repeatedField = source.FieldNumber;
                   // A do-while is used because the first entry's header has already been consumed
                   // by the outer loop, so at least one element is always read.
                   do
                   {
                       List<ProtoCmd.BattleScoreRankData> target = list;
                       SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                       // Passing null makes the element reader build a fresh BattleScoreRankData
                       // for each entry rather than reusing one object.
                       ProtoCmd.BattleScoreRankData item = Read((ProtoCmd.BattleScoreRankData)null, source);
                       ProtoReader.EndSubItem(subItemToken, source);
                       // TryReadFieldHeader only consumes the next header when it matches
                       // repeatedField. A different field ends the run and is left for the outer
                       // ReadFieldHeader loop.
                       target.Add(item);
                   }
                   while (source.TryReadFieldHeader(repeatedField));
                    break;
            }
        if (instance == null)
         {
             object newInstance = new ProtoCmd.SendBattleScoreRankListCmd();
             ProtoReader.NoteObject(newInstance, source);
             instance = (ProtoCmd.SendBattleScoreRankListCmd)newInstance;
         }
         return instance;
    }

    /// <summary>
    /// Uses the same list layout as the battle-score list: each PvpScoreRankData is one
    /// length-delimited field-1 record.
    /// </summary>
    private static void Write(ProtoCmd.SendPvpScoreRankListCmd instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ProtoCmd.SendPvpScoreRankListCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SendPvpScoreRankListCmd), instance.GetType());
        }
        // Nothing is written for a null or empty data list.
        if (instance.data != null)
        {
            List<ProtoCmd.PvpScoreRankData> data = instance.data;
            List<ProtoCmd.PvpScoreRankData>.Enumerator enumerator = data.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    ProtoCmd.PvpScoreRankData current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                    Write(current, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            finally
            {
                // The enumerator is released in finally even if an element's Write throws.
                enumerator.Dispose();
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads runs of field-1 PvpScoreRankData entries the same way as the battle-score list reader.
    /// </summary>
    private static ProtoCmd.SendPvpScoreRankListCmd Read(ProtoCmd.SendPvpScoreRankListCmd instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                default:
                      if (instance == null)
                   {
                       object newInstance = new ProtoCmd.SendPvpScoreRankListCmd();
                       ProtoReader.NoteObject(newInstance, source);
                       instance = (ProtoCmd.SendPvpScoreRankListCmd)newInstance;
                   }
                   source.AppendExtensionData(instance);
                    break;
                case 1:
                      if (instance == null)
                   {
                       object newInstance = new ProtoCmd.SendPvpScoreRankListCmd();
                       ProtoReader.NoteObject(newInstance, source);
                       instance = (ProtoCmd.SendPvpScoreRankListCmd)newInstance;
                   }
                   List<ProtoCmd.PvpScoreRankData> list = instance.data;
                   if (list == null)
                   {
                       list = new List<ProtoCmd.PvpScoreRankData>();
                   }
                   // The first element has already been announced by the outer header, so the
                   // do-while reads at least one entry before checking for more with the same
                   // field number.
                   int repeatedField = source.FieldNumber;
                   do
                   {
                       List<ProtoCmd.PvpScoreRankData> target = list;
                       SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                       // A null instance is passed so each entry gets its own new object.
                       ProtoCmd.PvpScoreRankData item = Read((ProtoCmd.PvpScoreRankData)null, source);
                       ProtoReader.EndSubItem(subItemToken, source);
                       target.Add(item);
                   }
                   while (source.TryReadFieldHeader(repeatedField));
                    break;
            }
        if (instance == null)
         {
             object newInstance = new ProtoCmd.SendPvpScoreRankListCmd();
             ProtoReader.NoteObject(newInstance, source);
             instance = (ProtoCmd.SendPvpScoreRankListCmd)newInstance;
         }
         return instance;
    }

    /// <summary>
    /// Writes rank on field 1 and week on field 2 as varints; a zero value for either is not
    /// written.
    /// </summary>
    private static void Write(ProtoCmd.ReqBattleScoreRankClientCmd instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ProtoCmd.ReqBattleScoreRankClientCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqBattleScoreRankClientCmd), instance.GetType());
        }
        uint32 rank = instance.rank;
        if (rank != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(rank, dest);
        }
        // If only week is non-zero, for example week = 3, the output is just 0x10 0x03.
        uint32 week = instance.week;
        if (week != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(week, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads rank and week. A field missing from the stream leaves the instance's existing value in
    /// place.
    /// </summary>
    private static ProtoCmd.ReqBattleScoreRankClientCmd Read(ProtoCmd.ReqBattleScoreRankClientCmd instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                default:
                      if (instance == null)
                   {
                       object newInstance = new ProtoCmd.ReqBattleScoreRankClientCmd();
                       ProtoReader.NoteObject(newInstance, source);
                       instance = (ProtoCmd.ReqBattleScoreRankClientCmd)newInstance;
                   }
                   source.AppendExtensionData(instance);
                    break;
                case 1:
                      if (instance == null)
                   {
                       object newInstance = new ProtoCmd.ReqBattleScoreRankClientCmd();
                       ProtoReader.NoteObject(newInstance, source);
                       instance = (ProtoCmd.ReqBattleScoreRankClientCmd)newInstance;
                   }
                   instance.rank = source.ReadUInt32();
                    break;
                case 2:
                      if (instance == null)
                   {
                       object newInstance = new ProtoCmd.ReqBattleScoreRankClientCmd();
                       ProtoReader.NoteObject(newInstance, source);
                       instance = (ProtoCmd.ReqBattleScoreRankClientCmd)newInstance;
                   }
                   instance.week = source.ReadUInt32();
                    break;
            }
        if (instance == null)
         {
             object newInstance = new ProtoCmd.ReqBattleScoreRankClientCmd();
             ProtoReader.NoteObject(newInstance, source);
             instance = (ProtoCmd.ReqBattleScoreRankClientCmd)newInstance;
         }
         return instance;
    }

    /// <summary>
    /// Writes seat on field 1 and the RoomType on field 2. The enum is encoded as its Int32 value.
    /// </summary>
    private static void Write(ProtoCmd.ReqKickMemberCmd instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ProtoCmd.ReqKickMemberCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqKickMemberCmd), instance.GetType());
        }
        uint32 seat = instance.seat;
        if (seat != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(seat, dest);
        }
        ProtoCmd.RoomType type = instance.type;
        // A RoomType whose numeric value is zero is omitted, like the zero uint fields.
        if (type != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoCmd.RoomType roomType = type;
            // Only values 1 to 6 can reach this switch and be written as the matching integer. Any
            // other value, such as (RoomType)9, goes to ThrowEnumException before anything is
            // written for it.
            switch (roomType)
            {
                case (ProtoCmd.RoomType)0:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case (ProtoCmd.RoomType)1:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case (ProtoCmd.RoomType)2:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case (ProtoCmd.RoomType)3:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                case (ProtoCmd.RoomType)4:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
                case (ProtoCmd.RoomType)5:
                    ProtoWriter.WriteInt32(5, dest);
                    break;
                case (ProtoCmd.RoomType)6:
                    ProtoWriter.WriteInt32(6, dest);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(dest, roomType);
                    break;
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads seat and the RoomType for ReqKickMemberCmd. Unknown fields are kept as extension data.
    /// </summary>
    private static ProtoCmd.ReqKickMemberCmd Read(ProtoCmd.ReqKickMemberCmd instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                default:
                      if (instance == null)
                   {
                       object newInstance = new ProtoCmd.ReqKickMemberCmd();
                       ProtoReader.NoteObject(newInstance, source);
                       instance = (ProtoCmd.ReqKickMemberCmd)newInstance;
                   }
                   source.AppendExtensionData(instance);
                    break;
                case 1:
                      if (instance == null)
                   {
                       object newInstance = new ProtoCmd.ReqKickMemberCmd();
                       ProtoReader.NoteObject(newInstance, source);
                       instance = (ProtoCmd.ReqKickMemberCmd)newInstance;
                   }
                   instance.seat = source.ReadUInt32();
                    break;
                case 2:
                      if (instance == null)
                   {
                       object newInstance = new ProtoCmd.ReqKickMemberCmd();
                       ProtoReader.NoteObject(newInstance, source);
                       instance = (ProtoCmd.ReqKickMemberCmd)newInstance;
                   }
                   // The enum arrives as a plain Int32 varint and is checked against the accepted
                   // range before it is stored.
                   int value = source.ReadInt32();
                   ProtoCmd.RoomType type;
                   // Values 0 to 6 map straight to RoomType. For example, 4 becomes (RoomType)4.
                   switch (value)
                   {
                       case 0:
                           type = (ProtoCmd.RoomType)0;
                           break;
                       case 1:
                           type = (ProtoCmd.RoomType)1;
                           break;
                       case 2:
                           type = (ProtoCmd.RoomType)2;
                           break;
                       case 3:
                           type = (ProtoCmd.RoomType)3;
                           break;
                       case 4:
                           type = (ProtoCmd.RoomType)4;
                           break;
                       case 5:
                           type = (ProtoCmd.RoomType)5;
                           break;
                       case 6:
                           type = (ProtoCmd.RoomType)6;
                           break;
                       default:
                           // Any value outside 0 to 6 is passed to ThrowEnumException.
                           source.ThrowEnumException(typeof(ProtoCmd.RoomType), value);
                           type = (ProtoCmd.RoomType)value;
                           break;
                   }
                   instance.type = type;
                    break;
            }
        if (instance == null)
         {
             object newInstance = new ProtoCmd.ReqKickMemberCmd();
             ProtoReader.NoteObject(newInstance, source);
             instance = (ProtoCmd.ReqKickMemberCmd)newInstance;
         }
         return instance;
    }

    /// <summary>
    /// Writes skill_id on field 1 as a varint. A zero skill_id produces no bytes besides any
    /// extension data.
    /// </summary>
    private static void Write(ProtoCmd.SendClearSkillCoolTimeCmd instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ProtoCmd.SendClearSkillCoolTimeCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SendClearSkillCoolTimeCmd), instance.GetType());
        }
        uint32 skillId = instance.skill_id;
        if (skillId != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(skillId, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads skill_id from field 1. If the message is empty, an empty object is still returned.
    /// </summary>
    private static ProtoCmd.SendClearSkillCoolTimeCmd Read(ProtoCmd.SendClearSkillCoolTimeCmd instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                default:
                      if (instance == null)
                   {
                       object newInstance = new ProtoCmd.SendClearSkillCoolTimeCmd();
                       ProtoReader.NoteObject(newInstance, source);
                       instance = (ProtoCmd.SendClearSkillCoolTimeCmd)newInstance;
                   }
                   source.AppendExtensionData(instance);
                    break;
                case 1:
                      if (instance == null)
                   {
                       object newInstance = new ProtoCmd.SendClearSkillCoolTimeCmd();
                       ProtoReader.NoteObject(newInstance, source);
                       instance = (ProtoCmd.SendClearSkillCoolTimeCmd)newInstance;
                   }
                   instance.skill_id = source.ReadUInt32();
                    break;
            }
        if (instance == null)
         {
             object newInstance = new ProtoCmd.SendClearSkillCoolTimeCmd();
             ProtoReader.NoteObject(newInstance, source);
             instance = (ProtoCmd.SendClearSkillCoolTimeCmd)newInstance;
         }
         return instance;
    }

    /// <summary>
    /// Same RoomType encoding as ReqKickMemberCmd, but here the enum is field 1 and is omitted when
    /// its value is zero.
    /// </summary>
    private static void Write(ProtoCmd.ReqSingleQueueCmd instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ProtoCmd.ReqSingleQueueCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqSingleQueueCmd), instance.GetType());
        }
        ProtoCmd.RoomType type = instance.type;
        if (type != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoCmd.RoomType roomType = type;
            // Accepted values 1 to 6 are written as the same integers; any other value goes to
            // ThrowEnumException.
            switch (roomType)
            {
                case (ProtoCmd.RoomType)0:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case (ProtoCmd.RoomType)1:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case (ProtoCmd.RoomType)2:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case (ProtoCmd.RoomType)3:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                case (ProtoCmd.RoomType)4:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
                case (ProtoCmd.RoomType)5:
                    ProtoWriter.WriteInt32(5, dest);
                    break;
                case (ProtoCmd.RoomType)6:
                    ProtoWriter.WriteInt32(6, dest);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(dest, roomType);
                    break;
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the queue RoomType from field 1 using the same 0-to-6 range check as the kick command.
    /// </summary>
    private static ProtoCmd.ReqSingleQueueCmd Read(ProtoCmd.ReqSingleQueueCmd instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                default:
                      if (instance == null)
                   {
                       object newInstance = new ProtoCmd.ReqSingleQueueCmd();
                       ProtoReader.NoteObject(newInstance, source);
                       instance = (ProtoCmd.ReqSingleQueueCmd)newInstance;
                   }
                   source.AppendExtensionData(instance);
                    break;
                case 1:
                      if (instance == null)
                   {
                       object newInstance = new ProtoCmd.ReqSingleQueueCmd();
                       ProtoReader.NoteObject(newInstance, source);
                       instance = (ProtoCmd.ReqSingleQueueCmd)newInstance;
                   }
                   // The raw Int32 is read first and only stored in instance.type after the switch
                   // has matched it.
                   int value = source.ReadInt32();
                   ProtoCmd.RoomType type;
                   switch (value)
                   {
                       case 0:
                           type = (ProtoCmd.RoomType)0;
                           break;
                       case 1:
                           type = (ProtoCmd.RoomType)1;
                           break;
                       case 2:
                           type = (ProtoCmd.RoomType)2;
                           break;
                       case 3:
                           type = (ProtoCmd.RoomType)3;
                           break;
                       case 4:
                           type = (ProtoCmd.RoomType)4;
                           break;
                       case 5:
                           type = (ProtoCmd.RoomType)5;
                           break;
                       case 6:
                           type = (ProtoCmd.RoomType)6;
                           break;
                       default:
                           // Values outside 0 to 6 are handed to ThrowEnumException.
                           source.ThrowEnumException(typeof(ProtoCmd.RoomType), value);
                           type = (ProtoCmd.RoomType)value;
                           break;
                   }
                   instance.type = type;
                    break;
            }
        if (instance == null)
         {
             object newInstance = new ProtoCmd.ReqSingleQueueCmd();
             ProtoReader.NoteObject(newInstance, source);
             instance = (ProtoCmd.ReqSingleQueueCmd)newInstance;
         }
         return instance;
    }

    /// <summary>
    /// Writes start on field 1 and end on field 2. Unlike the other writers here, both fields are
    /// always emitted, even when zero.
    /// </summary>
    private static void Write(ProtoCmd.ReqWorldBossHurtRankCmd instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ProtoCmd.ReqWorldBossHurtRankCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqWorldBossHurtRankCmd), instance.GetType());
        }
        uint32 start = instance.start;
        // With start = 0 and end = 10, the output is 0x08 0x00 0x10 0x0A, so a zero start is still
        // present on the wire.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(start, dest);
        uint32 end = instance.end;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(end, dest);
        // Preserved unknown fields follow the two fixed fields, matching the order used by every
        // other writer.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
}
