/*
 * Converts two skill command messages to and from the protobuf wire format through paired static
 * Write and Read overloads of the DTOSerializer type model. Write emits each list element as its
 * own tagged field, then appends any extension data the object holds. Read loops over field
 * headers until the reader reports none, accepts both the repeated-tag and packed
 * (length-delimited) encodings of each list, and routes unknown field numbers into the object's
 * extension data. Read creates the message lazily, so a null obj with empty input still returns a
 * new empty instance.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

#pragma warning disable 1591, 0612, 3021
public sealed partial class DTOSerializer : TypeModel
{
    static void Write(global::ProtoCmd.SkillRandValueClientCmd obj, ProtoWriter dest)
    {
        // Only the exact type is accepted; any subclass instance throws before anything is written
        // to dest.
        if (obj.GetType() != typeof(global::ProtoCmd.SkillRandValueClientCmd))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.SkillRandValueClientCmd), obj.GetType());
        {
            var list = obj.luck_damage_rand_value;
            // A null list and an empty list both write nothing, so the reader cannot tell them
            // apart.
            if (list is object)
            {
                var arr = list;
                var count = arr.Count;
                if (count > 0)
                {
                    for (int i = 0; i < count; ++i)
                    {
                        var tmp = arr[i];
                        // Each float is written unpacked, as one field-1 header plus four fixed
                        // bytes per element, so a list of three values produces three tagged
                        // entries.
                        ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
                        ProtoWriter.WriteSingle(tmp, dest);
                        
                    }
                }
            }
        }
        {
            var list = obj.element_damage_rand_value;
            if (list is object)
            {
                var arr = list;
                var count = arr.Count;
                if (count > 0)
                {
                    for (int i = 0; i < count; ++i)
                    {
                        var tmp = arr[i];
                        // Field 2 uses variable-length integers; under protobuf's int32 rules a
                        // negative value takes ten bytes.
                        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                        ProtoWriter.WriteInt32(tmp, dest);
                        
                    }
                }
            }
        }
        // Unknown fields captured when this object was read are written back after the known
        // fields, so they survive a read-write round trip.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    static global::ProtoCmd.SkillRandValueClientCmd Read(global::ProtoCmd.SkillRandValueClientCmd obj, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns zero or less at the end of the message, which ends the loop;
        // fields may arrive in any order and may repeat.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1: {
                    // The instance is created on the first field seen and registered with the
                    // reader through NoteObject before its members are filled.
                    if (obj is null) ProtoReader.NoteObject(obj = new global::ProtoCmd.SkillRandValueClientCmd(), source);
                    var list = obj.luck_damage_rand_value;
                    if (list is null) list = new List<float>();
                    // Any wire type other than length-delimited means the unpacked form: the first
                    // value is already positioned, and TryReadFieldHeader keeps consuming while
                    // the next header is also field fNum, so consecutive entries are read in one
                    // pass.
                    if (source.WireType != WireType.String)
                    {
                        var fNum = source.FieldNumber;
                        do
                        {
                            list.Add(source.ReadSingle());
                        } while (source.TryReadFieldHeader(fNum));
                    }
                    else
                    {
                        // Packed form: one length-delimited block holds back-to-back floats.
                        // HasSubValue stops at the end of the block, and EndSubItem must be paired
                        // with the token to restore the outer reader's limits.
                        var token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Fixed32, source))
                        {
                            list.Add(source.ReadSingle());
                        }
                        ProtoReader.EndSubItem(token, source);
                    }

                    break;
                }
                case 2: {
                    if (obj is null) ProtoReader.NoteObject(obj = new global::ProtoCmd.SkillRandValueClientCmd(), source);
                    var list = obj.element_damage_rand_value;
                    if (list is null) list = new List<int>();
                    if (source.WireType != WireType.String)
                    {
                        var fNum = source.FieldNumber;
                        do
                        {
                            list.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(fNum));
                    }
                    else
                    {
                        var token = ProtoReader.StartSubItem(source);
                        // Packed varints have no per-value headers, so reading stops only when the
                        // block length is used up.
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            list.Add(source.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, source);
                    }

                    break;
                }
                default: {
                    if (obj is null) ProtoReader.NoteObject(obj = new global::ProtoCmd.SkillRandValueClientCmd(), source);
                    // Unrecognised fields are stored on the object rather than skipped, which is
                    // what lets Write reproduce them.
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // Guarantees a non-null result even for an empty message, where no case above ran.
        if (obj is null) ProtoReader.NoteObject(obj = new global::ProtoCmd.SkillRandValueClientCmd(), source);
        return obj;
    }

    static void Write(global::ProtoCmd.RefreshUseSkillSkillClientCmd obj, ProtoWriter dest)
    {
        // Same exact-type rule as the other Write overload.
        if (obj.GetType() != typeof(global::ProtoCmd.RefreshUseSkillSkillClientCmd))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RefreshUseSkillSkillClientCmd), obj.GetType());
        {
            var list = obj.use_skills;
            if (list is object)
            {
                var arr = list;
                var count = arr.Count;
                if (count > 0)
                {
                    for (int i = 0; i < count; ++i)
                    {
                        var tmp = arr[i];
                        // Skill ids are unsigned varints: a value under 128 takes one byte, plus
                        // one byte for the field-1 header (tag byte 8).
                        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                        ProtoWriter.WriteUInt32(tmp, dest);
                        
                    }
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Mirrors the other Read with a single known field; every other field number goes to extension
    /// data.
    /// </summary>
    static global::ProtoCmd.RefreshUseSkillSkillClientCmd Read(global::ProtoCmd.RefreshUseSkillSkillClientCmd obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1: {
                    if (obj is null) ProtoReader.NoteObject(obj = new global::ProtoCmd.RefreshUseSkillSkillClientCmd(), source);
                    var list = obj.use_skills;
                    if (list is null) list = new List<uint>();
                    if (source.WireType != WireType.String)
                    {
                        var fNum = source.FieldNumber;
                        do
                        {
                            // Unsigned reads mean ids at or above 2^31 come back intact rather
                            // than negative.
                            list.Add(source.ReadUInt32());
                        } while (source.TryReadFieldHeader(fNum));
                    }
                    else
                    {
                        var token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            list.Add(source.ReadUInt32());
                        }
                        ProtoReader.EndSubItem(token, source);
                    }

                    break;
                }
                default: {
                    if (obj is null) ProtoReader.NoteObject(obj = new global::ProtoCmd.RefreshUseSkillSkillClientCmd(), source);
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (obj is null) ProtoReader.NoteObject(obj = new global::ProtoCmd.RefreshUseSkillSkillClientCmd(), source);
        return obj;
    }
}
#pragma warning restore 1591, 0612, 3021
