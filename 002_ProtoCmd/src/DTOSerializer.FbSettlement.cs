/*
 * Converts several protobuf messages between objects and bytes by hand, with one Write and one
 * Read overload per message type in this part of the DTOSerializer partial class. A writer emits
 * each member under its field number in ascending order and then appends any stored unknown
 * fields. A reader loops over incoming field headers, dispatches on the number and assigns the
 * matching member. Nested and repeated message fields call the overload for the child type,
 * wrapped in StartSubItem and EndSubItem so each child is a length-delimited block inside its
 * parent. Each reader creates its target object lazily, on the first field or after an empty
 * message, so callers may pass null and still get an object back.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoCmd;

public sealed partial class DTOSerializer : TypeModel
{
    #region Read FbSettlementDataCmd
    /// <summary>
    /// Fills an FbSettlementDataCmd from the reader's current message, or from the current sub-item
    /// when called for a nested field. When instance is non-null, incoming fields are merged into
    /// it: scalars present on the wire overwrite their members, and absent fields keep their
    /// existing values. The same object, or the one created here, is returned.
    /// </summary>
    private static ProtoCmd.FbSettlementDataCmd Read(ProtoCmd.FbSettlementDataCmd instance, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop. A
        // positive result is the field number, and source.WireType then holds how the value is
        // encoded. Fields may arrive in any order, and if a scalar field appears twice the later
        // value wins because it is assigned last.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // The object is built only when the first field arrives, so a null
                        // instance is allowed. NoteObject registers the new object with the reader
                        // before any member is set, which protobuf-net needs to resolve tracked
                        // references. Every case below repeats this block because any field may be
                        // the first one seen.
                        if (instance == null)
                        {
                            ProtoCmd.FbSettlementDataCmd _fbsettlementdatacmd = new ProtoCmd.FbSettlementDataCmd();
                            ProtoBuf.ProtoReader.NoteObject(_fbsettlementdatacmd, source);
                            instance = _fbsettlementdatacmd;
                        }

                        {
                            // Field 1 is a varint read as an unsigned 32-bit value. This and the
                            // other plain fields are assigned only when their header appears, so a
                            // field the sender omitted, such as a zero it skipped, leaves the
                            // member as it was.
                            instance.win = source.ReadUInt32();
                        }
                        break;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.FbSettlementDataCmd _fbsettlementdatacmd = new ProtoCmd.FbSettlementDataCmd();
                            ProtoBuf.ProtoReader.NoteObject(_fbsettlementdatacmd, source);
                            instance = _fbsettlementdatacmd;
                        }

                        {
                            instance.type = source.ReadUInt32();
                        }
                        break;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.FbSettlementDataCmd _fbsettlementdatacmd = new ProtoCmd.FbSettlementDataCmd();
                            ProtoBuf.ProtoReader.NoteObject(_fbsettlementdatacmd, source);
                            instance = _fbsettlementdatacmd;
                        }

                        {
                            instance.subtype = source.ReadUInt32();
                        }
                        break;
                    }
                case 4:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.FbSettlementDataCmd _fbsettlementdatacmd = new ProtoCmd.FbSettlementDataCmd();
                            ProtoBuf.ProtoReader.NoteObject(_fbsettlementdatacmd, source);
                            instance = _fbsettlementdatacmd;
                        }

                        {
                            instance.fb_id = source.ReadUInt32();
                        }
                        break;
                    }
                case 5:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.FbSettlementDataCmd _fbsettlementdatacmd = new ProtoCmd.FbSettlementDataCmd();
                            ProtoBuf.ProtoReader.NoteObject(_fbsettlementdatacmd, source);
                            instance = _fbsettlementdatacmd;
                        }

                        {
                            // exp (field 5) follows the same single-varint pattern. A second
                            // field-5 header in the same message replaces the first value instead
                            // of adding to it.
                            instance.exp = source.ReadUInt32();
                        }
                        break;
                    }
                case 6:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.FbSettlementDataCmd _fbsettlementdatacmd = new ProtoCmd.FbSettlementDataCmd();
                            ProtoBuf.ProtoReader.NoteObject(_fbsettlementdatacmd, source);
                            instance = _fbsettlementdatacmd;
                        }

                        {
                            instance.money = source.ReadUInt32();
                        }
                        break;
                    }
                case 7:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.FbSettlementDataCmd _fbsettlementdatacmd = new ProtoCmd.FbSettlementDataCmd();
                            ProtoBuf.ProtoReader.NoteObject(_fbsettlementdatacmd, source);
                            instance = _fbsettlementdatacmd;
                        }

                        {
                            instance.fight_time = source.ReadUInt32();
                        }
                        break;
                    }
                case 8:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.FbSettlementDataCmd _fbsettlementdatacmd = new ProtoCmd.FbSettlementDataCmd();
                            ProtoBuf.ProtoReader.NoteObject(_fbsettlementdatacmd, source);
                            instance = _fbsettlementdatacmd;
                        }

                        {
                            instance.max_combo = source.ReadUInt32();
                        }
                        break;
                    }
                case 9:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.FbSettlementDataCmd _fbsettlementdatacmd = new ProtoCmd.FbSettlementDataCmd();
                            ProtoBuf.ProtoReader.NoteObject(_fbsettlementdatacmd, source);
                            instance = _fbsettlementdatacmd;
                        }

                        {
                            instance.diamond = source.ReadUInt32();
                        }
                        break;
                    }
                case 10:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.FbSettlementDataCmd _fbsettlementdatacmd = new ProtoCmd.FbSettlementDataCmd();
                            ProtoBuf.ProtoReader.NoteObject(_fbsettlementdatacmd, source);
                            instance = _fbsettlementdatacmd;
                        }

                        {
                            // score (field 10) is read with ReadInt32, so it can carry negative
                            // values, unlike the unsigned fields around it. extra_score (field 29)
                            // is the only other signed scalar in this message.
                            instance.score = source.ReadInt32();
                        }
                        break;
                    }
                case 11:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.FbSettlementDataCmd _fbsettlementdatacmd = new ProtoCmd.FbSettlementDataCmd();
                            ProtoBuf.ProtoReader.NoteObject(_fbsettlementdatacmd, source);
                            instance = _fbsettlementdatacmd;
                        }

                        {
                            instance.hurt = source.ReadUInt32();
                        }
                        break;
                    }
                case 12:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.FbSettlementDataCmd _fbsettlementdatacmd = new ProtoCmd.FbSettlementDataCmd();
                            ProtoBuf.ProtoReader.NoteObject(_fbsettlementdatacmd, source);
                            instance = _fbsettlementdatacmd;
                        }

                        {
                            instance.rank = source.ReadUInt32();
                        }
                        break;
                    }
                case 13:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.FbSettlementDataCmd _fbsettlementdatacmd = new ProtoCmd.FbSettlementDataCmd();
                            ProtoBuf.ProtoReader.NoteObject(_fbsettlementdatacmd, source);
                            instance = _fbsettlementdatacmd;
                        }

                        {
                            // cur_layer (field 13) is a plain unsigned varint. Fields 13 and 14
                            // sit directly before the repeated fields that start at 15.
                            instance.cur_layer = source.ReadUInt32();
                        }
                        break;
                    }
                case 14:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.FbSettlementDataCmd _fbsettlementdatacmd = new ProtoCmd.FbSettlementDataCmd();
                            ProtoBuf.ProtoReader.NoteObject(_fbsettlementdatacmd, source);
                            instance = _fbsettlementdatacmd;
                        }

                        {
                            instance.courage = source.ReadUInt32();
                        }
                        break;
                    }
                case 15:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.FbSettlementDataCmd _fbsettlementdatacmd = new ProtoCmd.FbSettlementDataCmd();
                            ProtoBuf.ProtoReader.NoteObject(_fbsettlementdatacmd, source);
                            instance = _fbsettlementdatacmd;
                        }

                        {
                            // Field 15 is a repeated int. Values go into the list already held in
                            // old_target when there is one, so entries from several field-15 runs
                            // accumulate rather than replace each other.
                            var oldTarget = instance.old_target ?? new System.Collections.Generic.List<int>();
                            // Repeated scalars come in two encodings, and the wire type tells them
                            // apart. Unpacked data gives each element its own varint header.
                            // Packed data is one length-delimited (String wire type) block holding
                            // every element back to back. Handling both lets the reader accept
                            // data from a sender using either setting.
                            if (source.WireType != WireType.String)
                            {
                                // The field number is captured so TryReadFieldHeader can test the
                                // next header against it. That call consumes the next header only
                                // if it has the same number. A run of headers 15, 15, 15 is
                                // therefore read in one pass, and a different field ends the loop
                                // and is left for the outer switch.
                                int field = source.FieldNumber;
                                do
                                {
                                    oldTarget.Add(source.ReadInt32());
                                }
                                while (source.TryReadFieldHeader(field));
                            }
                            else
                            {
                                // StartSubItem reads the block length and limits reading to it.
                                // HasSubValue stays true while bytes remain in the block. A 3-byte
                                // block holding the varints 1, 2 and 3 adds three ints. EndSubItem
                                // then checks that the block was consumed to its end and restores
                                // the outer limit.
                                SubItemToken _token = ProtoBuf.ProtoReader.StartSubItem(source);
                                while (ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, source))
                                {
                                    oldTarget.Add(source.ReadInt32());
                                }
                                ProtoBuf.ProtoReader.EndSubItem(_token, source);
                            }
                        }
                        break;
                    }
                case 16:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.FbSettlementDataCmd _fbsettlementdatacmd = new ProtoCmd.FbSettlementDataCmd();
                            ProtoBuf.ProtoReader.NoteObject(_fbsettlementdatacmd, source);
                            instance = _fbsettlementdatacmd;
                        }

                        {
                            // new_target (field 16) is decoded exactly like old_target: existing
                            // list contents are kept, and both the packed and the unpacked form
                            // are accepted.
                            var newTarget = instance.new_target ?? new System.Collections.Generic.List<int>();
                            if (source.WireType != WireType.String)
                            {
                                int field = source.FieldNumber;
                                do
                                {
                                    newTarget.Add(source.ReadInt32());
                                }
                                while (source.TryReadFieldHeader(field));
                            }
                            else
                            {
                                SubItemToken _token = ProtoBuf.ProtoReader.StartSubItem(source);
                                while (ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, source))
                                {
                                    newTarget.Add(source.ReadInt32());
                                }
                                ProtoBuf.ProtoReader.EndSubItem(_token, source);
                            }
                        }
                        break;
                    }
                case 17:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.FbSettlementDataCmd _fbsettlementdatacmd = new ProtoCmd.FbSettlementDataCmd();
                            ProtoBuf.ProtoReader.NoteObject(_fbsettlementdatacmd, source);
                            instance = _fbsettlementdatacmd;
                        }

                        {
                            // Field 17 is a repeated nested message. Messages cannot be packed, so
                            // each element always arrives as its own header followed by a
                            // length-delimited body, and only the one-header-per-element loop is
                            // needed.
                            System.Collections.Generic.List<ProtoCmd.FbDropRes> list = instance.drop_res ?? new System.Collections.Generic.List<ProtoCmd.FbDropRes>();
                            int field = source.FieldNumber;
                            do
                            {
                                var _item = list;
                                SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                // Passing null makes the FbDropRes reader build a fresh object for
                                // each entry, so two field-17 entries never merge into one
                                // element. The surrounding do/while collects consecutive field-17
                                // headers, for example three in a row giving three elements.
                                var item = Read((ProtoCmd.FbDropRes)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                                _item.Add(item);
                            }
                            while (source.TryReadFieldHeader(field));
                        }
                        break;
                    }
                case 18:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.FbSettlementDataCmd _fbsettlementdatacmd = new ProtoCmd.FbSettlementDataCmd();
                            ProtoBuf.ProtoReader.NoteObject(_fbsettlementdatacmd, source);
                            instance = _fbsettlementdatacmd;
                        }

                        {
                            // lottery_item (field 18) uses the same shape as drop_res: one
                            // sub-item per element, each read into a new FbLotteryItem through its
                            // own Read overload.
                            System.Collections.Generic.List<ProtoCmd.FbLotteryItem> list = instance.lottery_item ?? new System.Collections.Generic.List<ProtoCmd.FbLotteryItem>();
                            int field = source.FieldNumber;
                            do
                            {
                                var _item = list;
                                SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                var item = Read((ProtoCmd.FbLotteryItem)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                                _item.Add(item);
                            }
                            while (source.TryReadFieldHeader(field));
                        }
                        break;
                    }
                case 19:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.FbSettlementDataCmd _fbsettlementdatacmd = new ProtoCmd.FbSettlementDataCmd();
                            ProtoBuf.ProtoReader.NoteObject(_fbsettlementdatacmd, source);
                            instance = _fbsettlementdatacmd;
                        }

                        {
                            // Field 19 is a single nested message. The current fight_rank is
                            // handed to the nested reader, so a second field-19 block merges into
                            // the object built from the first instead of starting over, matching
                            // protobuf's merge rule for singular message fields.
                            ProtoCmd.FbRankInfo prev = instance.fight_rank;
                            // Every nested read is framed the same way: StartSubItem before the
                            // child reader, EndSubItem after it. Without that framing the child's
                            // loop would run past its own bytes into the parent's remaining
                            // fields.
                            SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            ProtoCmd.FbRankInfo value = Read(prev, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            // fight_rank is replaced only by a non-null result, so an earlier
                            // value is not cleared by this step.
                            if (value != null)
                            {
                                instance.fight_rank = value;
                            }
                        }
                        break;
                    }
                case 20:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.FbSettlementDataCmd _fbsettlementdatacmd = new ProtoCmd.FbSettlementDataCmd();
                            ProtoBuf.ProtoReader.NoteObject(_fbsettlementdatacmd, source);
                            instance = _fbsettlementdatacmd;
                        }

                        {
                            // material_baseid (field 20) and material_num (field 21) are separate
                            // unsigned varints and are assigned independently. A message may carry
                            // one without the other.
                            instance.material_baseid = source.ReadUInt32();
                        }
                        break;
                    }
                case 21:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.FbSettlementDataCmd _fbsettlementdatacmd = new ProtoCmd.FbSettlementDataCmd();
                            ProtoBuf.ProtoReader.NoteObject(_fbsettlementdatacmd, source);
                            instance = _fbsettlementdatacmd;
                        }

                        {
                            instance.material_num = source.ReadUInt32();
                        }
                        break;
                    }
                case 22:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.FbSettlementDataCmd _fbsettlementdatacmd = new ProtoCmd.FbSettlementDataCmd();
                            ProtoBuf.ProtoReader.NoteObject(_fbsettlementdatacmd, source);
                            instance = _fbsettlementdatacmd;
                        }

                        {
                            // guild_money (field 22) is a plain unsigned varint, read the same way
                            // as the other resource amounts in this message.
                            instance.guild_money = source.ReadUInt32();
                        }
                        break;
                    }
                case 23:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.FbSettlementDataCmd _fbsettlementdatacmd = new ProtoCmd.FbSettlementDataCmd();
                            ProtoBuf.ProtoReader.NoteObject(_fbsettlementdatacmd, source);
                            instance = _fbsettlementdatacmd;
                        }

                        {
                            instance.monster_soul = source.ReadUInt32();
                        }
                        break;
                    }
                case 24:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.FbSettlementDataCmd _fbsettlementdatacmd = new ProtoCmd.FbSettlementDataCmd();
                            ProtoBuf.ProtoReader.NoteObject(_fbsettlementdatacmd, source);
                            instance = _fbsettlementdatacmd;
                        }

                        {
                            instance.prestige_award = source.ReadUInt32();
                        }
                        break;
                    }
                case 25:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.FbSettlementDataCmd _fbsettlementdatacmd = new ProtoCmd.FbSettlementDataCmd();
                            ProtoBuf.ProtoReader.NoteObject(_fbsettlementdatacmd, source);
                            instance = _fbsettlementdatacmd;
                        }

                        {
                            // otherworld_score (field 25) is unsigned, unlike score (field 10),
                            // which is read as a signed value.
                            instance.otherworld_score = source.ReadUInt32();
                        }
                        break;
                    }
                case 26:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.FbSettlementDataCmd _fbsettlementdatacmd = new ProtoCmd.FbSettlementDataCmd();
                            ProtoBuf.ProtoReader.NoteObject(_fbsettlementdatacmd, source);
                            instance = _fbsettlementdatacmd;
                        }

                        {
                            instance.guild_exp = source.ReadUInt32();
                        }
                        break;
                    }
                case 27:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.FbSettlementDataCmd _fbsettlementdatacmd = new ProtoCmd.FbSettlementDataCmd();
                            ProtoBuf.ProtoReader.NoteObject(_fbsettlementdatacmd, source);
                            instance = _fbsettlementdatacmd;
                        }

                        {
                            instance.reward_guild_money = source.ReadUInt32();
                        }
                        break;
                    }
                case 28:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.FbSettlementDataCmd _fbsettlementdatacmd = new ProtoCmd.FbSettlementDataCmd();
                            ProtoBuf.ProtoReader.NoteObject(_fbsettlementdatacmd, source);
                            instance = _fbsettlementdatacmd;
                        }

                        {
                            instance.contrib = source.ReadUInt32();
                        }
                        break;
                    }
                case 29:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.FbSettlementDataCmd _fbsettlementdatacmd = new ProtoCmd.FbSettlementDataCmd();
                            ProtoBuf.ProtoReader.NoteObject(_fbsettlementdatacmd, source);
                            instance = _fbsettlementdatacmd;
                        }

                        {
                            // extra_score (field 29) is the highest field number handled here. Any
                            // larger or unlisted number falls through to the default case below.
                            instance.extra_score = source.ReadInt32();
                        }
                        break;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.FbSettlementDataCmd _fbsettlementdatacmd = new ProtoCmd.FbSettlementDataCmd();
                            ProtoBuf.ProtoReader.NoteObject(_fbsettlementdatacmd, source);
                            instance = _fbsettlementdatacmd;
                        }

                        // An unknown field number is not dropped. AppendExtensionData copies its
                        // raw bytes into the instance's extension storage, which is why the
                        // instance must exist first, and the writer for the same type can emit
                        // them again to keep a read-then-write round trip intact.
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
        }

        // An empty message, meaning zero bytes or a zero-length sub-item, never enters the switch.
        // The object is therefore created here, and the method never returns null.
        if (instance == null)
        {
            ProtoCmd.FbSettlementDataCmd _fbsettlementdatacmd = new ProtoCmd.FbSettlementDataCmd();
            ProtoBuf.ProtoReader.NoteObject(_fbsettlementdatacmd, source);
            instance = _fbsettlementdatacmd;
        }

        return instance;
    }
    #endregion

    #region Write BattleFieldRecord
    /// <summary>
    /// Writes a BattleFieldRecord's fields 1 to 7 in number order. The Read overload that follows
    /// reads them back. The caller has already written the field header and opened the sub-item
    /// when this record is nested.
    /// </summary>
    private static void Write(ProtoCmd.BattleFieldRecord instance, ProtoBuf.ProtoWriter dest)
    {
        // This writer knows only BattleFieldRecord's own members, so a derived runtime type would
        // silently lose its extra data. ThrowUnexpectedSubtype throws instead of writing a partial
        // record.
        if (instance.GetType() != typeof(ProtoCmd.BattleFieldRecord))
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.BattleFieldRecord), instance.GetType());
        uint num = instance.win;
        // Zero values are skipped. With win = 0 and kill_num = 5, the output starts with field 2's
        // header. The reader then never assigns win, so it keeps whatever value the object was
        // constructed with.
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        uint killNum = instance.kill_num;
        if (killNum != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(killNum, dest);
        }
        uint holdNum = instance.hold_num;
        if (holdNum != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(holdNum, dest);
        }
        // name is raw bytes written as a length-delimited field. A null array writes nothing, but
        // an empty array still writes its header and a length of 0.
        byte[] name = instance.name;
        if (name != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteBytes(name, dest);
        }
        uint score = instance.score;
        if (score != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(score, dest);
        }
        // streak_win_cnt (field 6) and win_cnt (field 7) are skipped at zero like the other
        // counters, so a record with no wins writes neither.
        uint streakWinCnt = instance.streak_win_cnt;
        if (streakWinCnt != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(streakWinCnt, dest);
        }
        uint winCnt = instance.win_cnt;
        if (winCnt != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(winCnt, dest);
        }
        // Fields the reader stored as extension data are written after the known fields. Unknown
        // data received earlier is therefore passed on unchanged.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    #endregion
    #region Read BattleFieldRecord
    /// <summary>
    /// Reads a BattleFieldRecord, merging into instance when one is given. Callers in this file
    /// pass null for each list entry, so every entry starts from a new object.
    /// </summary>
    private static ProtoCmd.BattleFieldRecord Read(ProtoCmd.BattleFieldRecord instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.BattleFieldRecord _battlefieldrecord = new ProtoCmd.BattleFieldRecord();
                            ProtoBuf.ProtoReader.NoteObject(_battlefieldrecord, source);
                            instance = _battlefieldrecord;
                        }

                        {
                            // win (field 1) and the other counters here are unsigned varints,
                            // matching the WriteUInt32 calls in the writer above.
                            instance.win = source.ReadUInt32();
                        }
                        break;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.BattleFieldRecord _battlefieldrecord = new ProtoCmd.BattleFieldRecord();
                            ProtoBuf.ProtoReader.NoteObject(_battlefieldrecord, source);
                            instance = _battlefieldrecord;
                        }

                        {
                            instance.kill_num = source.ReadUInt32();
                        }
                        break;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.BattleFieldRecord _battlefieldrecord = new ProtoCmd.BattleFieldRecord();
                            ProtoBuf.ProtoReader.NoteObject(_battlefieldrecord, source);
                            instance = _battlefieldrecord;
                        }

                        {
                            instance.hold_num = source.ReadUInt32();
                        }
                        break;
                    }
                case 4:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.BattleFieldRecord _battlefieldrecord = new ProtoCmd.BattleFieldRecord();
                            ProtoBuf.ProtoReader.NoteObject(_battlefieldrecord, source);
                            instance = _battlefieldrecord;
                        }

                        {
                            // AppendBytes adds the incoming bytes to the end of instance.name
                            // instead of replacing it. If name already holds 3 bytes and the field
                            // carries 2, the result has 5. Merging into an existing record
                            // therefore extends its name.
                            byte[] value = ProtoBuf.ProtoReader.AppendBytes(instance.name, source);
                            if (value != null)
                            {
                                // name is assigned only when AppendBytes returns an array, so a
                                // null result leaves the member as it was.
                                instance.name = value;
                            }
                        }
                        break;
                    }
                case 5:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.BattleFieldRecord _battlefieldrecord = new ProtoCmd.BattleFieldRecord();
                            ProtoBuf.ProtoReader.NoteObject(_battlefieldrecord, source);
                            instance = _battlefieldrecord;
                        }

                        {
                            instance.score = source.ReadUInt32();
                        }
                        break;
                    }
                case 6:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.BattleFieldRecord _battlefieldrecord = new ProtoCmd.BattleFieldRecord();
                            ProtoBuf.ProtoReader.NoteObject(_battlefieldrecord, source);
                            instance = _battlefieldrecord;
                        }

                        {
                            instance.streak_win_cnt = source.ReadUInt32();
                        }
                        break;
                    }
                case 7:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.BattleFieldRecord _battlefieldrecord = new ProtoCmd.BattleFieldRecord();
                            ProtoBuf.ProtoReader.NoteObject(_battlefieldrecord, source);
                            instance = _battlefieldrecord;
                        }

                        {
                            instance.win_cnt = source.ReadUInt32();
                        }
                        break;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.BattleFieldRecord _battlefieldrecord = new ProtoCmd.BattleFieldRecord();
                            ProtoBuf.ProtoReader.NoteObject(_battlefieldrecord, source);
                            instance = _battlefieldrecord;
                        }

                        // Unknown fields of a record are stored on the record itself, so each list
                        // element keeps its own extension data.
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
        }

        // A zero-length record block reaches this point with instance still null, so an empty
        // entry in a winner or loser list becomes a new, default BattleFieldRecord instead of
        // null.
        if (instance == null)
        {
            ProtoCmd.BattleFieldRecord _battlefieldrecord = new ProtoCmd.BattleFieldRecord();
            ProtoBuf.ProtoReader.NoteObject(_battlefieldrecord, source);
            instance = _battlefieldrecord;
        }

        return instance;
    }
    #endregion
    #region Write FbBattleFieldSettlementDataCmd
    /// <summary>
    /// Writes the winner list under field 1 and the loser list under field 2. Each record is
    /// written as its own nested message by the BattleFieldRecord writer above.
    /// </summary>
    private static void Write(ProtoCmd.FbBattleFieldSettlementDataCmd instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ProtoCmd.FbBattleFieldSettlementDataCmd))
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.FbBattleFieldSettlementDataCmd), instance.GetType());
        var _winner = instance.winner;
        // A null list and an empty list both write nothing, so a reader cannot tell them apart.
        if (_winner != null)
        {
            System.Collections.Generic.List<ProtoCmd.BattleFieldRecord> winner = _winner;
            using (List<ProtoCmd.BattleFieldRecord>.Enumerator enumerator = winner.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var item = enumerator.Current;
                    // Each record gets its own header with the String (length-delimited) wire
                    // type. StartSubItem opens a length-prefixed block, the nested Write fills it,
                    // and EndSubItem closes it and settles the length. These three calls must stay
                    // in this order and stay paired for every item.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    var token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        var _loser = instance.loser;
        if (_loser != null)
        {
            System.Collections.Generic.List<ProtoCmd.BattleFieldRecord> loser = _loser;
            using (List<ProtoCmd.BattleFieldRecord>.Enumerator enumerator = loser.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var item = enumerator.Current;
                    // The loser list repeats the winner pattern under field 2. The writer keeps
                    // winners first, though the reader accepts the two fields in any order.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    var token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        // Extension data is appended after both lists, keeping any unknown fields that were read
        // into this message.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    #endregion
    #region Read FbBattleFieldSettlementDataCmd
    /// <summary>
    /// Reads a battlefield settlement message. Field 1 collects winner records and field 2 collects
    /// loser records, and each entry is decoded by the BattleFieldRecord reader.
    /// </summary>
    private static ProtoCmd.FbBattleFieldSettlementDataCmd Read(ProtoCmd.FbBattleFieldSettlementDataCmd instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.FbBattleFieldSettlementDataCmd _fbbattlefieldsettlementdatacmd = new ProtoCmd.FbBattleFieldSettlementDataCmd();
                            ProtoBuf.ProtoReader.NoteObject(_fbbattlefieldsettlementdatacmd, source);
                            instance = _fbbattlefieldsettlementdatacmd;
                        }

                        {
                            // Records are added to the list already in winner when one exists.
                            // Each field-1 header produces one record, started from null, and
                            // consecutive field-1 headers are consumed in the same do/while loop.
                            System.Collections.Generic.List<ProtoCmd.BattleFieldRecord> list = instance.winner ?? new System.Collections.Generic.List<ProtoCmd.BattleFieldRecord>();
                            int field = source.FieldNumber;
                            do
                            {
                                var _item = list;
                                SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                var item = Read((ProtoCmd.BattleFieldRecord)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                                _item.Add(item);
                            }
                            while (source.TryReadFieldHeader(field));
                        }
                        break;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.FbBattleFieldSettlementDataCmd _fbbattlefieldsettlementdatacmd = new ProtoCmd.FbBattleFieldSettlementDataCmd();
                            ProtoBuf.ProtoReader.NoteObject(_fbbattlefieldsettlementdatacmd, source);
                            instance = _fbbattlefieldsettlementdatacmd;
                        }

                        {
                            // The loser list is filled the same way from field-2 headers, again
                            // adding to an existing list rather than clearing it.
                            System.Collections.Generic.List<ProtoCmd.BattleFieldRecord> list = instance.loser ?? new System.Collections.Generic.List<ProtoCmd.BattleFieldRecord>();
                            int field = source.FieldNumber;
                            do
                            {
                                var _item = list;
                                SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                var item = Read((ProtoCmd.BattleFieldRecord)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                                _item.Add(item);
                            }
                            while (source.TryReadFieldHeader(field));
                        }
                        break;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.FbBattleFieldSettlementDataCmd _fbbattlefieldsettlementdatacmd = new ProtoCmd.FbBattleFieldSettlementDataCmd();
                            ProtoBuf.ProtoReader.NoteObject(_fbbattlefieldsettlementdatacmd, source);
                            instance = _fbbattlefieldsettlementdatacmd;
                        }

                        // Unknown fields are kept as extension data on the message, as in the
                        // other readers.
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
        }

        // An empty settlement message still produces an object, with winner and loser left as
        // constructed.
        if (instance == null)
        {
            ProtoCmd.FbBattleFieldSettlementDataCmd _fbbattlefieldsettlementdatacmd = new ProtoCmd.FbBattleFieldSettlementDataCmd();
            ProtoBuf.ProtoReader.NoteObject(_fbbattlefieldsettlementdatacmd, source);
            instance = _fbbattlefieldsettlementdatacmd;
        }

        return instance;
    }
    #endregion

    #region Write FbYuanSuDongXueElementClientCmd
    /// <summary>
    /// Writes the element list unpacked: every uint gets its own field-1 varint header. The list
    /// [4, 0, 7] produces three header and value pairs. Zeros inside the list are written, unlike
    /// zero scalar fields elsewhere, because each entry counts toward the list.
    /// </summary>
    private static void Write(ProtoCmd.FbYuanSuDongXueElementClientCmd instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ProtoCmd.FbYuanSuDongXueElementClientCmd))
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.FbYuanSuDongXueElementClientCmd), instance.GetType());
        // A null element list writes no field 1 at all, which the reader treats the same as an
        // empty list.
        System.Collections.Generic.List<uint> _element = instance.element;
        if (_element != null)
        {
            System.Collections.Generic.List<uint> element = _element;
            using (List<uint>.Enumerator enumerator = element.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    uint num = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
                }
            }
        }
        // Unknown fields captured by the reader are appended after the element list.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    #endregion
    #region Read FbYuanSuDongXueElementClientCmd
    /// <summary>
    /// Reads the element list of field 1. The writer above emits it unpacked, but this reader also
    /// accepts the packed form.
    /// </summary>
    private static ProtoCmd.FbYuanSuDongXueElementClientCmd Read(ProtoCmd.FbYuanSuDongXueElementClientCmd instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.FbYuanSuDongXueElementClientCmd _fbyuansudongxueelementclientcmd = new ProtoCmd.FbYuanSuDongXueElementClientCmd();
                            ProtoBuf.ProtoReader.NoteObject(_fbyuansudongxueelementclientcmd, source);
                            instance = _fbyuansudongxueelementclientcmd;
                        }

                        {
                            // New values are added to the list already in element when one exists,
                            // so several field-1 runs in one message accumulate in order.
                            var element = instance.element ?? new System.Collections.Generic.List<uint>();
                            if (source.WireType != WireType.String)
                            {
                                // Unpacked form: this loop keeps reading while the next header is
                                // also field 1, so a run of unpacked values is read in one pass.
                                int field = source.FieldNumber;
                                do
                                {
                                    element.Add(source.ReadUInt32());
                                }
                                while (source.TryReadFieldHeader(field));
                            }
                            else
                            {
                                // Packed form: a single length-delimited block holds the varints
                                // back to back. The loop reads until the block is exhausted, and
                                // EndSubItem checks that it ended exactly on the boundary.
                                SubItemToken _token = ProtoBuf.ProtoReader.StartSubItem(source);
                                while (ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, source))
                                {
                                    element.Add(source.ReadUInt32());
                                }
                                ProtoBuf.ProtoReader.EndSubItem(_token, source);
                            }
                        }
                        break;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.FbYuanSuDongXueElementClientCmd _fbyuansudongxueelementclientcmd = new ProtoCmd.FbYuanSuDongXueElementClientCmd();
                            ProtoBuf.ProtoReader.NoteObject(_fbyuansudongxueelementclientcmd, source);
                            instance = _fbyuansudongxueelementclientcmd;
                        }

                        // Any field other than 1 is stored as extension data so the writer can
                        // emit it again.
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
        }

        // With no fields present the result is a new object whose element member is left as
        // constructed.
        if (instance == null)
        {
            ProtoCmd.FbYuanSuDongXueElementClientCmd _fbyuansudongxueelementclientcmd = new ProtoCmd.FbYuanSuDongXueElementClientCmd();
            ProtoBuf.ProtoReader.NoteObject(_fbyuansudongxueelementclientcmd, source);
            instance = _fbyuansudongxueelementclientcmd;
        }

        return instance;
    }
    #endregion

    #region Write ResEnterSingleFbClientCmd
    /// <summary>
    /// Writes fields 1 to 4 as unsigned varints, each skipped when zero. An errCode of 0 is
    /// therefore absent from the wire, and a reader leaves its errCode as constructed.
    /// </summary>
    private static void Write(ProtoCmd.ResEnterSingleFbClientCmd instance, ProtoBuf.ProtoWriter dest)
    {
        // The subtype check stops a derived object from being written with only the base fields.
        if (instance.GetType() != typeof(ProtoCmd.ResEnterSingleFbClientCmd))
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ResEnterSingleFbClientCmd), instance.GetType());
        uint num = instance.fb_idx;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        uint mapid = instance.mapid;
        if (mapid != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(mapid, dest);
        }
        uint monsterteamid = instance.monsterteamid;
        if (monsterteamid != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(monsterteamid, dest);
        }
        uint errCode = instance.errCode;
        if (errCode != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(errCode, dest);
        }
        // Unknown fields captured earlier go after the four known ones.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    #endregion
    #region Read ResEnterSingleFbClientCmd
    /// <summary>
    /// Reads the four unsigned fields of the enter response. Each is assigned only when present, so
    /// missing zeros keep their existing values.
    /// </summary>
    private static ProtoCmd.ResEnterSingleFbClientCmd Read(ProtoCmd.ResEnterSingleFbClientCmd instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.ResEnterSingleFbClientCmd _resentersinglefbclientcmd = new ProtoCmd.ResEnterSingleFbClientCmd();
                            ProtoBuf.ProtoReader.NoteObject(_resentersinglefbclientcmd, source);
                            instance = _resentersinglefbclientcmd;
                        }

                        {
                            instance.fb_idx = source.ReadUInt32();
                        }
                        break;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.ResEnterSingleFbClientCmd _resentersinglefbclientcmd = new ProtoCmd.ResEnterSingleFbClientCmd();
                            ProtoBuf.ProtoReader.NoteObject(_resentersinglefbclientcmd, source);
                            instance = _resentersinglefbclientcmd;
                        }

                        {
                            instance.mapid = source.ReadUInt32();
                        }
                        break;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.ResEnterSingleFbClientCmd _resentersinglefbclientcmd = new ProtoCmd.ResEnterSingleFbClientCmd();
                            ProtoBuf.ProtoReader.NoteObject(_resentersinglefbclientcmd, source);
                            instance = _resentersinglefbclientcmd;
                        }

                        {
                            instance.monsterteamid = source.ReadUInt32();
                        }
                        break;
                    }
                case 4:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.ResEnterSingleFbClientCmd _resentersinglefbclientcmd = new ProtoCmd.ResEnterSingleFbClientCmd();
                            ProtoBuf.ProtoReader.NoteObject(_resentersinglefbclientcmd, source);
                            instance = _resentersinglefbclientcmd;
                        }

                        {
                            // errCode (field 4) is read like the other three fields, as a varint
                            // assigned only when present.
                            instance.errCode = source.ReadUInt32();
                        }
                        break;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.ResEnterSingleFbClientCmd _resentersinglefbclientcmd = new ProtoCmd.ResEnterSingleFbClientCmd();
                            ProtoBuf.ProtoReader.NoteObject(_resentersinglefbclientcmd, source);
                            instance = _resentersinglefbclientcmd;
                        }

                        // Unrecognised field numbers go into extension data rather than being
                        // rejected.
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
        }

        // An empty response still yields an object, so callers always get a non-null result.
        if (instance == null)
        {
            ProtoCmd.ResEnterSingleFbClientCmd _resentersinglefbclientcmd = new ProtoCmd.ResEnterSingleFbClientCmd();
            ProtoBuf.ProtoReader.NoteObject(_resentersinglefbclientcmd, source);
            instance = _resentersinglefbclientcmd;
        }

        return instance;
    }
    #endregion
}
