/*
 * Encodes and decodes a set of GM notice, account, log, suspend and server records in the protobuf
 * wire format, as static Write and Read overloads on the DTOSerializer type model, chosen by the
 * record's type. Each Write here rejects subclasses, emits fields in ascending field-number order,
 * skips zero numbers and null byte arrays or lists, and ends by emitting any unknown fields kept
 * from an earlier read. Each Read loops over field headers until the reader reports none left. It
 * creates the target object on the first field it meets and registers it with the reader.
 * Unrecognised fields are stored as extension data so a later Write passes them on.
 * GmNoticeCondition has only a Read in this file and GmServerInfo only a Write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using ProtoCmd;
    public sealed partial class DTOSerializer : TypeModel {
        /// <summary>
        /// Merges a GmNoticeCondition from the reader into obj, or into a new instance when obj is
        /// null, and returns it. The field numbers are 1 srvid, 2 notice bytes, 3 status, 4 begtime
        /// and 5 endtime. A field missing from the stream leaves obj's current value, so passing in
        /// a populated object merges into it rather than resetting it.
        /// </summary>
        private static ProtoCmd.GmNoticeCondition Read(ProtoCmd.GmNoticeCondition obj, ProtoBuf.ProtoReader reader) {
            int num;
            // ReadFieldHeader returns 0 at the end of the message or enclosing sub-message, which
            // ends the loop. A field that appears twice is simply handled again, so for the number
            // fields the last value wins.
            while ((num = reader.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        // The object is created only when the first field arrives, and every
                        // branch repeats the guard because any field may come first. Once obj is
                        // non-null the guard is skipped, so NoteObject registers the instance with
                        // the reader once, before any value is stored in it.
                        if (obj == null) { ProtoCmd.GmNoticeCondition z = new ProtoCmd.GmNoticeCondition(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        // Here srvid is a single uint, whereas GmNoticeData keeps srvid as a
                        // repeated list under field 9.
                        obj.srvid = reader.ReadUInt32();
                        break;
                    case 2:
                        if (obj == null) { ProtoCmd.GmNoticeCondition z = new ProtoCmd.GmNoticeCondition(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        // AppendBytes is handed the current array, so repeated occurrences of
                        // field 2 are joined. For example, a notice holding {1,2} plus an incoming
                        // field of {3} becomes {1,2,3}. The null check keeps the existing array
                        // when nothing comes back.
                        var oldValue5 = ProtoBuf.ProtoReader.AppendBytes(obj.notice, reader);
                        if (oldValue5 != null) { obj.notice = oldValue5; }
                        break;
                    case 3:
                        if (obj == null) { ProtoCmd.GmNoticeCondition z = new ProtoCmd.GmNoticeCondition(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        obj.status = reader.ReadUInt32();
                        break;
                    case 4:
                        if (obj == null) { ProtoCmd.GmNoticeCondition z = new ProtoCmd.GmNoticeCondition(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        obj.begtime = reader.ReadUInt32();
                        break;
                    case 5:
                        if (obj == null) { ProtoCmd.GmNoticeCondition z = new ProtoCmd.GmNoticeCondition(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        obj.endtime = reader.ReadUInt32();
                        break;

                    // An unknown field number is stored on obj as extension data rather than
                    // skipped, and a Write's AppendExtensionData call emits it again. This lets a
                    // peer add fields without this code dropping them.
                    default:
                        if (obj == null) { ProtoCmd.GmNoticeCondition z = new ProtoCmd.GmNoticeCondition(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // An empty message never enters the switch. This guard then makes the method return a
            // default-valued instance instead of null.
            if (obj == null) { ProtoCmd.GmNoticeCondition z = new ProtoCmd.GmNoticeCondition(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
            return obj;
        }

        /// <summary>
        /// Writes a GmNoticeData as fields 1 to 9 in order. obj must not be null, because GetType
        /// on a null reference throws before anything is written.
        /// </summary>
        private static void Write(ProtoCmd.GmNoticeData obj, ProtoBuf.ProtoWriter writer) {
            // Only the exact GmNoticeData type is accepted. A derived instance goes to
            // ThrowUnexpectedSubtype, because only GmNoticeData's own members are written here.
            if (((object)obj).GetType() != typeof(ProtoCmd.GmNoticeData)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.GmNoticeData), ((object)obj).GetType());

            uint prop1 = obj.id;
            // Zero is the default, so it is left off the wire and costs no bytes. A reader
            // starting from a new object gets 0 back, but one merging into an existing object
            // keeps its old value. With id 300 the output is the tag 0x08, then the varint 0xAC
            // 0x02.
            if (prop1 != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(prop1, writer);
            }
            byte[] prop2 = obj.notice;
            // Only null suppresses the field. An empty array is still written, as header 0x12 with
            // length 0, so null and empty come back differently after a round trip.
            if (prop2 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteBytes(prop2, writer);
            }
            uint prop3 = obj.times;
            if (prop3 != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(prop3, writer);
            }
            uint prop4 = obj.sendtimes;
            if (prop4 != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(prop4, writer);
            }
            uint prop5 = obj.begtime;
            if (prop5 != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(prop5, writer);
            }
            uint prop6 = obj.createtime;
            if (prop6 != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(prop6, writer);
            }
            uint prop7 = obj.interval;
            if (prop7 != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(prop7, writer);
            }
            uint prop8 = obj.status;
            if (prop8 != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(prop8, writer);
            }
            List<uint> prop9 = obj.srvid;
            // srvid is written unpacked, with one 0x48 header before each varint, so [3, 7]
            // becomes 48 03 48 07. A null or empty list writes nothing.
            if (prop9 != null) { var t = prop9; foreach (uint val in t) { ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(val, writer); } }

            // Fields kept by a previous Read's default branch are emitted after the known ones, so
            // unrecognised data is passed on.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads fields 1 to 9 into obj, creating it on first use. Field 9 is accepted in both the
        /// unpacked form that the Write above produces and the packed form.
        /// </summary>
        private static ProtoCmd.GmNoticeData Read(ProtoCmd.GmNoticeData obj, ProtoBuf.ProtoReader reader) {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (obj == null) { ProtoCmd.GmNoticeData z = new ProtoCmd.GmNoticeData(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        obj.id = reader.ReadUInt32();
                        break;
                    case 2:
                        if (obj == null) { ProtoCmd.GmNoticeData z = new ProtoCmd.GmNoticeData(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        var oldValue10 = ProtoBuf.ProtoReader.AppendBytes(obj.notice, reader);
                        if (oldValue10 != null) { obj.notice = oldValue10; }
                        break;
                    case 3:
                        if (obj == null) { ProtoCmd.GmNoticeData z = new ProtoCmd.GmNoticeData(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        obj.times = reader.ReadUInt32();
                        break;
                    case 4:
                        if (obj == null) { ProtoCmd.GmNoticeData z = new ProtoCmd.GmNoticeData(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        obj.sendtimes = reader.ReadUInt32();
                        break;
                    case 5:
                        if (obj == null) { ProtoCmd.GmNoticeData z = new ProtoCmd.GmNoticeData(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        obj.begtime = reader.ReadUInt32();
                        break;
                    case 6:
                        if (obj == null) { ProtoCmd.GmNoticeData z = new ProtoCmd.GmNoticeData(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        obj.createtime = reader.ReadUInt32();
                        break;
                    case 7:
                        if (obj == null) { ProtoCmd.GmNoticeData z = new ProtoCmd.GmNoticeData(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        obj.interval = reader.ReadUInt32();
                        break;
                    case 8:
                        if (obj == null) { ProtoCmd.GmNoticeData z = new ProtoCmd.GmNoticeData(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        obj.status = reader.ReadUInt32();
                        break;
                    case 9:
                        if (obj == null) { ProtoCmd.GmNoticeData z = new ProtoCmd.GmNoticeData(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        // When srvid already holds a list, the values read now are added after the
                        // ones already in it.
                        var oldValue4 = obj.srvid;
                        if (oldValue4 == null) { oldValue4 = new List<uint>(); }
                        // A varint wire type means unpacked elements. The first value sits under
                        // the current header, and TryReadFieldHeader consumes the next header only
                        // if it is also field 9. A run like 48 03 48 07 is therefore read in one
                        // pass, and any other header is left for the outer loop.
                        if (reader.WireType != ProtoBuf.WireType.String) {
                            int field = reader.FieldNumber;
                            do
                            {
                                oldValue4.Add(reader.ReadUInt32());
                            } while (reader.TryReadFieldHeader(field));
                        }
                        else {
                            // Wire type String means the packed form: one length-prefixed block of
                            // varints, read until HasSubValue finds the block used up. For [3, 7]
                            // the bytes are 4A 02 03 07. EndSubItem then returns the reader to the
                            // enclosing message.
                            ProtoBuf.SubItemToken oldValue24 = ProtoBuf.ProtoReader.StartSubItem(reader); while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) { oldValue4.Add(reader.ReadUInt32()); } ProtoBuf.ProtoReader.EndSubItem(oldValue24, reader);
                        }
                        break;

                    default:
                        if (obj == null) { ProtoCmd.GmNoticeData z = new ProtoCmd.GmNoticeData(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) { ProtoCmd.GmNoticeData z = new ProtoCmd.GmNoticeData(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
            return obj;
        }

        /// <summary>
        /// Writes GmAccountData as field 1 id, 2 name bytes, 3 grade, 4 status and 5 optypes,
        /// skipping zeros and a null name. These numbers must stay in step with the Read below,
        /// which switches on the same numbers.
        /// </summary>
        private static void Write(ProtoCmd.GmAccountData obj, ProtoBuf.ProtoWriter writer) {
            if (((object)obj).GetType() != typeof(ProtoCmd.GmAccountData)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.GmAccountData), ((object)obj).GetType());

            uint prop1 = obj.id;
            if (prop1 != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(prop1, writer);
            }
            byte[] prop2 = obj.name;
            if (prop2 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteBytes(prop2, writer);
            }
            uint prop3 = obj.grade;
            if (prop3 != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(prop3, writer);
            }
            uint prop4 = obj.status;
            // On the wire a status of 0 looks the same as a missing field. A Read that merges into
            // an existing object therefore cannot clear a nonzero status back to 0.
            if (prop4 != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(prop4, writer);
            }
            uint prop5 = obj.optypes;
            if (prop5 != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(prop5, writer);
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Mirrors the Write above: numbers 1 to 5 map to the same members, and any other number
        /// goes to extension data.
        /// </summary>
        private static ProtoCmd.GmAccountData Read(ProtoCmd.GmAccountData obj, ProtoBuf.ProtoReader reader) {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (obj == null) { ProtoCmd.GmAccountData z = new ProtoCmd.GmAccountData(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        obj.id = reader.ReadUInt32();
                        break;
                    case 2:
                        if (obj == null) { ProtoCmd.GmAccountData z = new ProtoCmd.GmAccountData(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        // name is merged by appending, as notice is, so a stream carrying field 2
                        // twice yields the two byte runs joined.
                        var oldValue7 = ProtoBuf.ProtoReader.AppendBytes(obj.name, reader);
                        if (oldValue7 != null) { obj.name = oldValue7; }
                        break;
                    case 3:
                        if (obj == null) { ProtoCmd.GmAccountData z = new ProtoCmd.GmAccountData(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        obj.grade = reader.ReadUInt32();
                        break;
                    case 4:
                        if (obj == null) { ProtoCmd.GmAccountData z = new ProtoCmd.GmAccountData(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        obj.status = reader.ReadUInt32();
                        break;
                    case 5:
                        if (obj == null) { ProtoCmd.GmAccountData z = new ProtoCmd.GmAccountData(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        obj.optypes = reader.ReadUInt32();
                        break;

                    default:
                        if (obj == null) { ProtoCmd.GmAccountData z = new ProtoCmd.GmAccountData(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        // As in the other readers, an unknown number such as a field 6 is kept on
                        // obj rather than dropped. The Write above emits it after field 5 when the
                        // object is sent again.
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) { ProtoCmd.GmAccountData z = new ProtoCmd.GmAccountData(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
            return obj;
        }

        /// <summary>
        /// Here field 1 is the byte array name rather than a number. Its header therefore uses wire
        /// type String (tag 0x0A), and it is written only when name is non-null.
        /// </summary>
        private static void Write(ProtoCmd.GmLogCondition obj, ProtoBuf.ProtoWriter writer) {
            if (((object)obj).GetType() != typeof(ProtoCmd.GmLogCondition)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.GmLogCondition), ((object)obj).GetType());

            byte[] prop1 = obj.name;
            if (prop1 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteBytes(prop1, writer);
            }
            uint prop2 = obj.begtime;
            if (prop2 != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(prop2, writer);
            }
            // begtime and endtime are handled separately. Either may be zero and omitted while the
            // other is written, and nothing here checks their order.
            uint prop3 = obj.endtime;
            if (prop3 != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(prop3, writer);
            }
            uint prop4 = obj.type;
            if (prop4 != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(prop4, writer);
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads the four condition fields. Starting from a null obj, a stream with only field 3
        /// yields name null, begtime 0, endtime set and type 0.
        /// </summary>
        private static ProtoCmd.GmLogCondition Read(ProtoCmd.GmLogCondition obj, ProtoBuf.ProtoReader reader) {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (obj == null) { ProtoCmd.GmLogCondition z = new ProtoCmd.GmLogCondition(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        var oldValue6 = ProtoBuf.ProtoReader.AppendBytes(obj.name, reader);
                        if (oldValue6 != null) { obj.name = oldValue6; }
                        break;
                    case 2:
                        if (obj == null) { ProtoCmd.GmLogCondition z = new ProtoCmd.GmLogCondition(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        obj.begtime = reader.ReadUInt32();
                        break;
                    case 3:
                        if (obj == null) { ProtoCmd.GmLogCondition z = new ProtoCmd.GmLogCondition(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        obj.endtime = reader.ReadUInt32();
                        break;
                    case 4:
                        if (obj == null) { ProtoCmd.GmLogCondition z = new ProtoCmd.GmLogCondition(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        obj.type = reader.ReadUInt32();
                        break;

                    default:
                        if (obj == null) { ProtoCmd.GmLogCondition z = new ProtoCmd.GmLogCondition(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) { ProtoCmd.GmLogCondition z = new ProtoCmd.GmLogCondition(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
            return obj;
        }

        /// <summary>
        /// Writes the twelve GmLogData fields in ascending order with ret last. Numbers 1 to 5 and
        /// 12 are varints, and 6 to 11 are byte arrays, each written only when non-null.
        /// </summary>
        private static void Write(ProtoCmd.GmLogData obj, ProtoBuf.ProtoWriter writer) {
            if (((object)obj).GetType() != typeof(ProtoCmd.GmLogData)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.GmLogData), ((object)obj).GetType());

            uint prop1 = obj.id;
            if (prop1 != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(prop1, writer);
            }
            uint prop2 = obj.type;
            if (prop2 != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(prop2, writer);
            }
            uint prop3 = obj.subtype;
            if (prop3 != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(prop3, writer);
            }
            uint prop4 = obj.time;
            if (prop4 != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(prop4, writer);
            }
            uint prop5 = obj.charid;
            if (prop5 != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(prop5, writer);
            }
            byte[] prop6 = obj.account;
            if (prop6 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteBytes(prop6, writer);
            }
            byte[] prop7 = obj.content;
            if (prop7 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteBytes(prop7, writer);
            }
            byte[] prop8 = obj.remark;
            if (prop8 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteBytes(prop8, writer);
            }
            byte[] prop9 = obj.ip;
            if (prop9 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteBytes(prop9, writer);
            }
            byte[] prop10 = obj.attachment;
            if (prop10 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteBytes(prop10, writer);
            }
            byte[] prop11 = obj.server;
            if (prop11 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteBytes(prop11, writer);
            }
            uint prop12 = obj.ret;
            // Field 12's header is (12 << 3) | 0 = 0x60, still a single byte. Field numbers up to
            // 15 fit a one-byte tag, so every header this type writes is one byte.
            if (prop12 != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(prop12, writer);
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads all twelve fields. Each byte field from 6 to 11 is passed to AppendBytes with its
        /// current array, so an obj passed in already populated has those fields extended, not
        /// replaced.
        /// </summary>
        private static ProtoCmd.GmLogData Read(ProtoCmd.GmLogData obj, ProtoBuf.ProtoReader reader) {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (obj == null) { ProtoCmd.GmLogData z = new ProtoCmd.GmLogData(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        obj.id = reader.ReadUInt32();
                        break;
                    case 2:
                        if (obj == null) { ProtoCmd.GmLogData z = new ProtoCmd.GmLogData(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        obj.type = reader.ReadUInt32();
                        break;
                    case 3:
                        if (obj == null) { ProtoCmd.GmLogData z = new ProtoCmd.GmLogData(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        obj.subtype = reader.ReadUInt32();
                        break;
                    case 4:
                        if (obj == null) { ProtoCmd.GmLogData z = new ProtoCmd.GmLogData(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        obj.time = reader.ReadUInt32();
                        break;
                    case 5:
                        if (obj == null) { ProtoCmd.GmLogData z = new ProtoCmd.GmLogData(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        obj.charid = reader.ReadUInt32();
                        break;
                    case 6:
                        if (obj == null) { ProtoCmd.GmLogData z = new ProtoCmd.GmLogData(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        var oldValue13 = ProtoBuf.ProtoReader.AppendBytes(obj.account, reader);
                        if (oldValue13 != null) { obj.account = oldValue13; }
                        break;
                    case 7:
                        if (obj == null) { ProtoCmd.GmLogData z = new ProtoCmd.GmLogData(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        var oldValue15 = ProtoBuf.ProtoReader.AppendBytes(obj.content, reader);
                        if (oldValue15 != null) { obj.content = oldValue15; }
                        break;
                    case 8:
                        if (obj == null) { ProtoCmd.GmLogData z = new ProtoCmd.GmLogData(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        var oldValue17 = ProtoBuf.ProtoReader.AppendBytes(obj.remark, reader);
                        if (oldValue17 != null) { obj.remark = oldValue17; }
                        break;
                    case 9:
                        if (obj == null) { ProtoCmd.GmLogData z = new ProtoCmd.GmLogData(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        var oldValue19 = ProtoBuf.ProtoReader.AppendBytes(obj.ip, reader);
                        if (oldValue19 != null) { obj.ip = oldValue19; }
                        break;
                    case 10:
                        if (obj == null) { ProtoCmd.GmLogData z = new ProtoCmd.GmLogData(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        var oldValue21 = ProtoBuf.ProtoReader.AppendBytes(obj.attachment, reader);
                        if (oldValue21 != null) { obj.attachment = oldValue21; }
                        break;
                    case 11:
                        if (obj == null) { ProtoCmd.GmLogData z = new ProtoCmd.GmLogData(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        var oldValue23 = ProtoBuf.ProtoReader.AppendBytes(obj.server, reader);
                        if (oldValue23 != null) { obj.server = oldValue23; }
                        break;
                    case 12:
                        if (obj == null) { ProtoCmd.GmLogData z = new ProtoCmd.GmLogData(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        obj.ret = reader.ReadUInt32();
                        break;

                    default:
                        if (obj == null) { ProtoCmd.GmLogData z = new ProtoCmd.GmLogData(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) { ProtoCmd.GmLogData z = new ProtoCmd.GmLogData(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
            return obj;
        }

        /// <summary>
        /// Writes name, career, level, remark and endtime. endtime is the only 64-bit member in
        /// this file and goes through WriteUInt64, so values above uint.MaxValue keep their high
        /// bits.
        /// </summary>
        private static void Write(ProtoCmd.GmSuspendData obj, ProtoBuf.ProtoWriter writer) {
            if (((object)obj).GetType() != typeof(ProtoCmd.GmSuspendData)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.GmSuspendData), ((object)obj).GetType());

            byte[] prop1 = obj.name;
            if (prop1 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteBytes(prop1, writer);
            }
            uint prop2 = obj.career;
            if (prop2 != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(prop2, writer);
            }
            uint prop3 = obj.level;
            if (prop3 != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(prop3, writer);
            }
            byte[] prop4 = obj.remark;
            if (prop4 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteBytes(prop4, writer);
            }
            // A 64-bit varint takes up to ten bytes. For example, 4294967296 (2^32) encodes as 80
            // 80 80 80 10.
            ulong prop5 = obj.endtime;
            if (prop5 != default(ulong))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt64(prop5, writer);
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads the five suspend fields. Field 5 is read with ReadUInt64 so it accepts the full
        /// 64-bit range the Write can emit.
        /// </summary>
        private static ProtoCmd.GmSuspendData Read(ProtoCmd.GmSuspendData obj, ProtoBuf.ProtoReader reader) {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (obj == null) { ProtoCmd.GmSuspendData z = new ProtoCmd.GmSuspendData(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        var oldValue5 = ProtoBuf.ProtoReader.AppendBytes(obj.name, reader);
                        if (oldValue5 != null) { obj.name = oldValue5; }
                        break;
                    case 2:
                        if (obj == null) { ProtoCmd.GmSuspendData z = new ProtoCmd.GmSuspendData(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        obj.career = reader.ReadUInt32();
                        break;
                    case 3:
                        if (obj == null) { ProtoCmd.GmSuspendData z = new ProtoCmd.GmSuspendData(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        obj.level = reader.ReadUInt32();
                        break;
                    case 4:
                        if (obj == null) { ProtoCmd.GmSuspendData z = new ProtoCmd.GmSuspendData(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        var oldValue8 = ProtoBuf.ProtoReader.AppendBytes(obj.remark, reader);
                        if (oldValue8 != null) { obj.remark = oldValue8; }
                        break;
                    case 5:
                        if (obj == null) { ProtoCmd.GmSuspendData z = new ProtoCmd.GmSuspendData(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        obj.endtime = reader.ReadUInt64();
                        break;

                    default:
                        if (obj == null) { ProtoCmd.GmSuspendData z = new ProtoCmd.GmSuspendData(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) { ProtoCmd.GmSuspendData z = new ProtoCmd.GmSuspendData(); ProtoBuf.ProtoReader.NoteObject(z, reader); obj = z; }
            return obj;
        }

        /// <summary>
        /// Writes only id (field 1) and name (field 2), plus extension data. An instance with id 0
        /// and a null name produces only its extension data.
        /// </summary>
        private static void Write(ProtoCmd.GmServerInfo obj, ProtoBuf.ProtoWriter writer) {
            if (((object)obj).GetType() != typeof(ProtoCmd.GmServerInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.GmServerInfo), ((object)obj).GetType());

            uint prop1 = obj.id;
            if (prop1 != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(prop1, writer);
            }
            byte[] prop2 = obj.name;
            if (prop2 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                // name goes out as raw bytes with no text encoding applied here, so the caller
                // decides how the bytes map to characters.
                ProtoBuf.ProtoWriter.WriteBytes(prop2, writer);
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
