#pragma warning disable CS0612, CS0618, CS1591, CS3021

public sealed partial class DTOSerializer : global::ProtoBuf.Meta.TypeModel
{

    /// <summary>
    /// Decodes a GmServerInfo from the current message scope: a non-null obj is filled in place,
    /// while null gets a new instance built on the first field, or after the loop if the message is
    /// empty. Field 1 is read as a varint id and field 2 as bytes into name.
    /// </summary>
    private static ProtoCmd.GmServerInfo Read(ProtoCmd.GmServerInfo obj, ProtoBuf.ProtoReader reader)
    {

        global::System.Int32 num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, so the loop
        // stops at the message boundary rather than at the end of the stream; each header also
        // sets the wire type that the following read depends on.
        while ((num = reader.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    {
                        // Each case repeats the lazy creation because any field may come first;
                        // NoteObject registers the new instance with the reader before any data is
                        // read into it.
                        if (obj is null)
                        {
                            var newobj = new ProtoCmd.GmServerInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                            obj = newobj;
                        }

                        obj.id = reader.ReadUInt32();
                    }
                    break;
                case 2:
                    {
                        if (obj is null)
                        {
                            var newobj = new ProtoCmd.GmServerInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                            obj = newobj;
                        }
                        {
                            // AppendBytes appends to the array already in obj.name, so if field 2
                            // appears twice, for example 3 bytes and then 2 bytes, name ends up
                            // with 5 bytes instead of only the last occurrence.
                            var valueToAppend = global::ProtoBuf.ProtoReader.AppendBytes(obj.name, reader);
                            if (valueToAppend is not null)
                                obj.name = valueToAppend;
                        }
                    }
                    break;
                default:
                    {
                        if (obj is null)
                        {
                            var newobj = new ProtoCmd.GmServerInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                            obj = newobj;
                        }

                        // An unknown field number is stored on obj as extension data instead of
                        // being skipped, so a Write that calls AppendExtensionData can emit it
                        // again and the field survives a round trip.
                        reader.AppendExtensionData(obj);
                    }
                    break;
            }

        // An empty message makes ReadFieldHeader return 0 at once; this block still returns a
        // fresh default instance, so a caller that passes null never gets null back.
        if (obj is null)
        {
            var newobj = new ProtoCmd.GmServerInfo();
            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
            obj = newobj;
        }

        return obj;
    }


    /// <summary>
    /// Encodes a GmActivityBaseData: id and type as varint fields 1 and 2, title and desc as string
    /// fields 3 and 4, and any kept extension data at the end.
    /// </summary>
    private static void Write(ProtoCmd.GmActivityBaseData obj, ProtoBuf.ProtoWriter writer)
    {
        // This writer knows only the members of exactly this type, so an instance of a derived
        // type goes to ThrowUnexpectedSubtype instead of having only part of its state written.
        if (((object)obj).GetType() != typeof(ProtoCmd.GmActivityBaseData))
            ThrowUnexpectedSubtype((typeof(ProtoCmd.GmActivityBaseData)), ((object)obj).GetType());



        {
            var _val = obj.id;
            // A zero id is not written at all, which costs no bytes; a reader then finds no field
            // 1 and leaves id as the target object already had it.
            if (_val != default(global::System.UInt32))
            {
                // Worked example: id = 300 gives the header byte 0x08, which is (1 << 3) | 0 for
                // Variant, followed by the varint bytes 0xAC 0x02, so three bytes in all.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(_val, writer);

            }
        }

        {
            var _val = obj.type;
            if (_val != default(global::System.UInt32))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(_val, writer);

            }
        }

        {
            var _val = obj.title;
            // Null and "" are both omitted, so a reader cannot tell them apart and leaves title
            // untouched.
            if (_val is not null && _val != "")
            {
                // Field 3 with wire type String has the header (3 << 3) | 2 = 0x1A, followed by
                // the UTF-8 byte length and the bytes; "ab" becomes 0x1A 0x02 0x61 0x62.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(_val, writer);

            }
        }

        {
            var _val = obj.desc;
            if (_val is not null && _val != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(_val, writer);

            }
        }

        // Extension data is written after all known fields, re-emitting any unknown fields that an
        // earlier Read attached to obj.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes a GmActivityBaseData using the same field numbers and wire types that its Write
    /// produces; a non-null obj is filled in place.
    /// </summary>
    private static ProtoCmd.GmActivityBaseData Read(ProtoCmd.GmActivityBaseData obj, ProtoBuf.ProtoReader reader)
    {

        global::System.Int32 num;
        while ((num = reader.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    {
                        if (obj is null)
                        {
                            var newobj = new ProtoCmd.GmActivityBaseData();
                            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                            obj = newobj;
                        }

                        obj.id = reader.ReadUInt32();
                    }
                    break;
                case 2:
                    {
                        if (obj is null)
                        {
                            var newobj = new ProtoCmd.GmActivityBaseData();
                            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                            obj = newobj;
                        }

                        obj.type = reader.ReadUInt32();
                    }
                    break;
                case 3:
                    {
                        if (obj is null)
                        {
                            var newobj = new ProtoCmd.GmActivityBaseData();
                            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                            obj = newobj;
                        }

                        global::System.String titleVal;
                        // A non-null string overwrites title, so when field 3 appears more than
                        // once the last occurrence wins, unlike the byte field handled by
                        // AppendBytes.
                        titleVal = reader.ReadString();
                        if (titleVal is not null)
                            obj.title = titleVal;

                    }
                    break;
                case 4:
                    {
                        if (obj is null)
                        {
                            var newobj = new ProtoCmd.GmActivityBaseData();
                            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                            obj = newobj;
                        }

                        global::System.String descVal;
                        descVal = reader.ReadString();
                        if (descVal is not null)
                            obj.desc = descVal;

                    }
                    break;
                default:
                    {
                        if (obj is null)
                        {
                            var newobj = new ProtoCmd.GmActivityBaseData();
                            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                            obj = newobj;
                        }

                        // Unknown fields go into obj's extension data, so fields from a newer
                        // sender are carried along rather than lost.
                        reader.AppendExtensionData(obj);
                    }
                    break;
            }

        // Guarantees an instance even for a zero-length message.
        if (obj is null)
        {
            var newobj = new ProtoCmd.GmActivityBaseData();
            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
            obj = newobj;
        }

        return obj;
    }


    /// <summary>
    /// Encodes a GmActivityFinCond: value, valuetype and return_percent as varint fields 1, 2 and
    /// 7, desc and desc2 as string fields 3 and 6, the uint list item as field 4, and reward
    /// messages as field 5.
    /// </summary>
    private static void Write(ProtoCmd.GmActivityFinCond obj, ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(ProtoCmd.GmActivityFinCond))
            ThrowUnexpectedSubtype((typeof(ProtoCmd.GmActivityFinCond)), ((object)obj).GetType());



        {
            var _val = obj.value;
            if (_val != default(global::System.UInt32))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(_val, writer);

            }
        }

        {
            var _val = obj.valuetype;
            if (_val != default(global::System.UInt32))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(_val, writer);

            }
        }

