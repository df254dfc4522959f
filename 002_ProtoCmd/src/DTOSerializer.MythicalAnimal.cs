/*
 * Converts pet and mythical-animal command messages, plus mercenary data records, to and from the
 * protobuf wire format using protobuf-net's low-level ProtoWriter and ProtoReader. Each Write
 * method first rejects instances whose runtime type is not exactly the declared type. It then
 * emits every non-default field as a field header followed by its value, and finishes by appending
 * any stored extension data. Each Read method loops over field headers until the reader reports
 * the end of the message. It creates the target object lazily on the first field, or at the end if
 * none arrived, so a null input still yields an object. List-bearing messages nest calls: the
 * response writers and readers call the element Write and Read methods inside
 * StartSubItem/EndSubItem pairs.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoCmd;

public sealed partial class DTOSerializer : TypeModel
{
    /// <summary>
    /// Writes the single played_id field. The instance must be non-null, because GetType on a null
    /// reference throws before any byte is written.
    /// </summary>
    private static void Write(ChangePetPlayedClientCmd changePetPlayedClientCmd, ProtoWriter protoWriter)
    {
        // The check compares exact runtime types. A subclass instance goes to
        // ThrowUnexpectedSubtype instead of being written as a bare base message that silently
        // drops its extra fields.
        if (changePetPlayedClientCmd.GetType() != typeof(ChangePetPlayedClientCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ChangePetPlayedClientCmd), changePetPlayedClientCmd.GetType());
        }
        uint playedId = changePetPlayedClientCmd.played_id;
        // Zero is the default and is skipped, so a message with played_id 0 produces no bytes for
        // this field. For played_id 300 the writer emits tag byte 0x08 (field 1 shifted left by 3,
        // OR wire type 0 for varint) followed by the varint bytes 0xAC 0x02.
        if (playedId != 0U)
        {
            // 序列化宠物播放ID
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
            ProtoWriter.WriteUInt32(playedId, protoWriter);
        }
        // Fields kept from an earlier read that this code does not recognise are written back
        // after the known fields. This lets a message pass through unchanged even when it carries
        // newer fields.
        ProtoWriter.AppendExtensionData(changePetPlayedClientCmd, protoWriter);
    }

    /// <summary>
    /// The loop stops when ReadFieldHeader returns 0, which marks the end of the message or of the
    /// current sub-item. The passed instance is filled in place when it is non-null; when it is
    /// null, a new one is created the first time it is needed.
    /// </summary>
    private static ChangePetPlayedClientCmd Read(ChangePetPlayedClientCmd changePetPlayedClientCmd, ProtoReader protoReader)
    {
        int num;
        while ((num = protoReader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                // The object is created only once a field actually arrives. NoteObject registers
                // it with the reader before any value is assigned, keeping the reader's object
                // tracking in step with construction order.
                if (changePetPlayedClientCmd == null)
                {
                    ChangePetPlayedClientCmd changePetPlayedClientCmd2 = new ChangePetPlayedClientCmd();
                    ProtoReader.NoteObject(changePetPlayedClientCmd2, protoReader);
                    changePetPlayedClientCmd = changePetPlayedClientCmd2;
                }
                // Each occurrence of field 1 overwrites the previous value. If the stream repeats
                // the field, the last value wins.
                changePetPlayedClientCmd.played_id = protoReader.ReadUInt32();  // 反序列化宠物播放ID
            }
            else
            {
                // An unrecognised field number is not discarded. AppendExtensionData stores its
                // raw bytes on the object, so the matching Write can emit it again.
                if (changePetPlayedClientCmd == null)
                {
                    ChangePetPlayedClientCmd changePetPlayedClientCmd2 = new ChangePetPlayedClientCmd();
                    ProtoReader.NoteObject(changePetPlayedClientCmd2, protoReader);
                    changePetPlayedClientCmd = changePetPlayedClientCmd2;
                }
                protoReader.AppendExtensionData(changePetPlayedClientCmd);
            }
        }
        // Reached when the stream held no fields at all, for example a zero-length message. The
        // caller still receives a registered, default-valued object rather than null.
        if (changePetPlayedClientCmd == null)
        {
            ChangePetPlayedClientCmd changePetPlayedClientCmd2 = new ChangePetPlayedClientCmd();
            ProtoReader.NoteObject(changePetPlayedClientCmd2, protoReader);
            changePetPlayedClientCmd = changePetPlayedClientCmd2;
        }
        return changePetPlayedClientCmd;
    }

    /// <summary>
    /// Writes the single id field, using the same exact-type check and the same zero-omission rule
    /// as the played_id writer above.
    /// </summary>
    private static void Write(ActiveMythicalAnimalClientCmd activeMythicalAnimalClientCmd, ProtoWriter protoWriter)
    {
        if (((object)activeMythicalAnimalClientCmd).GetType() != typeof(ActiveMythicalAnimalClientCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ActiveMythicalAnimalClientCmd), ((object)activeMythicalAnimalClientCmd).GetType());
        }
        uint id = activeMythicalAnimalClientCmd.id;
        // An id of 0 writes nothing. An id of 5 writes the bytes 0x08 0x05.
        if (id != 0U)
        {
            // 序列化神兽ID
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
            ProtoWriter.WriteUInt32(id, protoWriter);
        }
        ProtoWriter.AppendExtensionData(activeMythicalAnimalClientCmd, protoWriter);
    }

    /// <summary>
    /// Mirrors the Read for ChangePetPlayedClientCmd: field 1 goes to id, any other field number
    /// goes to extension data, and an empty stream returns a fresh object.
    /// </summary>
    private static ActiveMythicalAnimalClientCmd Read(ActiveMythicalAnimalClientCmd activeMythicalAnimalClientCmd, ProtoReader protoReader)
    {
        int num;
        while ((num = protoReader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (activeMythicalAnimalClientCmd == null)
                {
                    ActiveMythicalAnimalClientCmd activeMythicalAnimalClientCmd2 = new ActiveMythicalAnimalClientCmd();
                    ProtoReader.NoteObject(activeMythicalAnimalClientCmd2, protoReader);
                    activeMythicalAnimalClientCmd = activeMythicalAnimalClientCmd2;
                }
                // A repeated field 1 overwrites, so only the last id in the stream survives.
                activeMythicalAnimalClientCmd.id = protoReader.ReadUInt32();
            }
            else
            {
                if (activeMythicalAnimalClientCmd == null)
                {
                    ActiveMythicalAnimalClientCmd activeMythicalAnimalClientCmd2 = new ActiveMythicalAnimalClientCmd();
                    ProtoReader.NoteObject(activeMythicalAnimalClientCmd2, protoReader);
                    activeMythicalAnimalClientCmd = activeMythicalAnimalClientCmd2;
                }
                protoReader.AppendExtensionData(activeMythicalAnimalClientCmd);
            }
        }
        if (activeMythicalAnimalClientCmd == null)
        {
            ActiveMythicalAnimalClientCmd activeMythicalAnimalClientCmd2 = new ActiveMythicalAnimalClientCmd();
            ProtoReader.NoteObject(activeMythicalAnimalClientCmd2, protoReader);
            activeMythicalAnimalClientCmd = activeMythicalAnimalClientCmd2;
        }
        return activeMythicalAnimalClientCmd;
    }

    /// <summary>
    /// Writes up to three fields in ascending field-number order: id (1), is_advance (2) and num
    /// (3). Each field is skipped when it holds its default value.
    /// </summary>
    private static void Write(MythicalAnimalInheritClientCmd mythicalAnimalInheritClientCmd, ProtoWriter protoWriter)
    {
        if (((object)mythicalAnimalInheritClientCmd).GetType() != typeof(MythicalAnimalInheritClientCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(MythicalAnimalInheritClientCmd), ((object)mythicalAnimalInheritClientCmd).GetType());
        }
        uint id = mythicalAnimalInheritClientCmd.id;
        if (id != 0U)
        {
            // 序列化神兽ID
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
            ProtoWriter.WriteUInt32(id, protoWriter);
        }
        bool isAdvance = mythicalAnimalInheritClientCmd.is_advance;
        // false is the default and is never written. true is written as tag 0x10 (field 2, varint)
        // followed by the byte 0x01.
        if (isAdvance)
        {
            // 序列化是否进阶标志
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
            ProtoWriter.WriteBoolean(isAdvance, protoWriter);
        }
        uint num = mythicalAnimalInheritClientCmd.num;
        // Here the skipped default is 1, not 0. A num of 1 produces no bytes, while a num of 0 is
        // written explicitly as 0x18 0x00. The receiver must therefore treat a missing field 3 as
        // 1 for the value to survive a round trip.
        if (num != 1U)
        {
            // 序列化数量
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
            ProtoWriter.WriteUInt32(num, protoWriter);
        }
        ProtoWriter.AppendExtensionData(mythicalAnimalInheritClientCmd, protoWriter);
    }

    /// <summary>
    /// Dispatches on field number through a switch. Wire order does not matter, so fields 3, 1, 2
    /// in that order fill the same object as 1, 2, 3.
    /// </summary>
    private static MythicalAnimalInheritClientCmd Read(MythicalAnimalInheritClientCmd mythicalAnimalInheritClientCmd, ProtoReader protoReader)
    {
        int num;
        while ((num = protoReader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (mythicalAnimalInheritClientCmd == null)
                        {
                            MythicalAnimalInheritClientCmd mythicalAnimalInheritClientCmd2 = new MythicalAnimalInheritClientCmd();
                            ProtoReader.NoteObject(mythicalAnimalInheritClientCmd2, protoReader);
                            mythicalAnimalInheritClientCmd = mythicalAnimalInheritClientCmd2;
                        }
                        // Repeated occurrences overwrite, so the last id in the stream is kept.
                        mythicalAnimalInheritClientCmd.id = protoReader.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (mythicalAnimalInheritClientCmd == null)
                        {
                            MythicalAnimalInheritClientCmd mythicalAnimalInheritClientCmd2 = new MythicalAnimalInheritClientCmd();
                            ProtoReader.NoteObject(mythicalAnimalInheritClientCmd2, protoReader);
                            mythicalAnimalInheritClientCmd = mythicalAnimalInheritClientCmd2;
                        }
                        // ReadBoolean turns the varint into a bool, so the byte 0x01 read for
                        // field 2 sets is_advance to true.
                        mythicalAnimalInheritClientCmd.is_advance = protoReader.ReadBoolean();
                        break;
                    }
                case 3:
                    {
                        if (mythicalAnimalInheritClientCmd == null)
                        {
                            MythicalAnimalInheritClientCmd mythicalAnimalInheritClientCmd2 = new MythicalAnimalInheritClientCmd();
                            ProtoReader.NoteObject(mythicalAnimalInheritClientCmd2, protoReader);
                            mythicalAnimalInheritClientCmd = mythicalAnimalInheritClientCmd2;
                        }
                        // When field 3 is absent this line never runs, and num keeps whatever
                        // value the object held before reading. That is the constructed default
                        // for a new object, or the caller's value for an instance passed in.
                        mythicalAnimalInheritClientCmd.num = protoReader.ReadUInt32();
                        break;
                    }
                default:
                    {
                        if (mythicalAnimalInheritClientCmd == null)
                        {
                            MythicalAnimalInheritClientCmd mythicalAnimalInheritClientCmd2 = new MythicalAnimalInheritClientCmd();
                            ProtoReader.NoteObject(mythicalAnimalInheritClientCmd2, protoReader);
                            mythicalAnimalInheritClientCmd = mythicalAnimalInheritClientCmd2;
                        }
                        // Any field number other than 1, 2 or 3 is kept as extension data for the
                        // next Write.
                        protoReader.AppendExtensionData(mythicalAnimalInheritClientCmd);
                        break;
                    }
            }
        }
        // Covers a stream with no fields. Because the writer omits num when it is 1, an
        // all-default message arrives empty and lands here.
        if (mythicalAnimalInheritClientCmd == null)
        {
            MythicalAnimalInheritClientCmd mythicalAnimalInheritClientCmd2 = new MythicalAnimalInheritClientCmd();
            ProtoReader.NoteObject(mythicalAnimalInheritClientCmd2, protoReader);
            mythicalAnimalInheritClientCmd = mythicalAnimalInheritClientCmd2;
        }
        return mythicalAnimalInheritClientCmd;
    }

    /// <summary>
    /// Writes one experience record with exp (1), max_exp (2) and level (3), each skipped when 0.
    /// The response writer below calls it once per list element inside a length-prefixed sub-item.
    /// </summary>
    private static void Write(MythicalAnimalExp mythicalAnimalExp, ProtoWriter protoWriter)
    {
        if (((object)mythicalAnimalExp).GetType() != typeof(MythicalAnimalExp))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(MythicalAnimalExp), ((object)mythicalAnimalExp).GetType());
        }
        uint num = mythicalAnimalExp.exp;
        // Example: exp 10, max_exp 0, level 2 produces 0x08 0x0A 0x18 0x02. Field 2 is absent
        // because max_exp is 0.
        if (num != 0U)
        {
            // 序列化当前经验值
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
            ProtoWriter.WriteUInt32(num, protoWriter);
        }
        uint maxExp = mythicalAnimalExp.max_exp;
        if (maxExp != 0U)
        {
            // 序列化最大经验值
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
            ProtoWriter.WriteUInt32(maxExp, protoWriter);
        }
        uint level = mythicalAnimalExp.level;
        if (level != 0U)
        {
            // 序列化等级
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
            ProtoWriter.WriteUInt32(level, protoWriter);
        }
        ProtoWriter.AppendExtensionData(mythicalAnimalExp, protoWriter);
    }

    /// <summary>
    /// The response reader calls this method with null for every list element, so each element gets
    /// a brand-new object. The loop ends at the sub-item boundary that StartSubItem set, not at the
    /// end of the whole stream.
    /// </summary>
    private static MythicalAnimalExp Read(MythicalAnimalExp mythicalAnimalExp, ProtoReader protoReader)
    {
        int num;
        while ((num = protoReader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (mythicalAnimalExp == null)
                        {
                            MythicalAnimalExp mythicalAnimalExp2 = new MythicalAnimalExp();
                            ProtoReader.NoteObject(mythicalAnimalExp2, protoReader);
                            mythicalAnimalExp = mythicalAnimalExp2;
                        }
                        // A repeated field 1 inside one element overwrites, so the last exp value
                        // in that element wins.
                        mythicalAnimalExp.exp = protoReader.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (mythicalAnimalExp == null)
                        {
                            MythicalAnimalExp mythicalAnimalExp2 = new MythicalAnimalExp();
                            ProtoReader.NoteObject(mythicalAnimalExp2, protoReader);
                            mythicalAnimalExp = mythicalAnimalExp2;
                        }
                        mythicalAnimalExp.max_exp = protoReader.ReadUInt32();
                        break;
                    }
                case 3:
                    {
                        if (mythicalAnimalExp == null)
                        {
                            MythicalAnimalExp mythicalAnimalExp2 = new MythicalAnimalExp();
                            ProtoReader.NoteObject(mythicalAnimalExp2, protoReader);
                            mythicalAnimalExp = mythicalAnimalExp2;
                        }
                        mythicalAnimalExp.level = protoReader.ReadUInt32();
                        break;
                    }
                default:
                    {
                        if (mythicalAnimalExp == null)
                        {
                            MythicalAnimalExp mythicalAnimalExp2 = new MythicalAnimalExp();
                            ProtoReader.NoteObject(mythicalAnimalExp2, protoReader);
                            mythicalAnimalExp = mythicalAnimalExp2;
                        }
                        protoReader.AppendExtensionData(mythicalAnimalExp);
                        break;
                    }
            }
        }
        // An element encoded as a zero-length sub-item still comes back as a new object, so the
        // list receives an entry with all values 0 rather than a null.
        if (mythicalAnimalExp == null)
        {
            MythicalAnimalExp mythicalAnimalExp2 = new MythicalAnimalExp();
            ProtoReader.NoteObject(mythicalAnimalExp2, protoReader);
            mythicalAnimalExp = mythicalAnimalExp2;
        }
        return mythicalAnimalExp;
    }

    /// <summary>
    /// Writes exp_lst as repeated field 1, with each element written as a separate length-delimited
    /// nested message.
    /// </summary>
    private static void Write(RspMythicalAnimalInheritClientCmd rspMythicalAnimalInheritClientCmd, ProtoWriter protoWriter)
    {
        if (((object)rspMythicalAnimalInheritClientCmd).GetType() != typeof(RspMythicalAnimalInheritClientCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(RspMythicalAnimalInheritClientCmd), ((object)rspMythicalAnimalInheritClientCmd).GetType());
        }
        List<MythicalAnimalExp> exp_lst = rspMythicalAnimalInheritClientCmd.exp_lst;
        // A null list and an empty list both write nothing for field 1, so a reader cannot tell
        // them apart.
        if (exp_lst != null)
        {
            foreach (MythicalAnimalExp current in exp_lst)
            {
                // 序列化经验列表
                ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
                // StartSubItem opens a length-prefixed region and returns a token. The nested
                // Write must run before EndSubItem closes the region with that same token;
                // swapping these steps would corrupt the length prefix.
                SubItemToken token = ProtoWriter.StartSubItem(current, protoWriter);
                // Overload resolution picks the MythicalAnimalExp writer, which applies its own
                // exact-type check to each element.
                Write(current, protoWriter);
                ProtoWriter.EndSubItem(token, protoWriter);
            }
        }
        ProtoWriter.AppendExtensionData(rspMythicalAnimalInheritClientCmd, protoWriter);
    }

    /// <summary>
    /// Reads repeated field 1 into a list of MythicalAnimalExp. Each element is parsed by the
    /// element Read inside its own sub-item; other fields go to extension data.
    /// </summary>
    private static RspMythicalAnimalInheritClientCmd Read(RspMythicalAnimalInheritClientCmd rspMythicalAnimalInheritClientCmd, ProtoReader protoReader)
    {
        int num;
        while ((num = protoReader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (rspMythicalAnimalInheritClientCmd == null)
                {
                    RspMythicalAnimalInheritClientCmd rspMythicalAnimalInheritClientCmd2 = new RspMythicalAnimalInheritClientCmd();
                    ProtoReader.NoteObject(rspMythicalAnimalInheritClientCmd2, protoReader);
                    rspMythicalAnimalInheritClientCmd = rspMythicalAnimalInheritClientCmd2;
                }
                // The list is taken from exp_lst so that elements already present on a passed-in
                // instance are kept and new ones follow them. A new List is used when exp_lst is
                // null.
                List<MythicalAnimalExp> list = rspMythicalAnimalInheritClientCmd.exp_lst;
                if (list == null)
                {
                    list = new List<MythicalAnimalExp>();
                }
                // The current field number is saved so the inner loop can keep consuming further
                // occurrences of the same field.
                int fieldNumber = protoReader.FieldNumber;
                // The do-while reads the element whose header was already consumed.
                // TryReadFieldHeader then consumes the next header only when it is also field 1.
                // If another field sits between two runs of field 1, the outer loop reaches this
                // branch again for the later run.
                do
                {
                    List<MythicalAnimalExp> target = list;
                    SubItemToken token = ProtoReader.StartSubItem(protoReader);
                    // Passing null forces the element reader to create a new object each time, so
                    // no two list entries share an instance.
                    MythicalAnimalExp item = Read((MythicalAnimalExp)null, protoReader);
                    // EndSubItem closes the length-delimited region opened just above. The outer
                    // reader then continues exactly after this element's bytes.
                    ProtoReader.EndSubItem(token, protoReader);
                    target.Add(item);
                }
                while (protoReader.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                if (rspMythicalAnimalInheritClientCmd == null)
                {
                    RspMythicalAnimalInheritClientCmd rspMythicalAnimalInheritClientCmd2 = new RspMythicalAnimalInheritClientCmd();
                    ProtoReader.NoteObject(rspMythicalAnimalInheritClientCmd2, protoReader);
                    rspMythicalAnimalInheritClientCmd = rspMythicalAnimalInheritClientCmd2;
                }
                protoReader.AppendExtensionData(rspMythicalAnimalInheritClientCmd);
            }
        }
        if (rspMythicalAnimalInheritClientCmd == null)
        {
            RspMythicalAnimalInheritClientCmd rspMythicalAnimalInheritClientCmd2 = new RspMythicalAnimalInheritClientCmd();
            ProtoReader.NoteObject(rspMythicalAnimalInheritClientCmd2, protoReader);
            rspMythicalAnimalInheritClientCmd = rspMythicalAnimalInheritClientCmd2;
        }
        return rspMythicalAnimalInheritClientCmd;
    }

    /// <summary>
    /// Same layout and defaults as the Inherit command writer: id (1) and is_advance (2) are
    /// skipped at their zero defaults, and num (3) is skipped when it is 1.
    /// </summary>
    private static void Write(MythicalAnimalEvolveClientCmd mythicalAnimalEvolveClientCmd, ProtoWriter protoWriter)
    {
        if (((object)mythicalAnimalEvolveClientCmd).GetType() != typeof(MythicalAnimalEvolveClientCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(MythicalAnimalEvolveClientCmd), ((object)mythicalAnimalEvolveClientCmd).GetType());
        }
        uint id = mythicalAnimalEvolveClientCmd.id;
        if (id != 0U)
        {
            // 序列化神兽ID
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
            ProtoWriter.WriteUInt32(id, protoWriter);
        }
        bool isAdvance = mythicalAnimalEvolveClientCmd.is_advance;
        if (isAdvance)
        {
            // 序列化是否进阶标志
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
            ProtoWriter.WriteBoolean(isAdvance, protoWriter);
        }
        uint num = mythicalAnimalEvolveClientCmd.num;
        // As in the Inherit writer, num 1 is omitted and num 0 is written as 0x18 0x00. A missing
        // field 3 therefore has to mean 1 on the receiving side.
        if (num != 1U)
        {
            // 序列化数量
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
            ProtoWriter.WriteUInt32(num, protoWriter);
        }
        ProtoWriter.AppendExtensionData(mythicalAnimalEvolveClientCmd, protoWriter);
    }

    /// <summary>
    /// Switch-based reader that matches the Evolve writer's three fields. Unknown field numbers go
    /// to extension data, and the object is created lazily.
    /// </summary>
    private static MythicalAnimalEvolveClientCmd Read(MythicalAnimalEvolveClientCmd mythicalAnimalEvolveClientCmd, ProtoReader protoReader)
    {
        int num;
        while ((num = protoReader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (mythicalAnimalEvolveClientCmd == null)
                        {
                            MythicalAnimalEvolveClientCmd mythicalAnimalEvolveClientCmd2 = new MythicalAnimalEvolveClientCmd();
                            ProtoReader.NoteObject(mythicalAnimalEvolveClientCmd2, protoReader);
                            mythicalAnimalEvolveClientCmd = mythicalAnimalEvolveClientCmd2;
                        }
                        mythicalAnimalEvolveClientCmd.id = protoReader.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (mythicalAnimalEvolveClientCmd == null)
                        {
                            MythicalAnimalEvolveClientCmd mythicalAnimalEvolveClientCmd2 = new MythicalAnimalEvolveClientCmd();
                            ProtoReader.NoteObject(mythicalAnimalEvolveClientCmd2, protoReader);
                            mythicalAnimalEvolveClientCmd = mythicalAnimalEvolveClientCmd2;
                        }
                        mythicalAnimalEvolveClientCmd.is_advance = protoReader.ReadBoolean();
                        break;
                    }
                case 3:
                    {
                        if (mythicalAnimalEvolveClientCmd == null)
                        {
                            MythicalAnimalEvolveClientCmd mythicalAnimalEvolveClientCmd2 = new MythicalAnimalEvolveClientCmd();
                            ProtoReader.NoteObject(mythicalAnimalEvolveClientCmd2, protoReader);
                            mythicalAnimalEvolveClientCmd = mythicalAnimalEvolveClientCmd2;
                        }
                        // If field 3 never appears, num keeps its prior value, which the writer
                        // assumes to be 1.
                        mythicalAnimalEvolveClientCmd.num = protoReader.ReadUInt32();
                        break;
                    }
                default:
                    {
                        if (mythicalAnimalEvolveClientCmd == null)
                        {
                            MythicalAnimalEvolveClientCmd mythicalAnimalEvolveClientCmd2 = new MythicalAnimalEvolveClientCmd();
                            ProtoReader.NoteObject(mythicalAnimalEvolveClientCmd2, protoReader);
                            mythicalAnimalEvolveClientCmd = mythicalAnimalEvolveClientCmd2;
                        }
                        protoReader.AppendExtensionData(mythicalAnimalEvolveClientCmd);
                        break;
                    }
            }
        }
        // An Evolve command with default id, is_advance and num arrives with no fields and returns
        // a freshly created object from here.
        if (mythicalAnimalEvolveClientCmd == null)
        {
            MythicalAnimalEvolveClientCmd mythicalAnimalEvolveClientCmd2 = new MythicalAnimalEvolveClientCmd();
            ProtoReader.NoteObject(mythicalAnimalEvolveClientCmd2, protoReader);
            mythicalAnimalEvolveClientCmd = mythicalAnimalEvolveClientCmd2;
        }
        return mythicalAnimalEvolveClientCmd;
    }

    /// <summary>
    /// Writes luck_lst as repeated field 1 of plain unsigned varints. Each value gets its own
    /// header rather than one packed block.
    /// </summary>
    private static void Write(RspMythicalAnimalEvolveClientCmd rspMythicalAnimalEvolveClientCmd, ProtoWriter protoWriter)
    {
        if (((object)rspMythicalAnimalEvolveClientCmd).GetType() != typeof(RspMythicalAnimalEvolveClientCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(RspMythicalAnimalEvolveClientCmd), ((object)rspMythicalAnimalEvolveClientCmd).GetType());
        }
        List<uint> luck_lst = rspMythicalAnimalEvolveClientCmd.luck_lst;
        // A null list writes nothing. An empty list also writes nothing, because the loop body
        // never runs.
        if (luck_lst != null)
        {
            List<uint> list = luck_lst;
            // The explicit enumerator inside using is disposed when the loop ends. Iteration
            // throws if the list is modified while it is being written.
            using (List<uint>.Enumerator enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    uint current = enumerator.Current;
                    // Example: luck_lst [3, 5] writes 0x08 0x03 0x08 0x05. Values of 0 are written
                    // too, since a list entry has no default-skip rule.
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
                    ProtoWriter.WriteUInt32(current, protoWriter);
                }
            }
        }
        ProtoWriter.AppendExtensionData(rspMythicalAnimalEvolveClientCmd, protoWriter);
    }

    /// <summary>
    /// Accepts luck_lst in both the unpacked form this file writes and the packed form. Other field
    /// numbers are stored as extension data.
    /// </summary>
    private static RspMythicalAnimalEvolveClientCmd Read(RspMythicalAnimalEvolveClientCmd rspMythicalAnimalEvolveClientCmd, ProtoReader protoReader)
    {
        int num;
        while ((num = protoReader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (rspMythicalAnimalEvolveClientCmd == null)
                {
                    RspMythicalAnimalEvolveClientCmd rspMythicalAnimalEvolveClientCmd2 = new RspMythicalAnimalEvolveClientCmd();
                    ProtoReader.NoteObject(rspMythicalAnimalEvolveClientCmd2, protoReader);
                    rspMythicalAnimalEvolveClientCmd = rspMythicalAnimalEvolveClientCmd2;
                }
                // Values are appended to the list taken from luck_lst, so entries on a passed-in
                // instance are kept ahead of newly read ones.
                List<uint> list = rspMythicalAnimalEvolveClientCmd.luck_lst;
                if (list == null)
                {
                    list = new List<uint>();
                }
                // The wire type of the current header selects the decoding. Varint (tag 0x08)
                // means one value per header, as in 0x08 0x03 0x08 0x05. Length-delimited (tag
                // 0x0A) means a packed block, as in 0x0A 0x02 0x03 0x05, where 0x02 is the byte
                // length.
                if (protoReader.WireType != WireType.String)
                {
                    // The inner loop consumes consecutive field-1 headers in one pass. A later,
                    // separated run is handled when the outer loop comes back here.
                    int fieldNumber = protoReader.FieldNumber;
                    do
                    {
                        list.Add(protoReader.ReadUInt32());
                    }
                    while (protoReader.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    SubItemToken token = ProtoReader.StartSubItem(protoReader);
                    // HasSubValue reports whether bytes remain inside the packed block. In the
                    // packed example, the loop reads 3 and then 5, and stops after the two bytes
                    // declared by the length prefix.
                    while (ProtoReader.HasSubValue(WireType.Variant, protoReader))
                    {
                        list.Add(protoReader.ReadUInt32());
                    }
                    // EndSubItem closes the packed block so the outer field loop continues after
                    // it.
                    ProtoReader.EndSubItem(token, protoReader);
                }
            }
            else
            {
                if (rspMythicalAnimalEvolveClientCmd == null)
                {
                    RspMythicalAnimalEvolveClientCmd rspMythicalAnimalEvolveClientCmd2 = new RspMythicalAnimalEvolveClientCmd();
                    ProtoReader.NoteObject(rspMythicalAnimalEvolveClientCmd2, protoReader);
                    rspMythicalAnimalEvolveClientCmd = rspMythicalAnimalEvolveClientCmd2;
                }
                protoReader.AppendExtensionData(rspMythicalAnimalEvolveClientCmd);
            }
        }
        if (rspMythicalAnimalEvolveClientCmd == null)
        {
            RspMythicalAnimalEvolveClientCmd rspMythicalAnimalEvolveClientCmd2 = new RspMythicalAnimalEvolveClientCmd();
            ProtoReader.NoteObject(rspMythicalAnimalEvolveClientCmd2, protoReader);
            rspMythicalAnimalEvolveClientCmd = rspMythicalAnimalEvolveClientCmd2;
        }
        return rspMythicalAnimalEvolveClientCmd;
    }

    /// <summary>
    /// Writes a mercenary record with eleven unsigned fields numbered 1 to 11 in a fixed order.
    /// Each field is skipped when it is 0, then extension data is appended.
    /// </summary>
    private static void Write(MercenaryBaseData mercenaryBaseData, ProtoWriter protoWriter)
    {
        if (((object)mercenaryBaseData).GetType() != typeof(MercenaryBaseData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(MercenaryBaseData), ((object)mercenaryBaseData).GetType());
        }
        uint thisid = mercenaryBaseData.thisid;
        // With every field at 0, the record body is empty apart from any extension data.
        if (thisid != 0U)
        {
            // 序列化ThisId
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
            ProtoWriter.WriteUInt32(thisid, protoWriter);
        }
        uint id = mercenaryBaseData.id;
        if (id != 0U)
        {
            // 序列化佣兵ID
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
            ProtoWriter.WriteUInt32(id, protoWriter);
        }
        uint level = mercenaryBaseData.level;
        if (level != 0U)
        {
            // 序列化等级
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
            ProtoWriter.WriteUInt32(level, protoWriter);
        }
        uint exp = mercenaryBaseData.exp;
        if (exp != 0U)
        {
            // 序列化经验值
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, protoWriter);
            ProtoWriter.WriteUInt32(exp, protoWriter);
        }
        uint step = mercenaryBaseData.step;
        if (step != 0U)
        {
            // 序列化进度
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, protoWriter);
            ProtoWriter.WriteUInt32(step, protoWriter);
        }
        uint state = mercenaryBaseData.state;
        if (state != 0U)
        {
            // 序列化状态
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, protoWriter);
            ProtoWriter.WriteUInt32(state, protoWriter);
        }
        uint fight = mercenaryBaseData.fight;
        // Example: fight 1000 writes tag 0x38 (field 7, varint) followed by 0xE8 0x07.
        if (fight != 0U)
        {
            // 序列化战力
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, protoWriter);
            ProtoWriter.WriteUInt32(fight, protoWriter);
        }
        uint offlineTime = mercenaryBaseData.offline_time;
        if (offlineTime != 0U)
        {
            // 序列化离线时间
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, protoWriter);
            ProtoWriter.WriteUInt32(offlineTime, protoWriter);
        }
        uint offlineExp = mercenaryBaseData.offline_exp;
        if (offlineExp != 0U)
        {
            // 序列化离线经验
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, protoWriter);
            ProtoWriter.WriteUInt32(offlineExp, protoWriter);
        }
        uint costDiamond = mercenaryBaseData.cost_diamond;
        // Field numbers up to 15 fit in a one-byte tag. Field 10 uses 0x50 and field 11 uses 0x58.
        if (costDiamond != 0U)
        {
            // 序列化消耗钻石
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, protoWriter);
            ProtoWriter.WriteUInt32(costDiamond, protoWriter);
        }
        uint costMoney = mercenaryBaseData.cost_money;
        if (costMoney != 0U)
        {
            // 序列化消耗金币
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, protoWriter);
            ProtoWriter.WriteUInt32(costMoney, protoWriter);
        }
        // Stored unknown fields follow field 11, even if they were read from between known fields.
        ProtoWriter.AppendExtensionData(mercenaryBaseData, protoWriter);
    }

    /// <summary>
    /// Reads the eleven mercenary fields in any order. Each known number overwrites its field, so
    /// the last occurrence wins, and anything else is kept as extension data.
    /// </summary>
    private static MercenaryBaseData Read(MercenaryBaseData mercenaryBaseData, ProtoReader protoReader)
    {
        int num;
        while ((num = protoReader.ReadFieldHeader()) > 0)
        {
            // The dispatch is by field number only. The reader does not check the wire type in
            // each case, and ReadUInt32 relies on the protobuf-net reader to handle the type it
            // finds.
            switch (num)
            {
                case 1:
                    {
                        if (mercenaryBaseData == null)
                        {
                            MercenaryBaseData mercenaryBaseData2 = new MercenaryBaseData();
                            ProtoReader.NoteObject(mercenaryBaseData2, protoReader);
                            mercenaryBaseData = mercenaryBaseData2;
                        }
                        mercenaryBaseData.thisid = protoReader.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (mercenaryBaseData == null)
                        {
                            MercenaryBaseData mercenaryBaseData2 = new MercenaryBaseData();
                            ProtoReader.NoteObject(mercenaryBaseData2, protoReader);
                            mercenaryBaseData = mercenaryBaseData2;
                        }
                        mercenaryBaseData.id = protoReader.ReadUInt32();
                        break;
                    }
                case 3:
                    {
                        if (mercenaryBaseData == null)
                        {
                            MercenaryBaseData mercenaryBaseData2 = new MercenaryBaseData();
                            ProtoReader.NoteObject(mercenaryBaseData2, protoReader);
                            mercenaryBaseData = mercenaryBaseData2;
                        }
                        mercenaryBaseData.level = protoReader.ReadUInt32();
                        break;
                    }
                case 4:
                    {
                        if (mercenaryBaseData == null)
                        {
                            MercenaryBaseData mercenaryBaseData2 = new MercenaryBaseData();
                            ProtoReader.NoteObject(mercenaryBaseData2, protoReader);
                            mercenaryBaseData = mercenaryBaseData2;
                        }
                        mercenaryBaseData.exp = protoReader.ReadUInt32();
                        break;
                    }
                case 5:
                    {
                        if (mercenaryBaseData == null)
                        {
                            MercenaryBaseData mercenaryBaseData2 = new MercenaryBaseData();
                            ProtoReader.NoteObject(mercenaryBaseData2, protoReader);
                            mercenaryBaseData = mercenaryBaseData2;
                        }
                        mercenaryBaseData.step = protoReader.ReadUInt32();
                        break;
                    }
                case 6:
                    {
                        if (mercenaryBaseData == null)
                        {
                            MercenaryBaseData mercenaryBaseData2 = new MercenaryBaseData();
                            ProtoReader.NoteObject(mercenaryBaseData2, protoReader);
                            mercenaryBaseData = mercenaryBaseData2;
                        }
                        mercenaryBaseData.state = protoReader.ReadUInt32();
                        break;
                    }
                case 7:
                    {
                        if (mercenaryBaseData == null)
                        {
                            MercenaryBaseData mercenaryBaseData2 = new MercenaryBaseData();
                            ProtoReader.NoteObject(mercenaryBaseData2, protoReader);
                            mercenaryBaseData = mercenaryBaseData2;
                        }
                        mercenaryBaseData.fight = protoReader.ReadUInt32();
                        break;
                    }
                case 8:
                    {
                        if (mercenaryBaseData == null)
                        {
                            MercenaryBaseData mercenaryBaseData2 = new MercenaryBaseData();
                            ProtoReader.NoteObject(mercenaryBaseData2, protoReader);
                            mercenaryBaseData = mercenaryBaseData2;
                        }
                        mercenaryBaseData.offline_time = protoReader.ReadUInt32();
                        break;
                    }
                case 9:
                    {
                        if (mercenaryBaseData == null)
                        {
                            MercenaryBaseData mercenaryBaseData2 = new MercenaryBaseData();
                            ProtoReader.NoteObject(mercenaryBaseData2, protoReader);
                            mercenaryBaseData = mercenaryBaseData2;
                        }
                        mercenaryBaseData.offline_exp = protoReader.ReadUInt32();
                        break;
                    }
                case 10:
                    {
                        if (mercenaryBaseData == null)
                        {
                            MercenaryBaseData mercenaryBaseData2 = new MercenaryBaseData();
                            ProtoReader.NoteObject(mercenaryBaseData2, protoReader);
                            mercenaryBaseData = mercenaryBaseData2;
                        }
                        mercenaryBaseData.cost_diamond = protoReader.ReadUInt32();
                        break;
                    }
                case 11:
                    {
                        if (mercenaryBaseData == null)
                        {
                            MercenaryBaseData mercenaryBaseData2 = new MercenaryBaseData();
                            ProtoReader.NoteObject(mercenaryBaseData2, protoReader);
                            mercenaryBaseData = mercenaryBaseData2;
                        }
                        mercenaryBaseData.cost_money = protoReader.ReadUInt32();
                        break;
                    }
                // Field numbers outside 1 to 11, including any added by a newer writer, are
                // preserved as extension data.
                default:
                    {
                        if (mercenaryBaseData == null)
                        {
                            MercenaryBaseData mercenaryBaseData2 = new MercenaryBaseData();
                            ProtoReader.NoteObject(mercenaryBaseData2, protoReader);
                            mercenaryBaseData = mercenaryBaseData2;
                        }
                        protoReader.AppendExtensionData(mercenaryBaseData);
                        break;
                    }
            }
        }
        // A record with every field at 0 is written with no bytes, so reading it lands here and
        // returns a fresh object.
        if (mercenaryBaseData == null)
        {
            MercenaryBaseData mercenaryBaseData2 = new MercenaryBaseData();
            ProtoReader.NoteObject(mercenaryBaseData2, protoReader);
            mercenaryBaseData = mercenaryBaseData2;
        }
        return mercenaryBaseData;
    }

    /// <summary>
    /// Writes an item reference with item_id (1) and index (2), each skipped when 0. The
    /// MercenaryItemData writer below calls this method once per list element.
    /// </summary>
    private static void Write(MercenaryItem mercenaryItem, ProtoWriter protoWriter)
    {
        if (((object)mercenaryItem).GetType() != typeof(MercenaryItem))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(MercenaryItem), ((object)mercenaryItem).GetType());
        }
        uint item_id = mercenaryItem.item_id;
        if (item_id != 0U)
        {
            // 序列化物品ID
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
            ProtoWriter.WriteUInt32(item_id, protoWriter);
        }
        uint index = mercenaryItem.index;
        // An index of 0 is omitted. The reader then leaves index at its prior value, which is the
        // constructed default for a new object.
        if (index != 0U)
        {
            // 序列化索引位置
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
            ProtoWriter.WriteUInt32(index, protoWriter);
        }
        ProtoWriter.AppendExtensionData(mercenaryItem, protoWriter);
    }

    /// <summary>
    /// Same behaviour as the switch-based readers, written as nested if/else: field 1 sets item_id,
    /// field 2 sets index, and any other field goes to extension data.
    /// </summary>
    private static MercenaryItem Read(MercenaryItem mercenaryItem, ProtoReader protoReader)
    {
        int num;
        while ((num = protoReader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (mercenaryItem == null)
                {
                    MercenaryItem mercenaryItem2 = new MercenaryItem();
                    ProtoReader.NoteObject(mercenaryItem2, protoReader);
                    mercenaryItem = mercenaryItem2;
                }
                mercenaryItem.item_id = protoReader.ReadUInt32();
            }
            else
            {
                // Handles every number that is not 1. Field 2 falls to the else branch below, and
                // all remaining numbers become extension data.
                if (num != 2)
                {
                    if (mercenaryItem == null)
                    {
                        MercenaryItem mercenaryItem2 = new MercenaryItem();
                        ProtoReader.NoteObject(mercenaryItem2, protoReader);
                        mercenaryItem = mercenaryItem2;
                    }
                    protoReader.AppendExtensionData(mercenaryItem);
                }
                else
                {
                    if (mercenaryItem == null)
                    {
                        MercenaryItem mercenaryItem2 = new MercenaryItem();
                        ProtoReader.NoteObject(mercenaryItem2, protoReader);
                        mercenaryItem = mercenaryItem2;
                    }
                    mercenaryItem.index = protoReader.ReadUInt32();
                }
            }
        }
        // An item whose two fields are both 0 arrives empty and is created here.
        if (mercenaryItem == null)
        {
            MercenaryItem mercenaryItem2 = new MercenaryItem();
            ProtoReader.NoteObject(mercenaryItem2, protoReader);
            mercenaryItem = mercenaryItem2;
        }
        return mercenaryItem;
    }

    /// <summary>
    /// Writes the item list as repeated field 1. Each MercenaryItem is written as its own
    /// length-prefixed nested message.
    /// </summary>
    private static void Write(MercenaryItemData mercenaryItemData, ProtoWriter protoWriter)
    {
        if (((object)mercenaryItemData).GetType() != typeof(MercenaryItemData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(MercenaryItemData), ((object)mercenaryItemData).GetType());
        }
        List<MercenaryItem> item = mercenaryItemData.item;
        // Null and empty lists both produce no bytes for field 1.
        if (item != null)
        {
            foreach (MercenaryItem current in item)
            {
                // 序列化物品列表
                ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
                // The token from StartSubItem must be handed to EndSubItem after the element's
                // bytes are written, so the length prefix covers exactly that element.
                SubItemToken token = ProtoWriter.StartSubItem(current, protoWriter);
                // Calls the MercenaryItem writer. It applies the exact-type check, so a list
                // element that is a subclass of MercenaryItem is reported instead of being
                // written.
                Write(current, protoWriter);
                ProtoWriter.EndSubItem(token, protoWriter);
            }
        }
        // Extension data for the list container follows all item entries.
        ProtoWriter.AppendExtensionData(mercenaryItemData, protoWriter);
    }
}
