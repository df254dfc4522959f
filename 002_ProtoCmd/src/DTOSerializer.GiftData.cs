/*
 * Converts a set of protocol-buffer message classes to and from the protobuf wire format by
 * calling protobuf-net's ProtoWriter and ProtoReader directly, with Write and Read overloads for
 * each message type. Each Write first rejects an instance whose runtime type is not exactly the
 * message type. It then emits the known fields in ascending field-number order, skipping some when
 * they hold a default value, and ends with the instance's stored extension data. Each Read loops
 * over field headers until the reader reports none left, creating the instance on the first field
 * if the caller passed null. It stores unrecognized field numbers as extension data, so a later
 * Write re-emits them. GiftData nests GiftItemData as length-delimited sub-messages, so its Write
 * and Read call the GiftItemData overloads between StartSubItem and EndSubItem.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

public sealed partial class DTOSerializer : TypeModel
{
    /// <summary>
    /// Writes field 1 only when physical differs from 1, not from 0 as elsewhere in this class. For
    /// example, physical = 5 produces tag 0x08 then 0x05. physical = 1 produces no bytes for the
    /// field, so a reader sees it as absent and keeps whatever value its object starts with.
    /// </summary>
    private static void Write(ProtoCmd.BuyPhysicalClientCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Compares the exact runtime type, so a derived instance goes to ThrowUnexpectedSubtype
        // instead of being written with only this type's fields.
        if(instance.GetType() != typeof(ProtoCmd.BuyPhysicalClientCmd)) ThrowUnexpectedSubtype(typeof(ProtoCmd.BuyPhysicalClientCmd), instance.GetType());
        uint x = (instance).physical;
        if (x != 1U)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(x, dest);
        }
        
        // Unknown fields captured by Read are emitted last, after the known fields, so an object
        // read from a peer with more fields carries those fields back out.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Fills instance from the reader and returns it. Passing an existing object merges the wire
    /// fields into it; passing null creates one on demand. The loop ends when ReadFieldHeader
    /// returns zero, which marks the end of the message or of the current sub-item.
    /// </summary>
    private static ProtoCmd.BuyPhysicalClientCmd Read(ProtoCmd.BuyPhysicalClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                // The object is created on the first field and registered with NoteObject before
                // any member is assigned. Each case repeats this check because any field number
                // may arrive first.
                if (instance == null)
                {
                    instance = new ProtoCmd.BuyPhysicalClientCmd();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // A repeated field 1 overwrites the earlier value, so the last occurrence on the
                // wire wins.
                instance.physical = source.ReadUInt32();
                continue;
            // Any field number other than 1 is not dropped but stored in the instance's extension
            // data, which the matching Write emits again.
            default:
                if (instance == null)
                {
                    instance = new ProtoCmd.BuyPhysicalClientCmd();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
                continue;
            }
        }
        // An empty message still yields a new registered object instead of null. This includes a
        // physical of 1, which Write leaves out entirely.
        if (instance == null)
        {
            instance = new ProtoCmd.BuyPhysicalClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    
    /// <summary>
    /// The message has no known fields, so only extension data is written; an instance without any
    /// produces zero bytes.
    /// </summary>
    private static void Write(ProtoCmd.ReqGetPVAIFightCDCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(ProtoCmd.ReqGetPVAIFightCDCmd)) ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqGetPVAIFightCDCmd), instance.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Every field header falls to the default branch, so all incoming data ends up in extension
    /// data. An empty payload still returns a new object.
    /// </summary>
    private static ProtoCmd.ReqGetPVAIFightCDCmd Read(ProtoCmd.ReqGetPVAIFightCDCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (instance == null)
                {
                    instance = new ProtoCmd.ReqGetPVAIFightCDCmd();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
                continue;
            }
        }
        if (instance == null)
        {
            instance = new ProtoCmd.ReqGetPVAIFightCDCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    
    /// <summary>
    /// Unlike the optional fields in the other writers, remain is written even when zero, so the
    /// output always holds at least the two bytes 0x08 0x00.
    /// </summary>
    private static void Write(ProtoCmd.RspGetPVAIFightCDCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(ProtoCmd.RspGetPVAIFightCDCmd)) ThrowUnexpectedSubtype(typeof(ProtoCmd.RspGetPVAIFightCDCmd), instance.GetType());
        uint x = (instance).remain;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(x, dest);
        
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Same loop shape as the other readers. Field 1 sets remain, and a repeated field 1 keeps the
    /// last value.
    /// </summary>
    private static ProtoCmd.RspGetPVAIFightCDCmd Read(ProtoCmd.RspGetPVAIFightCDCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (instance == null)
                {
                    instance = new ProtoCmd.RspGetPVAIFightCDCmd();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                instance.remain = source.ReadUInt32();
                continue;
            default:
                if (instance == null)
                {
                    instance = new ProtoCmd.RspGetPVAIFightCDCmd();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
                continue;
            }
        }
        if (instance == null)
        {
            instance = new ProtoCmd.RspGetPVAIFightCDCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    
    /// <summary>
    /// Field 1 (id) is always written. Fields 2, 5 and 6 are written only when nonzero, and the
    /// byte-array fields 3, 4 and 7 only when non-null, so an empty array still produces a header
    /// with length 0.
    /// </summary>
    private static void Write(ProtoCmd.RspNotifyActivityCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(ProtoCmd.RspNotifyActivityCmd)) ThrowUnexpectedSubtype(typeof(ProtoCmd.RspNotifyActivityCmd), instance.GetType());
        uint x = (instance).id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(x, dest);
        uint y = (instance).priority;
        if (y != 0U)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(y, dest);
        }
        // The byte arrays go out length-delimited. A 3-byte name_me becomes tag 0x1A, length 0x03,
        // then the 3 bytes unchanged.
        if ((instance).name_me != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteBytes((instance).name_me, dest);
        }
        if ((instance).name_other != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteBytes((instance).name_other, dest);
        }
        uint z = (instance).itemid;
        if (z != 0U)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(z, dest);
        }
        uint aa = (instance).num;
        if (aa != 0U)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(aa, dest);
        }
        if ((instance).item_name != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteBytes((instance).item_name, dest);
        }
        
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// bytes is shared by the three byte-array cases and reassigned in each one, so it carries no
    /// value between iterations.
    /// </summary>
    private static ProtoCmd.RspNotifyActivityCmd Read(ProtoCmd.RspNotifyActivityCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            byte[] bytes;
            switch (num)
            {
            case 1:
                if (instance == null)
                {
                    instance = new ProtoCmd.RspNotifyActivityCmd();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                instance.id = source.ReadUInt32();
                continue;
            case 2:
                if (instance == null)
                {
                    instance = new ProtoCmd.RspNotifyActivityCmd();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                instance.priority = source.ReadUInt32();
                continue;
            case 3:
                if (instance == null)
                {
                    instance = new ProtoCmd.RspNotifyActivityCmd();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // AppendBytes receives the current name_me, so the bytes read are added onto any
                // array the instance already holds; on a fresh object this is just the field's
                // bytes. The null check keeps the existing array if nothing comes back.
                bytes = global::ProtoBuf.ProtoReader.AppendBytes((instance).name_me, source);
                if (bytes != null) instance.name_me = bytes;
                continue;
            case 4:
                if (instance == null)
                {
                    instance = new ProtoCmd.RspNotifyActivityCmd();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // Same append-and-assign step as field 3, applied to name_other.
                bytes = global::ProtoBuf.ProtoReader.AppendBytes((instance).name_other, source);
                if (bytes != null) instance.name_other = bytes;
                continue;
            case 5:
                if (instance == null)
                {
                    instance = new ProtoCmd.RspNotifyActivityCmd();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                instance.itemid = source.ReadUInt32();
                continue;
            case 6:
                if (instance == null)
                {
                    instance = new ProtoCmd.RspNotifyActivityCmd();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                instance.num = source.ReadUInt32();
                continue;
            case 7:
                if (instance == null)
                {
                    instance = new ProtoCmd.RspNotifyActivityCmd();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // Same append-and-assign step, applied to item_name for field 7.
                bytes = global::ProtoBuf.ProtoReader.AppendBytes((instance).item_name, source);
                if (bytes != null) instance.item_name = bytes;
                continue;
            default:
                if (instance == null)
                {
                    instance = new ProtoCmd.RspNotifyActivityCmd();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
                continue;
            }
        }
        if (instance == null)
        {
            instance = new ProtoCmd.RspNotifyActivityCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    
    /// <summary>
    /// Fields 1 to 6 are written unconditionally, so a zero such as sec = 0 is still sent as 0x08
    /// 0x00. Only time and offset_utc are left out when zero.
    /// </summary>
    private static void Write(ProtoCmd.SyncTime instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(ProtoCmd.SyncTime)) ThrowUnexpectedSubtype(typeof(ProtoCmd.SyncTime), instance.GetType());
        uint x = (instance).sec;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(x, dest);
        uint y = (instance).min;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(y, dest);
        uint z = (instance).hour;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(z, dest);
        uint aa = (instance).wday;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(aa, dest);
        uint ba = (instance).mday;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(ba, dest);
        uint ca = (instance).month;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(ca, dest);
        uint da = (instance).time;
        if (da != 0U)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(da, dest);
        }
        // offset_utc is the only signed field here and goes through WriteInt32 as a plain varint.
        // A negative offset such as -3600 is therefore sign-extended and takes ten bytes on the
        // wire.
        int ea = (instance).offset_utc;
        if (ea != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(ea, dest);
        }
        
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Fields 1 to 8 map directly onto the members in order. Fields 7 and 8, which the writer omits
    /// when zero, are then not assigned, so they keep the value the new or passed-in object already
    /// had.
    /// </summary>
    private static ProtoCmd.SyncTime Read(ProtoCmd.SyncTime instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (instance == null)
                {
                    instance = new ProtoCmd.SyncTime();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                instance.sec = source.ReadUInt32();
                continue;
            case 2:
                if (instance == null)
                {
                    instance = new ProtoCmd.SyncTime();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                instance.min = source.ReadUInt32();
                continue;
            case 3:
                if (instance == null)
                {
                    instance = new ProtoCmd.SyncTime();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                instance.hour = source.ReadUInt32();
                continue;
            case 4:
                if (instance == null)
                {
                    instance = new ProtoCmd.SyncTime();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                instance.wday = source.ReadUInt32();
                continue;
            case 5:
                if (instance == null)
                {
                    instance = new ProtoCmd.SyncTime();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                instance.mday = source.ReadUInt32();
                continue;
            case 6:
                if (instance == null)
                {
                    instance = new ProtoCmd.SyncTime();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                instance.month = source.ReadUInt32();
                continue;
            case 7:
                if (instance == null)
                {
                    instance = new ProtoCmd.SyncTime();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                instance.time = source.ReadUInt32();
                continue;
            case 8:
                if (instance == null)
                {
                    instance = new ProtoCmd.SyncTime();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // Read with ReadInt32 to match the writer's WriteInt32, so the ten-byte form of a
                // negative value decodes back to the same int.
                instance.offset_utc = source.ReadInt32();
                continue;
            default:
                if (instance == null)
                {
                    instance = new ProtoCmd.SyncTime();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
                continue;
            }
        }
        if (instance == null)
        {
            instance = new ProtoCmd.SyncTime();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    
    /// <summary>
    /// type is left out when it equals TypeMoney, so TypeMoney acts as the default. A reader then
    /// leaves type at whatever the object starts with, so TypeMoney round-trips only if that is the
    /// starting value.
    /// </summary>
    private static void Write(ProtoCmd.GiftItemData instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(ProtoCmd.GiftItemData)) ThrowUnexpectedSubtype(typeof(ProtoCmd.GiftItemData), instance.GetType());
        ProtoCmd.GiftItemData.RewardType x = (instance).type;
        if (x != ProtoCmd.GiftItemData.RewardType.TypeMoney)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // Maps each enum member to an explicit wire number rather than casting, so member
            // order in the enum does not matter. The numbers skip 7 and 13 to 19, and TypePickItem
            // is sent as 20.
            switch(x)
            {
            case ProtoCmd.GiftItemData.RewardType.TypeEquip: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
            case ProtoCmd.GiftItemData.RewardType.TypeMoney: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
            case ProtoCmd.GiftItemData.RewardType.TypeSpecialMoney: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
            case ProtoCmd.GiftItemData.RewardType.TypeExp: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
            case ProtoCmd.GiftItemData.RewardType.TypeItem: global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
            case ProtoCmd.GiftItemData.RewardType.TypeVip: global::ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
            case ProtoCmd.GiftItemData.RewardType.TypeMonth: global::ProtoBuf.ProtoWriter.WriteInt32(8, dest); break;
            case ProtoCmd.GiftItemData.RewardType.TypeBox: global::ProtoBuf.ProtoWriter.WriteInt32(9, dest); break;
            case ProtoCmd.GiftItemData.RewardType.TypeAchievement: global::ProtoBuf.ProtoWriter.WriteInt32(10, dest); break;
            case ProtoCmd.GiftItemData.RewardType.TypeLifetime: global::ProtoBuf.ProtoWriter.WriteInt32(11, dest); break;
            case ProtoCmd.GiftItemData.RewardType.TypeGrow: global::ProtoBuf.ProtoWriter.WriteInt32(12, dest); break;
            case ProtoCmd.GiftItemData.RewardType.TypePickItem: global::ProtoBuf.ProtoWriter.WriteInt32(20, dest); break;
            // A value not listed, such as an arbitrary integer cast to RewardType, goes to
            // ThrowEnumException, and no value is written for it here.
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, x); break;
            }
        }
        // value and item_baseid are each left out when zero, so a GiftItemData with only the
        // default type and zeros serializes to its extension data alone.
        uint y = (instance).value;
        if (y != 0U)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(y, dest);
        }
        uint z = (instance).item_baseid;
        if (z != 0U)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(z, dest);
        }
        
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    private static ProtoCmd.GiftItemData Read(ProtoCmd.GiftItemData instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (instance == null)
                {
                    instance = new ProtoCmd.GiftItemData();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // Reverses the writer's table: wire 8 becomes TypeMonth and wire 20 becomes
                // TypePickItem. An unlisted number such as 7 or 13 goes to ThrowEnumException and
                // type is not set.
                int enumValue = source.ReadInt32();
                switch(enumValue)
                {
                case 1: instance.type = ProtoCmd.GiftItemData.RewardType.TypeEquip; break;
                case 2: instance.type = ProtoCmd.GiftItemData.RewardType.TypeMoney; break;
                case 3: instance.type = ProtoCmd.GiftItemData.RewardType.TypeSpecialMoney; break;
                case 4: instance.type = ProtoCmd.GiftItemData.RewardType.TypeExp; break;
                case 5: instance.type = ProtoCmd.GiftItemData.RewardType.TypeItem; break;
                case 6: instance.type = ProtoCmd.GiftItemData.RewardType.TypeVip; break;
                case 8: instance.type = ProtoCmd.GiftItemData.RewardType.TypeMonth; break;
                case 9: instance.type = ProtoCmd.GiftItemData.RewardType.TypeBox; break;
                case 10: instance.type = ProtoCmd.GiftItemData.RewardType.TypeAchievement; break;
                case 11: instance.type = ProtoCmd.GiftItemData.RewardType.TypeLifetime; break;
                case 12: instance.type = ProtoCmd.GiftItemData.RewardType.TypeGrow; break;
                case 20: instance.type = ProtoCmd.GiftItemData.RewardType.TypePickItem; break;
                default: source.ThrowEnumException(typeof(ProtoCmd.GiftItemData.RewardType), enumValue); break;
                }
                continue;
            case 2:
                if (instance == null)
                {
                    instance = new ProtoCmd.GiftItemData();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                instance.value = source.ReadUInt32();
                continue;
            case 3:
                if (instance == null)
                {
                    instance = new ProtoCmd.GiftItemData();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                instance.item_baseid = source.ReadUInt32();
                continue;
            default:
                if (instance == null)
                {
                    instance = new ProtoCmd.GiftItemData();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
                continue;
            }
        }
        if (instance == null)
        {
            instance = new ProtoCmd.GiftItemData();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    
    /// <summary>
    /// gift_id and status are written when nonzero and desc when non-null. Each element of items
    /// goes out as its own field 4 entry.
    /// </summary>
    private static void Write(ProtoCmd.GiftData instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(ProtoCmd.GiftData)) ThrowUnexpectedSubtype(typeof(ProtoCmd.GiftData), instance.GetType());
        uint x = (instance).gift_id;
        if (x != 0U)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(x, dest);
        }
        if ((instance).desc != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteBytes((instance).desc, dest);
        }
        uint y = (instance).status;
        if (y != 0U)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(y, dest);
        }
        if ((instance).items != null)
        {
            // Each GiftItemData gets tag 0x22 (field 4, length-delimited) and is written by the
            // GiftItemData overload between StartSubItem and EndSubItem. That pair frames the item
            // as a length-prefixed block, and the token from StartSubItem must go back to
            // EndSubItem for the same item.
            foreach (ProtoCmd.GiftItemData x4 in (instance).items)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(x4, dest);
                Write(x4, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Fields 1 to 3 are read like the scalar and byte fields of the other readers. Field 4
    /// collects nested gift items into a list.
    /// </summary>
    private static ProtoCmd.GiftData Read(ProtoCmd.GiftData instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (instance == null)
                {
                    instance = new ProtoCmd.GiftData();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                instance.gift_id = source.ReadUInt32();
                continue;
            case 2:
                if (instance == null)
                {
                    instance = new ProtoCmd.GiftData();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // desc uses the same append-and-assign step as the byte fields above. bytes is
                // declared inside this case because no other case here needs it.
                byte[] bytes = global::ProtoBuf.ProtoReader.AppendBytes((instance).desc, source);
                if (bytes != null) instance.desc = bytes;
                continue;
            case 3:
                if (instance == null)
                {
                    instance = new ProtoCmd.GiftData();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                instance.status = source.ReadUInt32();
                continue;
            case 4:
                if (instance == null)
                {
                    instance = new ProtoCmd.GiftData();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // The list already on the instance is extended, so reading into an existing
                // GiftData adds the new items after the ones it holds.
                List<ProtoCmd.GiftItemData> list = (instance).items;
                if (list == null) list = new List<ProtoCmd.GiftItemData>();
                // Saves the current field number so the loop below can consume consecutive field 4
                // entries without returning to the outer switch.
                int fieldNumber = source.FieldNumber;
                do
                {
                    List<ProtoCmd.GiftItemData> x = list;
                    // Each element is read as a sub-item. StartSubItem limits the reader to that
                    // element's length, and the GiftItemData reader runs with null so it creates a
                    // fresh object. EndSubItem then returns the reader to the outer message.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    ProtoCmd.GiftItemData y = Read((ProtoCmd.GiftItemData)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    x.Add(y);
                } while (source.TryReadFieldHeader(fieldNumber));
                continue;
            default:
                if (instance == null)
                {
                    instance = new ProtoCmd.GiftData();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
                continue;
            }
        }
        if (instance == null)
        {
            instance = new ProtoCmd.GiftData();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    
    /// <summary>
    /// taken_list and active_list are written unpacked, with one header per element. For example,
    /// taken_list {3, 7} becomes 0x10 0x03 0x10 0x07, and an empty or null list writes nothing.
    /// </summary>
    private static void Write(ProtoCmd.GiftList instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(ProtoCmd.GiftList)) ThrowUnexpectedSubtype(typeof(ProtoCmd.GiftList), instance.GetType());
        uint x = (instance).type;
        if (x != 0U)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(x, dest);
        }
        if ((instance).taken_list != null)
        {
            foreach (uint x4 in (instance).taken_list)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(x4, dest);
            }
        }
        // active_list uses field 3, so each element gets tag 0x18 and is written in list order.
        if ((instance).active_list != null)
        {
            foreach (uint x5 in (instance).active_list)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(x5, dest);
            }
        }
        // finish_time follows the lists as field 4 and, like type, is left out when zero.
        uint y = (instance).finish_time;
        if (y != 0U)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(y, dest);
        }
        
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
