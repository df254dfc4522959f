/*
 * Reads and writes the protobuf wire form of several guild command messages, with one Write and
 * one Read overload per message type. Each Write first rejects subclasses, then emits non-default
 * scalar fields as varints under their field numbers, writes nested messages as length-delimited
 * sub-items, and finally re-emits any stored unknown fields. Each Read loops over field headers
 * until the reader reports the end, creates the target instance on demand, fills known fields, and
 * keeps unknown fields as extension data so they survive a round trip. Nested messages are handled
 * by calling the child type's overload between paired StartSubItem and EndSubItem calls on the
 * same reader or writer.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

public sealed partial class DTOSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills a when one is passed in, otherwise builds a new instance, so the same method serves
    /// both fresh decoding and merging into an existing message.
    /// </summary>
    private static ProtoCmd.GuildSkillLearnGuildClientCmd Read(ProtoCmd.GuildSkillLearnGuildClientCmd a, ProtoBuf.ProtoReader b)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the message or at the end of the current
        // sub-item's length, which ends the loop.
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                {
                    // The instance is created only when the first field arrives, and NoteObject
                    // registers it with the reader before any of its fields are set.
                    if (a == null)
                    {
                        a = new ProtoCmd.GuildSkillLearnGuildClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(a, b);
                    }

                    // If field 1 appears more than once, each read overwrites skill_id, so the
                    // last value wins.
                    a.skill_id = b.ReadUInt32();
                    continue;
                }
            }

            {
                // Any other field number is stored as extension data on the object instead of
                // being dropped, so a later Write can emit it again through AppendExtensionData.
                if (a == null)
                {
                    a = new ProtoCmd.GuildSkillLearnGuildClientCmd();
                    ProtoBuf.ProtoReader.NoteObject(a, b);
                }

                b.AppendExtensionData(a);
                continue;
            }
        }

        // An empty payload never enters the loop, yet the caller still gets a non-null instance
        // with all fields at their defaults.
        if (a == null)
        {
            a = new ProtoCmd.GuildSkillLearnGuildClientCmd();
            ProtoBuf.ProtoReader.NoteObject(a, b);
        }

        return a;
    }


    private static void Write(ProtoCmd.BuyItemGuildClientCmd a, ProtoBuf.ProtoWriter b)
    {
        // Only the exact type is accepted; a subclass would have fields this method does not
        // write, so it throws instead of writing a partial message.
        if (a.GetType() != typeof(ProtoCmd.BuyItemGuildClientCmd))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.BuyItemGuildClientCmd), a.GetType());
        }

        uint item_base_id = a.item_base_id;
        // Zero is the protobuf default and is skipped; a reader that never sees field 1 leaves
        // item_base_id at 0, so the value still round-trips. With item_base_id 5 and num 0, the
        // output is only the tag byte 0x08, which is field 1 shifted left three bits with varint
        // wire type 0, followed by 0x05.
        if (item_base_id != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt32(item_base_id, b);
        }

        uint num = a.num;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt32(num, b);
        }

        // Stored unknown fields are appended after the known ones, so a message read by the Read
        // overload below is written back with those fields kept.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }


    /// <summary>
    /// Fields may arrive in any order, and any field that does not arrive keeps its default of 0.
    /// </summary>
    private static ProtoCmd.BuyItemGuildClientCmd Read(ProtoCmd.BuyItemGuildClientCmd a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                {
                    if (a == null)
                    {
                        a = new ProtoCmd.BuyItemGuildClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(a, b);
                    }

                    a.item_base_id = b.ReadUInt32();
                    continue;
                }
            }


            if (num == 2)
            {
                {
                    if (a == null)
                    {
                        a = new ProtoCmd.BuyItemGuildClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(a, b);
                    }

                    a.num = b.ReadUInt32();
                    continue;
                }
            }

            {
                {
                    if (a == null)
                    {
                        a = new ProtoCmd.BuyItemGuildClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(a, b);
                    }

                    b.AppendExtensionData(a);
                    continue;
                }
            }
        }

        if (a == null)
        {
            a = new ProtoCmd.BuyItemGuildClientCmd();
            ProtoBuf.ProtoReader.NoteObject(a, b);
        }

        return a;
    }


    /// <summary>
    /// This message has no known fields, so the output consists only of stored extension data; an
    /// instance without any writes zero bytes.
    /// </summary>
    private static void Write(ProtoCmd.ReqEventGuildClientCmd a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(ProtoCmd.ReqEventGuildClientCmd))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqEventGuildClientCmd), a.GetType());
        }

        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }


    /// <summary>
    /// With no known field numbers, every incoming field goes into extension data.
    /// </summary>
    private static ProtoCmd.ReqEventGuildClientCmd Read(ProtoCmd.ReqEventGuildClientCmd a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            {
                {
                    if (a == null)
                    {
                        a = new ProtoCmd.ReqEventGuildClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(a, b);
                    }

                    b.AppendExtensionData(a);
                    continue;
                }
            }
        }

        if (a == null)
        {
            a = new ProtoCmd.ReqEventGuildClientCmd();
            ProtoBuf.ProtoReader.NoteObject(a, b);
        }

        return a;
    }


    private static void Write(ProtoCmd.RspEventGuildClientCmd a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(ProtoCmd.RspEventGuildClientCmd))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspEventGuildClientCmd), a.GetType());
        }

        uint id = a.id;
        if (id != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt32(id, b);
        }

        // A null list writes nothing for field 2, and so does an empty list, because the loop body
        // never runs.
        if (a.data is System.Collections.Generic.List<ProtoCmd.GuildEventData> data)
        {
            System.Collections.Generic.List<ProtoCmd.GuildEventData> list = data;
            // A repeated field is encoded as one separate field-2 entry per element, not as a
            // single packed block.
            for (int num = 0; num < list.Count; num++)
            {
                ProtoCmd.GuildEventData a2 = list[num];
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
                // StartSubItem opens a length-delimited section for the element and EndSubItem
                // closes it and settles its length; the token ties each pair together, so they
                // must stay balanced around the child Write.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(a2, b);
                // This recurses into the GuildEventData overload, which writes the element's own
                // fields inside the sub-item.
                Write(a2, b);
                ProtoBuf.ProtoWriter.EndSubItem(token, b);
            }
        }

        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }


    /// <summary>
    /// Field 1 is a scalar that is overwritten on each occurrence, and field 2 is a repeated nested
    /// message read in batches.
    /// </summary>
    private static ProtoCmd.RspEventGuildClientCmd Read(ProtoCmd.RspEventGuildClientCmd a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                {
                    if (a == null)
                    {
                        a = new ProtoCmd.RspEventGuildClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(a, b);
                    }

                    a.id = b.ReadUInt32();
                    continue;
                }
            }


            if (num == 2)
            {
                {
                    if (a == null)
                    {
                        a = new ProtoCmd.RspEventGuildClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(a, b);
                    }

                    System.Collections.Generic.List<ProtoCmd.GuildEventData> data = a.data;
                    if (data == null)
                    {
                        data = new System.Collections.Generic.List<ProtoCmd.GuildEventData>();
                    }

                    // The current field number is saved so the inner loop continues only while the
                    // following headers carry the same number.
                    int fieldNumber = b.FieldNumber;
                    // The outer loop has already consumed the first field-2 header, so the first
                    // element is read without checking. TryReadFieldHeader consumes the next
                    // header only if it matches and otherwise leaves it for the outer loop. Three
                    // consecutive field-2 entries are therefore read in one pass, while field-2
                    // entries split by a field-1 entry enter this block twice.
                    do
                    {
                        System.Collections.Generic.List<ProtoCmd.GuildEventData> object2 = data;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                        // Passing null makes the child Read build a new GuildEventData for each
                        // element instead of reusing one.
                        ProtoCmd.GuildEventData item = Read((ProtoCmd.GuildEventData)null, b);
                        ProtoBuf.ProtoReader.EndSubItem(token, b);
                        object2.Add(item);
                    }
                    while (b.TryReadFieldHeader(fieldNumber));
                    continue;
                }
            }

            {
                {
                    if (a == null)
                    {
                        a = new ProtoCmd.RspEventGuildClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(a, b);
                    }

                    b.AppendExtensionData(a);
                    continue;
                }
            }
        }

        if (a == null)
        {
            a = new ProtoCmd.RspEventGuildClientCmd();
            ProtoBuf.ProtoReader.NoteObject(a, b);
        }

        return a;
    }


    /// <summary>
    /// Like ReqEventGuildClientCmd, this message carries no known fields, so only extension data is
    /// written.
    /// </summary>
    private static void Write(ProtoCmd.FinishCoolTimeGuildClientCmd a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(ProtoCmd.FinishCoolTimeGuildClientCmd))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.FinishCoolTimeGuildClientCmd), a.GetType());
        }

        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }


    /// <summary>
    /// Every field is unknown here and is kept as extension data; an empty input still returns a
    /// fresh instance.
    /// </summary>
    private static ProtoCmd.FinishCoolTimeGuildClientCmd Read(ProtoCmd.FinishCoolTimeGuildClientCmd a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            {
                {
                    if (a == null)
                    {
                        a = new ProtoCmd.FinishCoolTimeGuildClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(a, b);
                    }

                    b.AppendExtensionData(a);
                    continue;
                }
            }
        }

        if (a == null)
        {
            a = new ProtoCmd.FinishCoolTimeGuildClientCmd();
            ProtoBuf.ProtoReader.NoteObject(a, b);
        }

        return a;
    }


    /// <summary>
    /// Another message with no known fields, written as extension data alone.
    /// </summary>
    private static void Write(ProtoCmd.ReqUpgradeGuildClientCmd a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(ProtoCmd.ReqUpgradeGuildClientCmd))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqUpgradeGuildClientCmd), a.GetType());
        }

        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }


    /// <summary>
    /// All incoming fields are kept as extension data, in the same way as the other field-less
    /// commands.
    /// </summary>
    private static ProtoCmd.ReqUpgradeGuildClientCmd Read(ProtoCmd.ReqUpgradeGuildClientCmd a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            {
                {
                    if (a == null)
                    {
                        a = new ProtoCmd.ReqUpgradeGuildClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(a, b);
                    }

                    b.AppendExtensionData(a);
                    continue;
                }
            }
        }

        if (a == null)
        {
            a = new ProtoCmd.ReqUpgradeGuildClientCmd();
            ProtoBuf.ProtoReader.NoteObject(a, b);
        }

        return a;
    }


    private static void Write(ProtoCmd.ChangePositionGuildClientCmd a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(ProtoCmd.ChangePositionGuildClientCmd))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ChangePositionGuildClientCmd), a.GetType());
        }

        uint player_id = a.player_id;
        if (player_id != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt32(player_id, b);
        }

        bool promot = a.promot;
        // A bool is written only when it is true, because false is the default and a missing field
        // 2 reads back as false.
        if (promot)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(promot, b);
        }

        uint post = a.post;
        if (post != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt32(post, b);
        }

        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }


    /// <summary>
    /// Each of the three fields is optional on the wire; a missing one keeps its default of 0 or
    /// false.
    /// </summary>
    private static ProtoCmd.ChangePositionGuildClientCmd Read(ProtoCmd.ChangePositionGuildClientCmd a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                {
                    if (a == null)
                    {
                        a = new ProtoCmd.ChangePositionGuildClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(a, b);
                    }

                    a.player_id = b.ReadUInt32();
                    continue;
                }
            }


            if (num == 2)
            {
                {
                    if (a == null)
                    {
                        a = new ProtoCmd.ChangePositionGuildClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(a, b);
                    }

                    // ReadBoolean decodes the varint written by WriteBoolean, so a present field 2
                    // sets promot.
                    a.promot = b.ReadBoolean();
                    continue;
                }
            }


            if (num == 3)
            {
                {
                    if (a == null)
                    {
                        a = new ProtoCmd.ChangePositionGuildClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(a, b);
                    }

                    a.post = b.ReadUInt32();
                    continue;
                }
            }

            {
                {
                    if (a == null)
                    {
                        a = new ProtoCmd.ChangePositionGuildClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(a, b);
                    }

                    b.AppendExtensionData(a);
                    continue;
                }
            }
        }

        if (a == null)
        {
            a = new ProtoCmd.ChangePositionGuildClientCmd();
            ProtoBuf.ProtoReader.NoteObject(a, b);
        }

        return a;
    }


    private static void Write(ProtoCmd.FreshBlessDataGuildClientCmd a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(ProtoCmd.FreshBlessDataGuildClientCmd))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.FreshBlessDataGuildClientCmd), a.GetType());
        }

        // A null data writes nothing, so a reader leaves data unset. A non-null data goes under
        // tag 0x0A, which is field 1 with length-delimited wire type 2, followed by the child's
        // length and bytes.
        if (a.data is ProtoCmd.GuildBlessBaseData data)
        {
            ProtoCmd.GuildBlessBaseData a2 = data;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(a2, b);
            Write(a2, b);
            ProtoBuf.ProtoWriter.EndSubItem(token, b);
        }

        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }


    /// <summary>
    /// Field 1 is the only known field, and it holds the nested GuildBlessBaseData message.
    /// </summary>
    private static ProtoCmd.FreshBlessDataGuildClientCmd Read(ProtoCmd.FreshBlessDataGuildClientCmd a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                {
                    if (a == null)
                    {
                        a = new ProtoCmd.FreshBlessDataGuildClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(a, b);
                    }

                    // The current a.data is passed to the child Read, so an existing object is the
                    // target when field 1 appears again or when a was passed in already filled.
                    ProtoCmd.GuildBlessBaseData data = a.data;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                    ProtoCmd.GuildBlessBaseData item = Read(data, b);
                    // EndSubItem must follow the child Read so the reader moves past the
                    // sub-item's bounds before the outer loop reads the next header.
                    ProtoBuf.ProtoReader.EndSubItem(token, b);
                    ProtoCmd.GuildBlessBaseData guildBlessBaseData = item;
                    // A null result leaves the current a.data in place instead of clearing it.
                    if (guildBlessBaseData != null)
                    {
                        a.data = guildBlessBaseData;
                    }
                    continue;
                }
            }

            {
                {
                    if (a == null)
                    {
                        a = new ProtoCmd.FreshBlessDataGuildClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(a, b);
                    }

                    b.AppendExtensionData(a);
                    continue;
                }
            }
        }

        if (a == null)
        {
            a = new ProtoCmd.FreshBlessDataGuildClientCmd();
            ProtoBuf.ProtoReader.NoteObject(a, b);
        }

        return a;
    }


    private static void Write(ProtoCmd.ReqBlessResultGuildClientCmd a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(ProtoCmd.ReqBlessResultGuildClientCmd))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqBlessResultGuildClientCmd), a.GetType());
        }

        // Uses the same layout as FreshBlessDataGuildClientCmd: one optional nested
        // GuildBlessBaseData under field 1, written only when non-null.
        if (a.data is ProtoCmd.GuildBlessBaseData data)
        {
            ProtoCmd.GuildBlessBaseData a2 = data;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(a2, b);
            Write(a2, b);
            ProtoBuf.ProtoWriter.EndSubItem(token, b);
        }

        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }


    /// <summary>
    /// Decodes field 1 in the same way as the FreshBlessDataGuildClientCmd reader: the child
    /// overload reads between paired sub-item calls with the current data as its target.
    /// </summary>
    private static ProtoCmd.ReqBlessResultGuildClientCmd Read(ProtoCmd.ReqBlessResultGuildClientCmd a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                {
                    if (a == null)
                    {
                        a = new ProtoCmd.ReqBlessResultGuildClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(a, b);
                    }

                    ProtoCmd.GuildBlessBaseData data = a.data;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                    ProtoCmd.GuildBlessBaseData item = Read(data, b);
                    ProtoBuf.ProtoReader.EndSubItem(token, b);
                    ProtoCmd.GuildBlessBaseData guildBlessBaseData = item;
                    // As above, a null child result keeps the previous data value.
                    if (guildBlessBaseData != null)
                    {
                        a.data = guildBlessBaseData;
                    }
                    continue;
                }
            }

            {
                {
                    if (a == null)
                    {
                        a = new ProtoCmd.ReqBlessResultGuildClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(a, b);
                    }

                    b.AppendExtensionData(a);
                    continue;
                }
            }
        }

        if (a == null)
        {
            a = new ProtoCmd.ReqBlessResultGuildClientCmd();
            ProtoBuf.ProtoReader.NoteObject(a, b);
        }

        return a;
    }
}
