/*
 * Converts a group of card, skill and draw-related messages to and from the protobuf wire format,
 * using hand-coded static Read and Write pairs on a protobuf-net TypeModel. Each Write first
 * checks the exact runtime type. It then emits every field with its field number and wire type in
 * a fixed order, and finally replays any unknown fields kept on the object. Each Read loops over
 * field headers until the reader reports none left, creating and registering the target object
 * only when it is first needed, assigning known fields and storing unknown ones as extension data.
 * SpreadInfo's Write nests CardSlot and SpreadAttrInfo by calling their own Write overloads inside
 * sub-item tokens.
 */
#pragma warning disable CS0612, CS0618, CS1591, CS3021, IDE0079, IDE1006
using ProtoBuf.Meta;

#pragma warning disable CS0169, CS0649, CS8981
public sealed partial class DTOSerializer : TypeModel
{
    /// <summary>
    /// Merges the encoded message into instance, or into a new object when instance is null, and
    /// returns it. A caller that passes an existing object keeps its current values for any field
    /// missing from the input. ReadFieldHeader returns 0 at the end of the input or of the current
    /// sub-item, and that ends the loop.
    /// </summary>
    private static ProtoCmd.RspLoadSkillClientCmd Read(ProtoCmd.RspLoadSkillClientCmd instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Field 1 is the repeated uint list. Every other field number falls through to the
            // extension-data path below.
            if (num == 1)
            {
                // The object is created on whichever field arrives first. NoteObject registers it
                // with the reader before any value is stored. The same create-and-register steps
                // appear in every branch, so the order of fields in the input does not matter.
                if (instance == null)
                {
                    ProtoCmd.RspLoadSkillClientCmd rspLoadSkillClientCmd2 =
                        new ProtoCmd.RspLoadSkillClientCmd();
                    ProtoBuf.ProtoReader.NoteObject(rspLoadSkillClientCmd2, source);
                    instance = rspLoadSkillClientCmd2;
                }

                System.Collections.Generic.List<uint> skill_id = instance.skill_id;
                if (skill_id == null)
                {
                    skill_id = new System.Collections.Generic.List<uint>();
                }

                // Both encodings of a repeated varint are accepted. Unpacked input repeats the
                // header for each value: ids 1, 2, 3 arrive as 08 01 08 02 08 03. The do-while
                // reads the first value, then keeps going while TryReadFieldHeader finds the same
                // field number next. Field-1 entries separated by other fields come back in
                // through the outer loop.
                if (source.WireType != ProtoBuf.WireType.String)
                {
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        skill_id.Add(source.ReadUInt32());
                    } while (source.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    // Packed input is one length-delimited field with tag 0A: ids 1, 2, 3 arrive
                    // as 0A 03 01 02 03. StartSubItem limits the reader to the 3 bytes, and
                    // HasSubValue yields varints until they are used up. EndSubItem then restores
                    // the outer limit before the next header is read.
                    ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                    {
                        skill_id.Add(source.ReadUInt32());
                    }

                    ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                }

                continue;
            }

            // An unknown field number still creates the object, because AppendExtensionData needs
            // a target on which to keep the raw field instead of dropping it.
            if (instance == null)
            {
                ProtoCmd.RspLoadSkillClientCmd rspLoadSkillClientCmd3 =
                    new ProtoCmd.RspLoadSkillClientCmd();
                ProtoBuf.ProtoReader.NoteObject(rspLoadSkillClientCmd3, source);
                instance = rspLoadSkillClientCmd3;
            }

            source.AppendExtensionData(instance);
        }

        // An empty message of zero bytes never enters the loop, so a default object is created
        // here. As a result this Read never returns null.
        if (instance == null)
        {
            ProtoCmd.RspLoadSkillClientCmd rspLoadSkillClientCmd =
                new ProtoCmd.RspLoadSkillClientCmd();
            ProtoBuf.ProtoReader.NoteObject(rspLoadSkillClientCmd, source);
            instance = rspLoadSkillClientCmd;
        }