        {
            var _val = obj.desc;
            if (_val is not null && _val != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(_val, writer);

            }
        }

        {
            // item is written unpacked, with one header per element; item = [1, 2] becomes 0x20
            // 0x01 0x20 0x02. A null list writes nothing, and unlike scalar fields a 0 element is
            // still written because no default check is made per element.
            var _values = obj.item;
            if (_values is not null)
            {
                foreach (var _val in _values)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(_val, writer);
                }
            }
        }

        // Each reward is a nested message: the header (5 << 3) | 2 = 0x2A, then StartSubItem opens
        // a length-prefixed scope and returns a token. The Write overload for the element's type
        // writes the body, and EndSubItem uses the token to close the scope with the body's
        // length.
        if (obj.reward is not null)
            foreach (var _item in obj.reward)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                var _token = global::ProtoBuf.ProtoWriter.StartSubItem(_item, writer);
                Write(_item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(_token, writer);

            }

        {
            var _val = obj.desc2;
            if (_val is not null && _val != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(_val, writer);

            }
        }

        {
            // return_percent is an unsigned varint like the other scalars, so 0 is omitted and any
            // written value is non-negative.
            var _val = obj.return_percent;
            if (_val != default(global::System.UInt32))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(_val, writer);

            }
        }

        // Kept unknown fields come after field 7, the highest known field here.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes a GmActivityFinCond and accepts both the packed and unpacked encodings for the
    /// repeated item field.
    /// </summary>
    private static ProtoCmd.GmActivityFinCond Read(ProtoCmd.GmActivityFinCond obj, ProtoBuf.ProtoReader reader)
    {

        global::System.Int32 num;
        while ((num = reader.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    {
                        if (obj is null)
                        {
                            var newobj = new ProtoCmd.GmActivityFinCond();
                            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                            obj = newobj;
                        }

                        obj.value = reader.ReadUInt32();
                    }
                    break;
                case 2:
                    {
                        if (obj is null)
                        {
                            var newobj = new ProtoCmd.GmActivityFinCond();
                            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                            obj = newobj;
                        }

                        obj.valuetype = reader.ReadUInt32();
                    }
                    break;
                case 3:
                    {
                        if (obj is null)
                        {
                            var newobj = new ProtoCmd.GmActivityFinCond();
                            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                            obj = newobj;
                        }

                        global::System.String descVal;
                        descVal = reader.ReadString();
                        if (descVal is not null)
                            obj.desc = descVal;

                    }
                    break;
                case 4:
                    {
                        if (obj is null)
                        {
                            var newobj = new ProtoCmd.GmActivityFinCond();
                            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                            obj = newobj;
                        }

                        // Values are added to __pbn__item, which is obj.item itself when that list
                        // is non-null, so repeated runs of field 4 in one message add to the list
                        // instead of replacing it.
                        var __pbn__item = obj.item;
                        if (__pbn__item is null)
                            __pbn__item = new global::System.Collections.Generic.List<global::System.UInt32>();
                        {
                            // The wire type tells the encodings apart: String (header 0x22) marks
                            // a packed block of varints behind one length, and anything else is a
                            // single unpacked varint for each header. Packed [1, 2] arrives as
                            // 0x22 0x02 0x01 0x02.
                            if (reader.WireType is global::ProtoBuf.WireType.String)
                            {
                                var len = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // HasSubValue stays true while bytes remain within the packed
                                // block's length, so the loop reads exactly the varints that fit,
                                // and a zero-length block adds nothing.
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                                {
                                    __pbn__item.Add(reader.ReadUInt32());
                                }

                                // EndSubItem uses the token len from StartSubItem to return the
                                // reader to the enclosing message; without it the outer loop would
                                // keep reading inside the block.
                                global::ProtoBuf.ProtoReader.EndSubItem(len, reader);
                            }
                            else
                            {

                                // The current field number is saved so that TryReadFieldHeader
                                // consumes the next header only if it is also field 4; any other
                                // field stays for the outer while loop. This lets 0x20 0x01 0x20
                                // 0x02 be read in one pass.
                                var tmp = reader.FieldNumber;
                                do
                                {
                                    __pbn__item.Add(reader.ReadUInt32());
                                } while (reader.TryReadFieldHeader(tmp));
                            }
                        }

                    }
                    break;
                case 5:
                    {
                        if (obj is null)
                        {
                            var newobj = new ProtoCmd.GmActivityFinCond();
                            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                            obj = newobj;
                        }

                        // Rewards are collected in the same way, starting from obj.reward when it
                        // is non-null, so repeated field-5 entries add to the existing elements.
                        var __pbn__rewardCollection = obj.reward;
                        if (__pbn__rewardCollection is null)
                            __pbn__rewardCollection = new global::System.Collections.Generic.List<ProtoCmd.ActivityRewardData>();
                        {
                            // The outer loop has already read the first element's header, so the
                            // do-while handles that element first; TryReadFieldHeader then takes
                            // the next header only when it is field 5 again.
                            var tmp = reader.FieldNumber;
                            do
                            {
                                var collItem = __pbn__rewardCollection;
                                var len = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // StartSubItem limits the nested Read to this element's length, so
                                // its header loop stops at the element's end; passing default asks
                                // for a new object per element instead of merging consecutive
                                // rewards into one.
                                var annonobj = Read(default(ProtoCmd.ActivityRewardData), reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(len, reader);
                                collItem.Add(annonobj);
                            } while (reader.TryReadFieldHeader(tmp));
                        }

                    }
                    break;
                case 6:
                    {
                        if (obj is null)
                        {
                            var newobj = new ProtoCmd.GmActivityFinCond();
                            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                            obj = newobj;
                        }

                        global::System.String desc2Val;
                        desc2Val = reader.ReadString();
                        if (desc2Val is not null)
                            obj.desc2 = desc2Val;

                    }
                    break;
                case 7:
                    {
                        if (obj is null)
                        {
                            var newobj = new ProtoCmd.GmActivityFinCond();
                            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                            obj = newobj;
                        }

                        // A missing field 7 leaves return_percent unchanged, which matches the
                        // writer omitting a zero value.
                        obj.return_percent = reader.ReadUInt32();
                    }
                    break;
                default:
                    {
                        if (obj is null)
                        {
                            var newobj = new ProtoCmd.GmActivityFinCond();
                            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                            obj = newobj;
                        }

                        // Any field other than 1 to 7 is kept on obj as extension data for a later
                        // write.
                        reader.AppendExtensionData(obj);
                    }
                    break;
            }

        // A message with no fields still produces a default GmActivityFinCond.
        if (obj is null)
        {
            var newobj = new ProtoCmd.GmActivityFinCond();
            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
            obj = newobj;
        }

        return obj;
    }


    /// <summary>
    /// Encodes a GmLevelTimesData: desc as string field 1, then type, subtype, id and times as
    /// varint fields 2 to 5, and desc2 as string field 6.
    /// </summary>
    private static void Write(ProtoCmd.GmLevelTimesData obj, ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(ProtoCmd.GmLevelTimesData))
            ThrowUnexpectedSubtype((typeof(ProtoCmd.GmLevelTimesData)), ((object)obj).GetType());



        {
            // Here field 1 is a string, whereas in GmActivityBaseData field 1 is the varint id.
            // Field numbers belong to each message type, so bytes from this Write must be decoded
            // with the GmLevelTimesData Read.
            var _val = obj.desc;
            if (_val is not null && _val != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(_val, writer);

            }
        }

        {
            var _val = obj.type;
            if (_val != default(global::System.UInt32))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(_val, writer);

            }
        }

        {
            var _val = obj.subtype;
            if (_val != default(global::System.UInt32))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(_val, writer);

            }
        }

        {
            var _val = obj.id;
            if (_val != default(global::System.UInt32))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(_val, writer);

            }
        }

        {
            var _val = obj.times;
            // A times count of 0 is omitted like the other integers, so a zero count costs no
            // bytes and a reader leaves times unchanged.
            if (_val != default(global::System.UInt32))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(_val, writer);

            }
        }

        {
            var _val = obj.desc2;
            if (_val is not null && _val != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(_val, writer);

            }
        }

        // Kept extension data is re-emitted after field 6.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes a GmLevelTimesData, taking field 1 as the string desc and fields 2 to 5 as varints,
    /// the same layout its Write emits.
    /// </summary>
    private static ProtoCmd.GmLevelTimesData Read(ProtoCmd.GmLevelTimesData obj, ProtoBuf.ProtoReader reader)
    {

        global::System.Int32 num;
        while ((num = reader.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    {
                        if (obj is null)
                        {
                            var newobj = new ProtoCmd.GmLevelTimesData();
                            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                            obj = newobj;
                        }

                        global::System.String descVal;
                        // As with the other strings, only a non-null result is assigned, and a
                        // repeated field 1 leaves the last value in desc.
                        descVal = reader.ReadString();
                        if (descVal is not null)
                            obj.desc = descVal;

                    }
                    break;
                case 2:
                    {
                        if (obj is null)
                        {
                            var newobj = new ProtoCmd.GmLevelTimesData();
                            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                            obj = newobj;
                        }

                        obj.type = reader.ReadUInt32();
                    }
                    break;
                case 3:
                    {
                        if (obj is null)
                        {
                            var newobj = new ProtoCmd.GmLevelTimesData();
                            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                            obj = newobj;
                        }

                        obj.subtype = reader.ReadUInt32();
                    }
                    break;
                case 4:
                    {
                        if (obj is null)
                        {
                            var newobj = new ProtoCmd.GmLevelTimesData();
                            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                            obj = newobj;
                        }

                        obj.id = reader.ReadUInt32();
                    }
                    break;
                case 5:
                    {
                        if (obj is null)
                        {
                            var newobj = new ProtoCmd.GmLevelTimesData();
                            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                            obj = newobj;
                        }

                        // times is read as an unsigned 32-bit varint.
                        obj.times = reader.ReadUInt32();
                    }
                    break;
                case 6:
                    {
                        if (obj is null)
                        {
                            var newobj = new ProtoCmd.GmLevelTimesData();
                            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                            obj = newobj;
                        }

                        global::System.String desc2Val;
                        desc2Val = reader.ReadString();
                        if (desc2Val is not null)
                            obj.desc2 = desc2Val;

                    }
                    break;
                default:
                    {
                        if (obj is null)
                        {
                            var newobj = new ProtoCmd.GmLevelTimesData();
                            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                            obj = newobj;
                        }

                        // Unrecognised fields are kept as extension data on obj.
                        reader.AppendExtensionData(obj);
                    }
                    break;
            }

        // Ensures a non-null result for an empty message.
        if (obj is null)
        {
            var newobj = new ProtoCmd.GmLevelTimesData();
            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
            obj = newobj;
        }

        return obj;
    }


    /// <summary>
    /// Encodes a GmActivityData with fields 1 to 19: scalar settings as varints, titles and
    /// descriptions as strings, and the repeated nested lists cond (14) and level (15), each
    /// element written through its own Write overload.
    /// </summary>
    private static void Write(ProtoCmd.GmActivityData obj, ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(ProtoCmd.GmActivityData))
            ThrowUnexpectedSubtype((typeof(ProtoCmd.GmActivityData)), ((object)obj).GetType());



        {
            var _val = obj.id;
            if (_val != default(global::System.UInt32))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(_val, writer);

            }
        }

        {
            var _val = obj.type;
            if (_val != default(global::System.UInt32))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(_val, writer);

            }
        }

        {
            // showtime, begtime, endtime and distime are unsigned 32-bit varints; values of 2^28
            // or above take the maximum of five bytes, and 0 is not written.
            var _val = obj.showtime;
            if (_val != default(global::System.UInt32))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(_val, writer);

            }
        }

        {
            var _val = obj.begtime;
            if (_val != default(global::System.UInt32))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(_val, writer);

            }
        }

        {
            var _val = obj.endtime;
            if (_val != default(global::System.UInt32))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(_val, writer);

            }
        }

        {
            var _val = obj.distime;
            if (_val != default(global::System.UInt32))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(_val, writer);

            }
        }

        {
            var _val = obj.title;
            if (_val is not null && _val != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(_val, writer);

            }
        }

        {
            var _val = obj.desc;
            if (_val is not null && _val != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(_val, writer);

            }
        }

        {
            // Like every varint field here, reset is written only when non-zero, so a reader
            // treats the absence of field 9 as leaving the member unchanged.
            var _val = obj.reset;
            if (_val != default(global::System.UInt32))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(_val, writer);

            }
        }

        {
            var _val = obj.partitype;
            if (_val != default(global::System.UInt32))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(_val, writer);

            }
        }

        {
            var _val = obj.partivalue;
            if (_val != default(global::System.UInt32))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(_val, writer);

            }
        }

        {
            var _val = obj.pagetype;
            if (_val != default(global::System.UInt32))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(_val, writer);

            }
        }

        {
            var _val = obj.pagetitle;
            if (_val is not null && _val != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(_val, writer);

            }
        }

        // Each cond element is a length-prefixed sub-message with the header (14 << 3) | 2 = 0x72;
        // a null list writes nothing, and an empty list also writes nothing.
        if (obj.cond is not null)
            foreach (var _item in obj.cond)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, writer);
                var _token = global::ProtoBuf.ProtoWriter.StartSubItem(_item, writer);
                Write(_item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(_token, writer);

            }

        // level uses field 15 with the header 0x7A, the largest field number whose header still
        // fits in one byte.
        if (obj.level is not null)
            foreach (var _item in obj.level)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, writer);
                var _token = global::ProtoBuf.ProtoWriter.StartSubItem(_item, writer);
                Write(_item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(_token, writer);

            }

        {
            // From field 16 on, the header no longer fits in seven bits: (16 << 3) | 2 = 130 is
            // written as the two-byte varint 0x82 0x01.
            var _val = obj.title2;
            if (_val is not null && _val != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(_val, writer);

            }
        }

        {
            var _val = obj.desc2;
            if (_val is not null && _val != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(_val, writer);

            }
        }

        {
            // pagetitle2 is field 18, so its header is (18 << 3) | 2 = 146, written as 0x92 0x01.
            var _val = obj.pagetitle2;
            if (_val is not null && _val != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(_val, writer);

            }
        }

        {
            // monthreset is field 19 with the Variant header (19 << 3) | 0 = 152, written as 0x98
            // 0x01 and followed by the value's varint.
            var _val = obj.monthreset;
            if (_val != default(global::System.UInt32))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(_val, writer);

            }
        }

        // Extension data is appended after field 19, so unknown fields kept from an earlier decode
        // are placed after all known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
