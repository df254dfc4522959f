/*
 * Converts a set of ProtoCmd message classes to and from the protobuf wire format by hand, as
 * static Write and Read overloads on the DTOSerializer type model. Each Write first checks that it
 * received exactly the declared class. It then emits only the fields that differ from their
 * default (zero, false, null or empty string), each behind a header that pairs the field number
 * with its wire type, and ends with any extension data kept on the object. Each Read loops over
 * field headers until the reader returns 0, creates the object lazily, and stores unknown field
 * numbers as extension data. Nested messages such as InviteGift and ItemSerialize are framed by
 * StartSubItem/EndSubItem around a call to the matching overload, so every Write and Read pair
 * must use the same field numbers.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

public sealed partial class DTOSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills instance, or a new HintClientCmd when null is passed, from source. Field 1 is hint_id
    /// as a varint int32, field 2 is one repeated string entry, and any other field number is kept
    /// as extension data. The loop stops when ReadFieldHeader returns 0, which marks the end of the
    /// current message or sub-item.
    /// </summary>
    private static global::ProtoCmd.HintClientCmd Read(global::ProtoCmd.HintClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    // The object is created only when the first field arrives. A caller that
                    // passes an existing instance has its fields overwritten in place rather than
                    // replaced. NoteObject registers the new object with the reader before any
                    // field is set.
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.HintClientCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.hint_id = source.ReadInt32();
                    break;
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new global::ProtoCmd.HintClientCmd();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Repeated strings are not packed: each entry carries its own header with
                        // field 2. The list used here is the one already on the instance when
                        // there is one, otherwise a fresh list.
                        global::System.Collections.Generic.List<string> param = instance.param;
                        if (param == null)
                            param = new global::System.Collections.Generic.List<string>();
                        // The do/while consumes the entry whose header was already read.
                        // TryReadFieldHeader then advances only when the next header has the same
                        // field number. For three consecutive entries "a", "b", "c" the loop runs
                        // three times and leaves the reader before the following field.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            param.Add(source.ReadString());
                        } while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                // Unknown field numbers are not skipped silently. They are stored on the instance
                // through AppendExtensionData, so a later Write of the same object can emit them
                // again.
                default:
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.HintClientCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        // An empty message never enters the switch, so the object is created here instead; the
        // method does not return null.
        if (instance == null)
        {
            instance = new global::ProtoCmd.HintClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes an InviteGift as up to four varint fields: id (1), status (2), cur_value (3) and
    /// max_value (4). Take id 5, status GiftStatus_Active, cur_value 0 and max_value 3. The output
    /// is field 1 = 5 and field 2 = 1, nothing for field 3 because 0 is the default, then field 4 =
    /// 3.
    /// </summary>
    private static void Write(global::ProtoCmd.InviteGift instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact class is accepted: an instance of any subclass makes
        // ThrowUnexpectedSubtype throw before anything is written.
        if (instance.GetType() != typeof(global::ProtoCmd.InviteGift))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.InviteGift), instance.GetType());
        if (instance.id != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(instance.id, dest);
        }
        // A status equal to the enum's default value is left off the wire. Read then leaves status
        // at its default, so both sides agree without the field.
        if (instance.status != default(global::ProtoCmd.GiftStatus))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            // The enum is mapped member by member to the fixed wire numbers 0, 1 and 2 rather than
            // cast. The wire values therefore do not depend on the enum's own numeric values. Any
            // value outside the three named members ends in ThrowEnumException.
            switch (instance.status)
            {
                case global::ProtoCmd.GiftStatus.GiftStatus_NotActive:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                case global::ProtoCmd.GiftStatus.GiftStatus_Active:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case global::ProtoCmd.GiftStatus.GiftStatus_Taken:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance.status);
                    break;
            }
        }
        if (instance.cur_value != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(instance.cur_value, dest);
        }
        if (instance.max_value != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(instance.max_value, dest);
        }
        // Extension data that Read collected from unknown field numbers is written back last,
        // after the known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the four InviteGift fields in whatever order they arrive. A field number seen twice
    /// overwrites the earlier value, since each case simply assigns.
    /// </summary>
    private static global::ProtoCmd.InviteGift Read(global::ProtoCmd.InviteGift instance, global::ProtoBuf.ProtoReader source)
    {
        // status is declared outside the loop. Each field 2 sets it through the switch below
        // before it is copied to the instance.
        global::ProtoCmd.GiftStatus status = default(global::ProtoCmd.GiftStatus);
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.InviteGift();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadUInt32();
                    break;
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new global::ProtoCmd.InviteGift();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // The raw int32 is translated back through the same 0/1/2 table that Write
                        // uses. A value such as 3 reaches ThrowEnumException, so the read fails
                        // instead of storing a value with no named member.
                        int value = source.ReadInt32();
                        switch (value)
                        {
                            case 0:
                                status = global::ProtoCmd.GiftStatus.GiftStatus_NotActive;
                                break;
                            case 1:
                                status = global::ProtoCmd.GiftStatus.GiftStatus_Active;
                                break;
                            case 2:
                                status = global::ProtoCmd.GiftStatus.GiftStatus_Taken;
                                break;
                            default:
                                source.ThrowEnumException(typeof(global::ProtoCmd.GiftStatus), value);
                                break;
                        }
                        instance.status = status;
                        break;
                    }
                case 3:
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.InviteGift();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.cur_value = source.ReadUInt32();
                    break;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.InviteGift();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.max_value = source.ReadUInt32();
                    break;
                default:
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.InviteGift();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        if (instance == null)
        {
            instance = new global::ProtoCmd.InviteGift();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes the invite-gift list response: invite_code as field 1, is_invited as field 2, and
    /// each element of gifts as its own field 3 sub-message.
    /// </summary>
    private static void Write(global::ProtoCmd.RspInviteGiftListClientCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::ProtoCmd.RspInviteGiftListClientCmd))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RspInviteGiftListClientCmd), instance.GetType());
        // Both null and "" are skipped, so on the wire an empty code cannot be told apart from a
        // missing one.
        if (instance.invite_code != null && instance.invite_code != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(instance.invite_code, dest);
        }
        // Only true is written. False is the default and is left out, so Read keeps is_invited at
        // false when the field is absent.
        if (instance.is_invited)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(instance.is_invited, dest);
        }
        if (instance.gifts != null)
        {
            // Each gift gets its own header and length-delimited frame. StartSubItem opens the
            // frame and EndSubItem closes it, so the two must stay paired around the nested Write.
            // A null or empty list writes nothing for field 3.
            foreach (global::ProtoCmd.InviteGift current in instance.gifts)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                Write(current, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Mirrors the Write above: field 1 is a string, field 2 a boolean, and a run of field 3
    /// entries is each decoded by the InviteGift Read overload.
    /// </summary>
    private static global::ProtoCmd.RspInviteGiftListClientCmd Read(global::ProtoCmd.RspInviteGiftListClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new global::ProtoCmd.RspInviteGiftListClientCmd();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string value = source.ReadString();
                        // A null from ReadString leaves any existing invite_code untouched.
                        if (value != null)
                            instance.invite_code = value;
                        break;
                    }
                case 2:
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.RspInviteGiftListClientCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.is_invited = source.ReadBoolean();
                    break;
                case 3:
                    {
                        if (instance == null)
                        {
                            instance = new global::ProtoCmd.RspInviteGiftListClientCmd();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::System.Collections.Generic.List<global::ProtoCmd.InviteGift> gifts = instance.gifts;
                        if (gifts == null)
                            gifts = new global::System.Collections.Generic.List<global::ProtoCmd.InviteGift>();
                        // The field number is captured so the loop keeps reading while the next
                        // header is again field 3. Two gifts sent back to back yield two
                        // iterations, each framed by its own StartSubItem/EndSubItem pair.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Null is passed, so the nested Read creates a fresh InviteGift for
                            // every element.
                            global::ProtoCmd.InviteGift item = Read((global::ProtoCmd.InviteGift)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            gifts.Add(item);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                default:
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.RspInviteGiftListClientCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        if (instance == null)
        {
            instance = new global::ProtoCmd.RspInviteGiftListClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a single optional string, invite_code, as field 1. A null or empty code produces a
    /// message with no known fields, only any stored extension data.
    /// </summary>
    private static void Write(global::ProtoCmd.AcceptInviteCodeClientCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::ProtoCmd.AcceptInviteCodeClientCmd))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.AcceptInviteCodeClientCmd), instance.GetType());
        if (instance.invite_code != null && instance.invite_code != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(instance.invite_code, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads field 1 into invite_code and keeps other field numbers as extension data. An empty
    /// payload returns a new object whose invite_code is whatever its constructor left.
    /// </summary>
    private static global::ProtoCmd.AcceptInviteCodeClientCmd Read(global::ProtoCmd.AcceptInviteCodeClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new global::ProtoCmd.AcceptInviteCodeClientCmd();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string value = source.ReadString();
                        if (value != null)
                            instance.invite_code = value;
                        break;
                    }
                default:
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.AcceptInviteCodeClientCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        if (instance == null)
        {
            instance = new global::ProtoCmd.AcceptInviteCodeClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes id as a field 1 varint unless it is 0, so an id of 0 cannot be sent distinctly from
    /// no id.
    /// </summary>
    private static void Write(global::ProtoCmd.TakeInviteGiftClientCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::ProtoCmd.TakeInviteGiftClientCmd))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.TakeInviteGiftClientCmd), instance.GetType());
        if (instance.id != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(instance.id, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads field 1 as an unsigned 32-bit id; a later field 1 in the same payload replaces an
    /// earlier one.
    /// </summary>
    private static global::ProtoCmd.TakeInviteGiftClientCmd Read(global::ProtoCmd.TakeInviteGiftClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.TakeInviteGiftClientCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadUInt32();
                    break;
                default:
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.TakeInviteGiftClientCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        if (instance == null)
        {
            instance = new global::ProtoCmd.TakeInviteGiftClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes each element of gifts as a field 1 sub-message. It uses the same InviteGift Write as
    /// the list response, but under field number 1 instead of 3.
    /// </summary>
    private static void Write(global::ProtoCmd.UpdateInviteGiftClientCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::ProtoCmd.UpdateInviteGiftClientCmd))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.UpdateInviteGiftClientCmd), instance.GetType());
        if (instance.gifts != null)
        {
            foreach (global::ProtoCmd.InviteGift current in instance.gifts)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                Write(current, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes a run of field 1 entries into InviteGift objects through the same nested Read used
    /// by the list response. Other field numbers go to extension data.
    /// </summary>
    private static global::ProtoCmd.UpdateInviteGiftClientCmd Read(global::ProtoCmd.UpdateInviteGiftClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new global::ProtoCmd.UpdateInviteGiftClientCmd();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::System.Collections.Generic.List<global::ProtoCmd.InviteGift> gifts = instance.gifts;
                        if (gifts == null)
                            gifts = new global::System.Collections.Generic.List<global::ProtoCmd.InviteGift>();
                        // Consecutive field 1 headers are consumed inside the do/while, so the
                        // outer loop meets the whole run only once.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::ProtoCmd.InviteGift item = Read((global::ProtoCmd.InviteGift)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            gifts.Add(item);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                default:
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.UpdateInviteGiftClientCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        if (instance == null)
        {
            instance = new global::ProtoCmd.UpdateInviteGiftClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes action (1) and item_num (2) as signed varints, skipping zeros. It then writes each
    /// ItemSerialize in data as a field 3 sub-message through that type's own Write overload.
    /// </summary>
    private static void Write(global::ProtoCmd.AddItemListItemClientCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::ProtoCmd.AddItemListItemClientCmd))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.AddItemListItemClientCmd), instance.GetType());
        // WriteInt32 sign-extends a negative value, so it takes ten bytes on the wire. A value of
        // 0 is not written at all.
        if (instance.action != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(instance.action, dest);
        }
        if (instance.item_num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(instance.item_num, dest);
        }
        if (instance.data != null)
        {
            foreach (global::ProtoCmd.ItemSerialize current in instance.data)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                Write(current, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads action and item_num as int32, plus a run of field 3 ItemSerialize sub-messages. The
    /// ItemSerialize Read overload builds each element starting from null.
    /// </summary>
    private static global::ProtoCmd.AddItemListItemClientCmd Read(global::ProtoCmd.AddItemListItemClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.AddItemListItemClientCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.action = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.AddItemListItemClientCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.item_num = source.ReadInt32();
                    break;
                case 3:
                    {
                        if (instance == null)
                        {
                            instance = new global::ProtoCmd.AddItemListItemClientCmd();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::System.Collections.Generic.List<global::ProtoCmd.ItemSerialize> data = instance.data;
                        if (data == null)
                            data = new global::System.Collections.Generic.List<global::ProtoCmd.ItemSerialize>();
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::ProtoCmd.ItemSerialize item = Read((global::ProtoCmd.ItemSerialize)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            data.Add(item);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                default:
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.AddItemListItemClientCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        if (instance == null)
        {
            instance = new global::ProtoCmd.AddItemListItemClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes action as field 1 and a single ItemSerialize, data, as a field 2 sub-message when it
    /// is not null.
    /// </summary>
    private static void Write(global::ProtoCmd.AddDataItemClientCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::ProtoCmd.AddDataItemClientCmd))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.AddDataItemClientCmd), instance.GetType());
        if (instance.action != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(instance.action, dest);
        }
        if (instance.data != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.data, dest);
            Write(instance.data, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads action from field 1 and one nested ItemSerialize from field 2, keeping other field
    /// numbers as extension data.
    /// </summary>
    private static global::ProtoCmd.AddDataItemClientCmd Read(global::ProtoCmd.AddDataItemClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.AddDataItemClientCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.action = source.ReadInt32();
                    break;
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new global::ProtoCmd.AddDataItemClientCmd();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Unlike the list fields, the current instance.data is passed to the
                        // nested Read rather than null. A second field 2 in the payload is
                        // therefore handed the object produced by the first. The result replaces
                        // data only when it is not null.
                        global::ProtoCmd.ItemSerialize value = Read(instance.data, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (value != null)
                            instance.data = value;
                        break;
                    }
                default:
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.AddDataItemClientCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        if (instance == null)
        {
            instance = new global::ProtoCmd.AddDataItemClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes thisid (1, unsigned), action (2) and pack (3) as varints, each omitted when 0.
    /// </summary>
    private static void Write(global::ProtoCmd.RemoveDataItemClientCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::ProtoCmd.RemoveDataItemClientCmd))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RemoveDataItemClientCmd), instance.GetType());
        if (instance.thisid != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(instance.thisid, dest);
        }
        if (instance.action != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(instance.action, dest);
        }
        if (instance.pack != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(instance.pack, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the three varint fields back into thisid, action and pack. Absent fields keep the
    /// values the object already had, or its construction values when a new object is made.
    /// </summary>
    private static global::ProtoCmd.RemoveDataItemClientCmd Read(global::ProtoCmd.RemoveDataItemClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.RemoveDataItemClientCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.thisid = source.ReadUInt32();
                    break;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.RemoveDataItemClientCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.action = source.ReadInt32();
                    break;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.RemoveDataItemClientCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.pack = source.ReadInt32();
                    break;
                default:
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.RemoveDataItemClientCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        if (instance == null)
        {
            instance = new global::ProtoCmd.RemoveDataItemClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes the two unsigned ids as fields 1 and 2, then up to four position sub-messages as
    /// fields 3 to 6, each skipped when null.
    /// </summary>
    private static void Write(global::ProtoCmd.SwapItemClientCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::ProtoCmd.SwapItemClientCmd))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.SwapItemClientCmd), instance.GetType());
        if (instance.src_thisid != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(instance.src_thisid, dest);
        }
        if (instance.dest_thisid != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(instance.dest_thisid, dest);
        }
        // One token variable serves all four sub-messages. This works because each StartSubItem is
        // closed by its EndSubItem before the next one opens.
        global::ProtoBuf.SubItemToken token;
        if (instance.src_pos != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.src_pos, dest);
            // src_pos and the other position fields are written by the Write overload chosen by
            // their declared type, inside the frame opened for their field number.
            Write(instance.src_pos, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        if (instance.dest_pos != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.dest_pos, dest);
            Write(instance.dest_pos, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        if (instance.src_swap_pos != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
            token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.src_swap_pos, dest);
            Write(instance.src_swap_pos, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        if (instance.dest_swap_pos != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
            token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.dest_swap_pos, dest);
            Write(instance.dest_swap_pos, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