        return instance;
    }

    /// <summary>
    /// Writes comp_id as a field-1 varint every time, including 0: comp_id 300 becomes 08 AC 02 and
    /// 0 becomes 08 00. The exact-type check sends any derived type to ThrowUnexpectedSubtype,
    /// because this method only knows the fields declared on this type.
    /// </summary>
    private static void Write(ProtoCmd.DropCardClientCmd instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ProtoCmd.DropCardClientCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.DropCardClientCmd), instance.GetType());
        }

        uint comp_id = instance.comp_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(comp_id, dest);
        // Unknown fields captured by an earlier Read are appended after the known ones. A message
        // that is read and written again therefore keeps fields this code does not model.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Follows the same lazy-create loop as the other readers, with one scalar field. When field 1
    /// appears more than once, each occurrence overwrites comp_id, so the last one wins.
    /// </summary>
    private static ProtoCmd.DropCardClientCmd Read(ProtoCmd.DropCardClientCmd instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (instance == null)
                {
                    ProtoCmd.DropCardClientCmd dropCardClientCmd2 = new ProtoCmd.DropCardClientCmd();
                    ProtoBuf.ProtoReader.NoteObject(dropCardClientCmd2, source);
                    instance = dropCardClientCmd2;
                }

                // ReadUInt32 takes a varint of up to five bytes, covering 0 to 4294967295.
                instance.comp_id = source.ReadUInt32();
                continue;
            }

            if (instance == null)
            {
                ProtoCmd.DropCardClientCmd dropCardClientCmd3 = new ProtoCmd.DropCardClientCmd();
                ProtoBuf.ProtoReader.NoteObject(dropCardClientCmd3, source);
                instance = dropCardClientCmd3;
            }

            source.AppendExtensionData(instance);
        }

        if (instance == null)
        {
            ProtoCmd.DropCardClientCmd dropCardClientCmd = new ProtoCmd.DropCardClientCmd();
            ProtoBuf.ProtoReader.NoteObject(dropCardClientCmd, source);
            instance = dropCardClientCmd;
        }

        return instance;
    }

    /// <summary>
    /// Emits draw_cards unpacked, with one field-1 header per value in list order: cards 7 and 9
    /// give 08 07 08 09. A null list and an empty list both write no bytes for the field, so a
    /// reader cannot tell them apart.
    /// </summary>
    private static void Write(ProtoCmd.SendPsychicDrawCardsClientCmd instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ProtoCmd.SendPsychicDrawCardsClientCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SendPsychicDrawCardsClientCmd), instance.GetType());
        }

        System.Collections.Generic.List<uint> draw_cards = instance.draw_cards;
        if (draw_cards != null)
        {
            // Uses the List enumerator with Dispose in a finally block. The enumerator throws if
            // the list is changed while the loop runs.
            System.Collections.Generic.List<uint>.Enumerator enumerator = draw_cards.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    uint num = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }

        // Extension data goes after all field-1 entries.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Handles draw_cards the same way skill_id is read above. It accepts both packed and unpacked
    /// forms, so it reads the unpacked output of the Write above as well as packed input.
    /// </summary>
    private static ProtoCmd.SendPsychicDrawCardsClientCmd Read(ProtoCmd.SendPsychicDrawCardsClientCmd instance,
        ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (instance == null)
                {
                    ProtoCmd.SendPsychicDrawCardsClientCmd sendPsychicDrawCardsClientCmd2 =
                        new ProtoCmd.SendPsychicDrawCardsClientCmd();
                    ProtoBuf.ProtoReader.NoteObject(sendPsychicDrawCardsClientCmd2, source);
                    instance = sendPsychicDrawCardsClientCmd2;
                }

                System.Collections.Generic.List<uint> draw_cards = instance.draw_cards;
                if (draw_cards == null)
                {
                    draw_cards = new System.Collections.Generic.List<uint>();
                }

                // Any wire type other than String takes the unpacked path, and each value is read
                // as a varint by ReadUInt32.
                if (source.WireType != ProtoBuf.WireType.String)
                {
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        draw_cards.Add(source.ReadUInt32());
                    } while (source.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    // In the packed form, the length prefix bounds the sub-item, and values are
                    // consumed until HasSubValue reports that it is exhausted.
                    ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                    {
                        draw_cards.Add(source.ReadUInt32());
                    }

                    ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                }

                continue;
            }

            if (instance == null)
            {
                ProtoCmd.SendPsychicDrawCardsClientCmd sendPsychicDrawCardsClientCmd3 =
                    new ProtoCmd.SendPsychicDrawCardsClientCmd();
                ProtoBuf.ProtoReader.NoteObject(sendPsychicDrawCardsClientCmd3, source);
                instance = sendPsychicDrawCardsClientCmd3;
            }

            source.AppendExtensionData(instance);
        }

        if (instance == null)
        {
            ProtoCmd.SendPsychicDrawCardsClientCmd sendPsychicDrawCardsClientCmd =
                new ProtoCmd.SendPsychicDrawCardsClientCmd();
            ProtoBuf.ProtoReader.NoteObject(sendPsychicDrawCardsClientCmd, source);
            instance = sendPsychicDrawCardsClientCmd;
        }

        return instance;
    }

    /// <summary>
    /// This message has no fields of its own, so its encoding is only the extension data held on
    /// it. With no extension data it encodes to zero bytes.
    /// </summary>
    private static void Write(ProtoCmd.SendCancelDrawCardCDTimeClientCmd instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ProtoCmd.SendCancelDrawCardCDTimeClientCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SendCancelDrawCardCDTimeClientCmd), instance.GetType());
        }

        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// With no known fields, every header goes to extension data. The object is still created on
    /// the first header, or after the loop when the input is empty.
    /// </summary>
    private static ProtoCmd.SendCancelDrawCardCDTimeClientCmd Read(ProtoCmd.SendCancelDrawCardCDTimeClientCmd instance,
        ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                ProtoCmd.SendCancelDrawCardCDTimeClientCmd sendCancelDrawCardCDTimeClientCmd2 =
                    new ProtoCmd.SendCancelDrawCardCDTimeClientCmd();
                ProtoBuf.ProtoReader.NoteObject(sendCancelDrawCardCDTimeClientCmd2, source);
                instance = sendCancelDrawCardCDTimeClientCmd2;
            }

            source.AppendExtensionData(instance);
        }

        if (instance == null)
        {
            ProtoCmd.SendCancelDrawCardCDTimeClientCmd sendCancelDrawCardCDTimeClientCmd =
                new ProtoCmd.SendCancelDrawCardCDTimeClientCmd();
            ProtoBuf.ProtoReader.NoteObject(sendCancelDrawCardCDTimeClientCmd, source);
            instance = sendCancelDrawCardCDTimeClientCmd;
        }

        return instance;
    }

    /// <summary>
    /// Writes index as a field-1 varint, including 0; index 2 encodes as 08 02.
    /// </summary>
    private static void Write(ProtoCmd.ReqPsychicTurnCardClientCmd instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ProtoCmd.ReqPsychicTurnCardClientCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqPsychicTurnCardClientCmd), instance.GetType());
        }

        uint index = instance.index;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(index, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads field 1 into index, where repeated occurrences overwrite each other. Any other field
    /// number is kept as extension data.
    /// </summary>
    private static ProtoCmd.ReqPsychicTurnCardClientCmd Read(ProtoCmd.ReqPsychicTurnCardClientCmd instance,
        ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (instance == null)
                {
                    ProtoCmd.ReqPsychicTurnCardClientCmd reqPsychicTurnCardClientCmd2 =
                        new ProtoCmd.ReqPsychicTurnCardClientCmd();
                    ProtoBuf.ProtoReader.NoteObject(reqPsychicTurnCardClientCmd2, source);
                    instance = reqPsychicTurnCardClientCmd2;
                }

                instance.index = source.ReadUInt32();
                continue;
            }

            if (instance == null)
            {
                ProtoCmd.ReqPsychicTurnCardClientCmd reqPsychicTurnCardClientCmd3 =
                    new ProtoCmd.ReqPsychicTurnCardClientCmd();
                ProtoBuf.ProtoReader.NoteObject(reqPsychicTurnCardClientCmd3, source);
                instance = reqPsychicTurnCardClientCmd3;
            }

            source.AppendExtensionData(instance);
        }

        if (instance == null)
        {
            ProtoCmd.ReqPsychicTurnCardClientCmd reqPsychicTurnCardClientCmd =
                new ProtoCmd.ReqPsychicTurnCardClientCmd();
            ProtoBuf.ProtoReader.NoteObject(reqPsychicTurnCardClientCmd, source);
            instance = reqPsychicTurnCardClientCmd;
        }

        return instance;
    }

    /// <summary>
    /// Writes card_id as a field-1 varint. Values of 128 and above take more than one byte: 128
    /// gives 08 80 01.
    /// </summary>
    private static void Write(ProtoCmd.SendPsychicTurnCardClientCmd instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ProtoCmd.SendPsychicTurnCardClientCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SendPsychicTurnCardClientCmd), instance.GetType());
        }

        uint card_id = instance.card_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(card_id, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads card_id from field 1, with the last occurrence winning. Everything else is kept as
    /// extension data.
    /// </summary>
    private static ProtoCmd.SendPsychicTurnCardClientCmd Read(ProtoCmd.SendPsychicTurnCardClientCmd instance,
        ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (instance == null)
                {
                    ProtoCmd.SendPsychicTurnCardClientCmd sendPsychicTurnCardClientCmd2 =
                        new ProtoCmd.SendPsychicTurnCardClientCmd();
                    ProtoBuf.ProtoReader.NoteObject(sendPsychicTurnCardClientCmd2, source);
                    instance = sendPsychicTurnCardClientCmd2;
                }

                instance.card_id = source.ReadUInt32();
                continue;
            }

            if (instance == null)
            {
                ProtoCmd.SendPsychicTurnCardClientCmd sendPsychicTurnCardClientCmd3 =
                    new ProtoCmd.SendPsychicTurnCardClientCmd();
                ProtoBuf.ProtoReader.NoteObject(sendPsychicTurnCardClientCmd3, source);
                instance = sendPsychicTurnCardClientCmd3;
            }

            source.AppendExtensionData(instance);
        }

        if (instance == null)
        {
            ProtoCmd.SendPsychicTurnCardClientCmd sendPsychicTurnCardClientCmd =
                new ProtoCmd.SendPsychicTurnCardClientCmd();
            ProtoBuf.ProtoReader.NoteObject(sendPsychicTurnCardClientCmd, source);
            instance = sendPsychicTurnCardClientCmd;
        }

        return instance;
    }

    /// <summary>
    /// This request has no fields, so only extension data is written. A freshly created object
    /// encodes to an empty message.
    /// </summary>
    private static void Write(ProtoCmd.ReqPsychicDrawCardClientCmd instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ProtoCmd.ReqPsychicDrawCardClientCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqPsychicDrawCardClientCmd), instance.GetType());
        }

        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Same fieldless reader shape as above: headers go straight to extension data, and empty input
    /// still yields a new object.
    /// </summary>
    private static ProtoCmd.ReqPsychicDrawCardClientCmd Read(ProtoCmd.ReqPsychicDrawCardClientCmd instance,
        ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                ProtoCmd.ReqPsychicDrawCardClientCmd reqPsychicDrawCardClientCmd2 =
                    new ProtoCmd.ReqPsychicDrawCardClientCmd();
                ProtoBuf.ProtoReader.NoteObject(reqPsychicDrawCardClientCmd2, source);
                instance = reqPsychicDrawCardClientCmd2;
            }

            source.AppendExtensionData(instance);
        }

        if (instance == null)
        {
            ProtoCmd.ReqPsychicDrawCardClientCmd reqPsychicDrawCardClientCmd =
                new ProtoCmd.ReqPsychicDrawCardClientCmd();
            ProtoBuf.ProtoReader.NoteObject(reqPsychicDrawCardClientCmd, source);
            instance = reqPsychicDrawCardClientCmd;
        }

        return instance;
    }

    /// <summary>
    /// Writes time as a field-1 varint. The full uint range fits in at most five value bytes after
    /// the one-byte tag.
    /// </summary>
    private static void Write(ProtoCmd.SendDrawCardCountDownClientCmd instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ProtoCmd.SendDrawCardCountDownClientCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SendDrawCardCountDownClientCmd), instance.GetType());
        }

        uint time = instance.time;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(time, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads field 1 into time. Any other number is kept as extension data, so fields added later
    /// by other encoders pass through.
    /// </summary>
    private static ProtoCmd.SendDrawCardCountDownClientCmd Read(ProtoCmd.SendDrawCardCountDownClientCmd instance,
        ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (instance == null)
                {
                    ProtoCmd.SendDrawCardCountDownClientCmd sendDrawCardCountDownClientCmd2 =
                        new ProtoCmd.SendDrawCardCountDownClientCmd();
                    ProtoBuf.ProtoReader.NoteObject(sendDrawCardCountDownClientCmd2, source);
                    instance = sendDrawCardCountDownClientCmd2;
                }

                // If the sender wrote time more than once, the last value read stays.
                instance.time = source.ReadUInt32();
                continue;
            }

            if (instance == null)
            {
                ProtoCmd.SendDrawCardCountDownClientCmd sendDrawCardCountDownClientCmd3 =
                    new ProtoCmd.SendDrawCardCountDownClientCmd();
                ProtoBuf.ProtoReader.NoteObject(sendDrawCardCountDownClientCmd3, source);
                instance = sendDrawCardCountDownClientCmd3;
            }

            source.AppendExtensionData(instance);
        }

        if (instance == null)
        {
            ProtoCmd.SendDrawCardCountDownClientCmd sendDrawCardCountDownClientCmd =
                new ProtoCmd.SendDrawCardCountDownClientCmd();
            ProtoBuf.ProtoReader.NoteObject(sendDrawCardCountDownClientCmd, source);
            instance = sendDrawCardCountDownClientCmd;
        }

        return instance;
    }

    /// <summary>
    /// Writes index as a field-1 varint, unconditionally, followed by any stored extension data.
    /// </summary>
    private static void Write(ProtoCmd.ReqPsychicChallengeClientCmd instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ProtoCmd.ReqPsychicChallengeClientCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqPsychicChallengeClientCmd), instance.GetType());
        }

        uint index = instance.index;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(index, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads index from field 1 and keeps unknown fields as extension data, creating the object on
    /// the first header of either kind.
    /// </summary>
    private static ProtoCmd.ReqPsychicChallengeClientCmd Read(ProtoCmd.ReqPsychicChallengeClientCmd instance,
        ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (instance == null)
                {
                    ProtoCmd.ReqPsychicChallengeClientCmd reqPsychicChallengeClientCmd2 =
                        new ProtoCmd.ReqPsychicChallengeClientCmd();
                    ProtoBuf.ProtoReader.NoteObject(reqPsychicChallengeClientCmd2, source);
                    instance = reqPsychicChallengeClientCmd2;
                }

                instance.index = source.ReadUInt32();
                continue;
            }

            if (instance == null)
            {
                ProtoCmd.ReqPsychicChallengeClientCmd reqPsychicChallengeClientCmd3 =
                    new ProtoCmd.ReqPsychicChallengeClientCmd();
                ProtoBuf.ProtoReader.NoteObject(reqPsychicChallengeClientCmd3, source);
                instance = reqPsychicChallengeClientCmd3;
            }

            source.AppendExtensionData(instance);
        }

        if (instance == null)
        {
            ProtoCmd.ReqPsychicChallengeClientCmd reqPsychicChallengeClientCmd =
                new ProtoCmd.ReqPsychicChallengeClientCmd();
            ProtoBuf.ProtoReader.NoteObject(reqPsychicChallengeClientCmd, source);
            instance = reqPsychicChallengeClientCmd;
        }

        return instance;
    }

    /// <summary>
    /// Writes two varint fields in number order, both always present: remain 5 and extra 0 give 08
    /// 05 10 00. The second tag is (2 &lt;&lt; 3) | 0 = 0x10.
    /// </summary>
    private static void Write(ProtoCmd.SendPsychicChallengeRemainCountClientCmd instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ProtoCmd.SendPsychicChallengeRemainCountClientCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SendPsychicChallengeRemainCountClientCmd),
                instance.GetType());
        }

        uint remain = instance.remain;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(remain, dest);
        uint extra = instance.extra;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(extra, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Fields 1 and 2 may arrive in any order or be missing. A missing field keeps whatever value
    /// the object already has: the value on a passed-in instance, or the new object's initial
    /// value.
    /// </summary>
    private static ProtoCmd.SendPsychicChallengeRemainCountClientCmd Read(
        ProtoCmd.SendPsychicChallengeRemainCountClientCmd instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (instance == null)
                {
                    ProtoCmd.SendPsychicChallengeRemainCountClientCmd sendPsychicChallengeRemainCountClientCmd2 =
                        new ProtoCmd.SendPsychicChallengeRemainCountClientCmd();
                    ProtoBuf.ProtoReader.NoteObject(sendPsychicChallengeRemainCountClientCmd2, source);
                    instance = sendPsychicChallengeRemainCountClientCmd2;
                }

                // Field 1 sets remain; a later duplicate replaces it.
                instance.remain = source.ReadUInt32();
                continue;
            }

            if (num == 2)
            {
                if (instance == null)
                {
                    ProtoCmd.SendPsychicChallengeRemainCountClientCmd sendPsychicChallengeRemainCountClientCmd3 =
                        new ProtoCmd.SendPsychicChallengeRemainCountClientCmd();
                    ProtoBuf.ProtoReader.NoteObject(sendPsychicChallengeRemainCountClientCmd3, source);
                    instance = sendPsychicChallengeRemainCountClientCmd3;
                }

                // Field 2 sets extra, independently of remain.
                instance.extra = source.ReadUInt32();
                continue;
            }

            if (instance == null)
            {
                ProtoCmd.SendPsychicChallengeRemainCountClientCmd sendPsychicChallengeRemainCountClientCmd4 =
                    new ProtoCmd.SendPsychicChallengeRemainCountClientCmd();
                ProtoBuf.ProtoReader.NoteObject(sendPsychicChallengeRemainCountClientCmd4, source);
                instance = sendPsychicChallengeRemainCountClientCmd4;
            }

            source.AppendExtensionData(instance);
        }

        if (instance == null)
        {
            ProtoCmd.SendPsychicChallengeRemainCountClientCmd sendPsychicChallengeRemainCountClientCmd =
                new ProtoCmd.SendPsychicChallengeRemainCountClientCmd();
            ProtoBuf.ProtoReader.NoteObject(sendPsychicChallengeRemainCountClientCmd, source);
            instance = sendPsychicChallengeRemainCountClientCmd;
        }

        return instance;
    }

    /// <summary>
    /// Writes comp_id as field 1 and edge_types as field 2. edge_types is copied through as a plain
    /// uint, and this code gives its bits no meaning.
    /// </summary>
    private static void Write(ProtoCmd.CardInfo instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ProtoCmd.CardInfo))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.CardInfo), instance.GetType());
        }

        uint comp_id = instance.comp_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(comp_id, dest);
        uint edge_types = instance.edge_types;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(edge_types, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads comp_id from field 1 and edge_types from field 2. When this method is called from a
    /// nested context, the loop stops at the end of the enclosing sub-item rather than at the end
    /// of the stream.
    /// </summary>
    private static ProtoCmd.CardInfo Read(ProtoCmd.CardInfo instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (instance == null)
                {
                    ProtoCmd.CardInfo cardInfo2 = new ProtoCmd.CardInfo();
                    ProtoBuf.ProtoReader.NoteObject(cardInfo2, source);
                    instance = cardInfo2;
                }

                instance.comp_id = source.ReadUInt32();
                continue;
            }

            if (num == 2)
            {
                if (instance == null)
                {
                    ProtoCmd.CardInfo cardInfo3 = new ProtoCmd.CardInfo();
                    ProtoBuf.ProtoReader.NoteObject(cardInfo3, source);
                    instance = cardInfo3;
                }

                instance.edge_types = source.ReadUInt32();
                continue;
            }

            if (instance == null)
            {
                ProtoCmd.CardInfo cardInfo4 = new ProtoCmd.CardInfo();
                ProtoBuf.ProtoReader.NoteObject(cardInfo4, source);
                instance = cardInfo4;
            }

            source.AppendExtensionData(instance);
        }

        if (instance == null)
        {
            ProtoCmd.CardInfo cardInfo = new ProtoCmd.CardInfo();
            ProtoBuf.ProtoReader.NoteObject(cardInfo, source);
            instance = cardInfo;
        }

        return instance;
    }

    /// <summary>
    /// Writes value, a signed int, with WriteInt32 as a plain varint, not zigzag, so negative
    /// numbers are sign-extended to ten bytes. value -1 gives 10 FF FF FF FF FF FF FF FF FF 01,
    /// while key 1 gives 08 01.
    /// </summary>
    private static void Write(ProtoCmd.SpreadAttrInfo instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ProtoCmd.SpreadAttrInfo))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SpreadAttrInfo), instance.GetType());
        }

        uint key = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(key, dest);
        int value = instance.value;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads key from field 1 and value from field 2. ReadInt32 reverses the sign-extended
    /// encoding, so the ten-byte varint from Write comes back as -1.
    /// </summary>
    private static ProtoCmd.SpreadAttrInfo Read(ProtoCmd.SpreadAttrInfo instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (instance == null)
                {
                    ProtoCmd.SpreadAttrInfo spreadAttrInfo2 = new ProtoCmd.SpreadAttrInfo();
                    ProtoBuf.ProtoReader.NoteObject(spreadAttrInfo2, source);
                    instance = spreadAttrInfo2;
                }

                instance.key = source.ReadUInt32();
                continue;
            }

            if (num == 2)
            {
                if (instance == null)
                {
                    ProtoCmd.SpreadAttrInfo spreadAttrInfo3 = new ProtoCmd.SpreadAttrInfo();
                    ProtoBuf.ProtoReader.NoteObject(spreadAttrInfo3, source);
                    instance = spreadAttrInfo3;
                }

                instance.value = source.ReadInt32();
                continue;
            }

            if (instance == null)
            {
                ProtoCmd.SpreadAttrInfo spreadAttrInfo4 = new ProtoCmd.SpreadAttrInfo();
                ProtoBuf.ProtoReader.NoteObject(spreadAttrInfo4, source);
                instance = spreadAttrInfo4;
            }

            source.AppendExtensionData(instance);
        }

        if (instance == null)
        {
            ProtoCmd.SpreadAttrInfo spreadAttrInfo = new ProtoCmd.SpreadAttrInfo();
            ProtoBuf.ProtoReader.NoteObject(spreadAttrInfo, source);
            instance = spreadAttrInfo;
        }

        return instance;
    }

    /// <summary>
    /// Writes slot as field 1 and comp_id as field 2. Inside SpreadInfo this body becomes the
    /// content of a length-delimited sub-item.
    /// </summary>
    private static void Write(ProtoCmd.CardSlot instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ProtoCmd.CardSlot))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.CardSlot), instance.GetType());
        }

        uint slot = instance.slot;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(slot, dest);
        uint comp_id = instance.comp_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(comp_id, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads slot from field 1 and comp_id from field 2, with the usual rules: the last occurrence
    /// wins and unknown numbers become extension data.
    /// </summary>
    private static ProtoCmd.CardSlot Read(ProtoCmd.CardSlot instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (instance == null)
                {
                    ProtoCmd.CardSlot cardSlot2 = new ProtoCmd.CardSlot();
                    ProtoBuf.ProtoReader.NoteObject(cardSlot2, source);
                    instance = cardSlot2;
                }

                instance.slot = source.ReadUInt32();
                continue;
            }

            if (num == 2)
            {
                if (instance == null)
                {
                    ProtoCmd.CardSlot cardSlot3 = new ProtoCmd.CardSlot();
                    ProtoBuf.ProtoReader.NoteObject(cardSlot3, source);
                    instance = cardSlot3;
                }

                instance.comp_id = source.ReadUInt32();
                continue;
            }

            if (instance == null)
            {
                ProtoCmd.CardSlot cardSlot4 = new ProtoCmd.CardSlot();
                ProtoBuf.ProtoReader.NoteObject(cardSlot4, source);
                instance = cardSlot4;
            }

            source.AppendExtensionData(instance);
        }

        if (instance == null)
        {
            ProtoCmd.CardSlot cardSlot = new ProtoCmd.CardSlot();
            ProtoBuf.ProtoReader.NoteObject(cardSlot, source);
            instance = cardSlot;
        }

        return instance;
    }

    /// <summary>
    /// Writes id as field 1, then every CardSlot in card as field 2, then every SpreadAttrInfo in
    /// attr as field 3, each as a nested length-delimited message. Extension data comes last. A
    /// null list writes nothing for its field.
    /// </summary>
    private static void Write(ProtoCmd.SpreadInfo instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ProtoCmd.SpreadInfo))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SpreadInfo), instance.GetType());
        }

        uint id = instance.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(id, dest);
        System.Collections.Generic.List<ProtoCmd.CardSlot> card = instance.card;
        if (card != null)
        {
            System.Collections.Generic.List<ProtoCmd.CardSlot>.Enumerator enumerator = card.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    ProtoCmd.CardSlot cardSlot = enumerator.Current;
                    // Each slot gets its own header with wire type String, tag 12. StartSubItem
                    // opens the length-prefixed body, the nested Write fills it, and EndSubItem
                    // completes the prefix. A slot with slot 1 and comp_id 5 comes out as 12 04 08
                    // 01 10 05.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(cardSlot, dest);
                    Write(cardSlot, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }

        System.Collections.Generic.List<ProtoCmd.SpreadAttrInfo> attr = instance.attr;
        if (attr != null)
        {
            System.Collections.Generic.List<ProtoCmd.SpreadAttrInfo>.Enumerator enumerator = attr.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    ProtoCmd.SpreadAttrInfo spreadAttrInfo = enumerator.Current;
                    // Attributes follow all the slots as field 3, tag 1A, each inside its own
                    // sub-item token. A negative value lengthens the entry: key 1 with value -1
                    // makes a 13-byte body.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token =
                        ProtoBuf.ProtoWriter.StartSubItem(spreadAttrInfo, dest);
                    Write(spreadAttrInfo, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }

        // The SpreadInfo's own extension data is written after both nested lists.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
