/*
 * Encodes and decodes several ProtoCmd message types in the protobuf wire format with
 * protobuf-net's ProtoReader and ProtoWriter, as overloads of Read and Write on the partial
 * DTOSerializer. Every Read method walks field headers until the reader reports the end of the
 * current message, creates the target object the first time any field (or the end) is reached, and
 * routes unknown field numbers into the object's extension data. Every Write method first rejects
 * subclasses, then emits only non-default scalars, non-null byte arrays and non-empty strings,
 * then appends stored extension data. Nested messages and repeated fields recurse into the
 * matching Read or Write overload, bracketed by sub-item tokens that handle the length prefix.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

public sealed partial class DTOSerializer : TypeModel {
    /// <summary>
    /// Decodes a GmActivityData from the reader, either filling the passed-in obj or creating one
    /// lazily, and never returns null. Fields 1 to 19 map to fixed members, with 14 and 15 as
    /// repeated nested messages. Any other number is kept as extension data. Because fields are
    /// handled in stream order, a field that appears twice ends with its last value for scalars and
    /// strings.
    /// </summary>
    private static ProtoCmd.GmActivityData Read(ProtoCmd.GmActivityData obj, ProtoReader reader) {
        int num;
        // ReadFieldHeader returns zero or less at the end of the stream or of the enclosing
        // sub-item, so this loop consumes exactly one message body.
        while((num = reader.ReadFieldHeader()) > 0) {
            if(num == 1) {
                // This lazy-create block repeats in every branch so that obj is non-null before
                // any member is assigned. NoteObject registers the new instance with the reader's
                // object tracking before any field is filled.
                if(obj == null) {
                    ProtoCmd.GmActivityData created = new ProtoCmd.GmActivityData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Field 1 is a varint. The same unsigned 32-bit read is used for every numeric
                // member of this type.
                obj.id = reader.ReadUInt32();
            } else if(num == 2) {
                if(obj == null) {
                    ProtoCmd.GmActivityData created = new ProtoCmd.GmActivityData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.type = reader.ReadUInt32();
            } else if(num == 3) {
                if(obj == null) {
                    ProtoCmd.GmActivityData created = new ProtoCmd.GmActivityData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.showtime = reader.ReadUInt32();
            } else if(num == 4) {
                if(obj == null) {
                    ProtoCmd.GmActivityData created = new ProtoCmd.GmActivityData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.begtime = reader.ReadUInt32();
            } else if(num == 5) {
                if(obj == null) {
                    ProtoCmd.GmActivityData created = new ProtoCmd.GmActivityData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.endtime = reader.ReadUInt32();
            } else if(num == 6) {
                if(obj == null) {
                    ProtoCmd.GmActivityData created = new ProtoCmd.GmActivityData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.distime = reader.ReadUInt32();
            } else if(num == 7) {
                if(obj == null) {
                    ProtoCmd.GmActivityData created = new ProtoCmd.GmActivityData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string text;
                // A null string leaves the current title untouched, so a caller-supplied obj keeps
                // its previous value in that case.
                if((text = reader.ReadString()) != null) {
                    obj.title = text;
                }
            } else if(num == 8) {
                if(obj == null) {
                    ProtoCmd.GmActivityData created = new ProtoCmd.GmActivityData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string text;
                if((text = reader.ReadString()) != null) {
                    obj.desc = text;
                }
            } else if(num == 9) {
                if(obj == null) {
                    ProtoCmd.GmActivityData created = new ProtoCmd.GmActivityData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.reset = reader.ReadUInt32();
            } else if(num == 10) {
                if(obj == null) {
                    ProtoCmd.GmActivityData created = new ProtoCmd.GmActivityData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.partitype = reader.ReadUInt32();
            } else if(num == 11) {
                if(obj == null) {
                    ProtoCmd.GmActivityData created = new ProtoCmd.GmActivityData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.partivalue = reader.ReadUInt32();
            } else if(num == 12) {
                if(obj == null) {
                    ProtoCmd.GmActivityData created = new ProtoCmd.GmActivityData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.pagetype = reader.ReadUInt32();
            } else if(num == 13) {
                if(obj == null) {
                    ProtoCmd.GmActivityData created = new ProtoCmd.GmActivityData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string text;
                if((text = reader.ReadString()) != null) {
                    obj.pagetitle = text;
                }
            } else if(num == 14) {
                if(obj == null) {
                    ProtoCmd.GmActivityData created = new ProtoCmd.GmActivityData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                List<ProtoCmd.GmActivityFinCond> list;
                // An existing cond list is reused, so items already in it come before the newly
                // read ones.
                if((list = obj.cond) == null) {
                    list = new List<ProtoCmd.GmActivityFinCond>();
                }
                // The current field number is captured so that TryReadFieldHeader consumes the
                // next header only when it repeats field 14. Any other header is left for the
                // outer loop to dispatch.
                int fieldNumber = reader.FieldNumber;
                do {
                    // Each condition is a length-delimited sub-message. StartSubItem limits the
                    // nested Read to that length, and EndSubItem checks that the nested reader
                    // consumed it exactly.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Passing null makes the nested Read create a fresh GmActivityFinCond for
                    // every element instead of merging into a shared one.
                    ProtoCmd.GmActivityFinCond item = Read((ProtoCmd.GmActivityFinCond)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                }while(reader.TryReadFieldHeader(fieldNumber));
            } else if(num == 15) {
                if(obj == null) {
                    ProtoCmd.GmActivityData created = new ProtoCmd.GmActivityData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                List<ProtoCmd.GmLevelTimesData> list;
                if((list = obj.level) == null) {
                    list = new List<ProtoCmd.GmLevelTimesData>();
                }
                // Same repeated-message pattern as field 14. Consecutive field-15 entries are
                // gathered in one pass of the do-while, each decoded into a new GmLevelTimesData.
                int fieldNumber = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    ProtoCmd.GmLevelTimesData item = Read((ProtoCmd.GmLevelTimesData)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                }while(reader.TryReadFieldHeader(fieldNumber));
            } else if(num == 16) {
                if(obj == null) {
                    ProtoCmd.GmActivityData created = new ProtoCmd.GmActivityData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string text;
                if((text = reader.ReadString()) != null) {
                    obj.title2 = text;
                }
            } else if(num == 17) {
                if(obj == null) {
                    ProtoCmd.GmActivityData created = new ProtoCmd.GmActivityData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string text;
                if((text = reader.ReadString()) != null) {
                    obj.desc2 = text;
                }
            } else if(num == 18) {
                if(obj == null) {
                    ProtoCmd.GmActivityData created = new ProtoCmd.GmActivityData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string text;
                if((text = reader.ReadString()) != null) {
                    obj.pagetitle2 = text;
                }
            } else if(num == 19) {
                if(obj == null) {
                    ProtoCmd.GmActivityData created = new ProtoCmd.GmActivityData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Field 19 is the last known number. Anything higher, or any gap such as field 20,
                // falls through to the extension branch below.
                obj.monthreset = reader.ReadUInt32();
            } else {
                if(obj == null) {
                    ProtoCmd.GmActivityData created = new ProtoCmd.GmActivityData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Unknown fields are preserved on obj rather than skipped, so they are not lost
                // when this object is later handled by code that re-emits its extension data.
                reader.AppendExtensionData(obj);
            }
        }
        // An empty message, with no field headers at all, still produces a new registered
        // instance, which keeps the non-null return guarantee.
        if(obj == null) {
            ProtoCmd.GmActivityData created = new ProtoCmd.GmActivityData();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Encodes a GmRewardData as fields 1 to 4 followed by its extension data. obj must be
    /// non-null, since GetType is called on it first.
    /// </summary>
    private static void Write(ProtoCmd.GmRewardData obj, ProtoWriter writer) {
        // Only the exact type is accepted. A subclass would carry members this method cannot
        // encode, so ThrowUnexpectedSubtype raises instead of writing a partial message.
        if(obj.GetType() != typeof(ProtoCmd.GmRewardData)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.GmRewardData), obj.GetType());
        }
        uint id = obj.id;
        // A zero id is omitted entirely. The reader then never assigns id, so the decoded object
        // keeps whatever value it starts with.
        if(id != 0u) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        }
        string account = obj.account;
        // Both null and empty account strings are skipped, so an empty string does not survive a
        // round trip as an explicit field.
        if(account != null && account != "") {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(account, writer);
        }
        List<uint> srvid = obj.srvid;
        // srvid is written unpacked, with one header per element. For example, a list of [5, 7]
        // emits field 3 twice as separate varints. A null or empty list emits nothing.
        if(srvid != null) {
            List<uint>.Enumerator enumerator = srvid.GetEnumerator();
            try {
                while(enumerator.MoveNext()) {
                    uint value = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(value, writer);
                }
            }
            finally {
                // Disposing the enumerator in finally mirrors a foreach loop over the list and
                // runs even if a write throws.
                enumerator.Dispose();
            }
        }
        List<ProtoCmd.ActivityRewardData> reward = obj.reward;
        if(reward != null) {
            List<ProtoCmd.ActivityRewardData>.Enumerator enumerator = reward.GetEnumerator();
            try {
                while(enumerator.MoveNext()) {
                    ProtoCmd.ActivityRewardData item = enumerator.Current;
                    // Each reward is a length-delimited sub-message under field 4. StartSubItem
                    // reserves the length prefix that EndSubItem fills in after the nested Write
                    // returns.
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    // This resolves to the ActivityRewardData overload of Write. It applies its
                    // own exact-type check to each element, so a null element fails there.
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally {
                enumerator.Dispose();
            }
        }
        // Extension data goes after all known fields, so previously unknown field numbers are
        // re-emitted at the end of the message.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes a GmRewardData using the same lazy-create, field-dispatch and extension-data pattern
    /// as the other Read methods. It returns a non-null object even for an empty message.
    /// </summary>
    private static ProtoCmd.GmRewardData Read(ProtoCmd.GmRewardData obj, ProtoReader reader) {
        int num;
        while((num = reader.ReadFieldHeader()) > 0) {
            if(num == 1) {
                if(obj == null) {
                    ProtoCmd.GmRewardData created = new ProtoCmd.GmRewardData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.id = reader.ReadUInt32();
            } else if(num == 2) {
                if(obj == null) {
                    ProtoCmd.GmRewardData created = new ProtoCmd.GmRewardData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string text;
                if((text = reader.ReadString()) != null) {
                    obj.account = text;
                }
            } else if(num == 3) {
                if(obj == null) {
                    ProtoCmd.GmRewardData created = new ProtoCmd.GmRewardData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                List<uint> list;
                // An existing srvid list is reused, so newly read ids are added after any already
                // present.
                if((list = obj.srvid) == null) {
                    list = new List<uint>();
                }
                // Field 3 is accepted in either encoding. A String wire type means a packed block
                // of varints, and any other wire type means one element per header.
                if(reader.WireType != WireType.String) {
                    // Unpacked form: ids are collected while the following headers keep repeating
                    // field 3. For example, two headers with values 5 and 7 add 5 then 7.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        list.Add(reader.ReadUInt32());
                    }while(reader.TryReadFieldHeader(fieldNumber));
                }
                else {
                    // Packed form: one length-delimited block whose varints are read until
                    // HasSubValue reports the block is exhausted. For example, a two-byte payload
                    // of 05 07 adds 5 and 7.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    while(ProtoReader.HasSubValue(WireType.Variant, reader)) {
                        list.Add(reader.ReadUInt32());
                    }
                    ProtoReader.EndSubItem(token, reader);
                }
            } else if(num == 4) {
                if(obj == null) {
                    ProtoCmd.GmRewardData created = new ProtoCmd.GmRewardData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                List<ProtoCmd.ActivityRewardData> list;
                if((list = obj.reward) == null) {
                    list = new List<ProtoCmd.ActivityRewardData>();
                }
                // Consecutive field-4 entries are read in one pass. Each entry is a sub-message
                // decoded into a new ActivityRewardData.
                int fieldNumber = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    ProtoCmd.ActivityRewardData item = Read((ProtoCmd.ActivityRewardData)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                }while(reader.TryReadFieldHeader(fieldNumber));
            } else {
                if(obj == null) {
                    ProtoCmd.GmRewardData created = new ProtoCmd.GmRewardData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Fields other than 1 to 4 are stored as extension data on obj, which the
                // GmRewardData Write appends back at the end.
                reader.AppendExtensionData(obj);
            }
        }
        if(obj == null) {
            ProtoCmd.GmRewardData created = new ProtoCmd.GmRewardData();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Encodes a GmPVAIRankPlayer as eight fields. Seven are varint counters written only when
    /// non-zero, and recordtime is a byte array under field 7.
    /// </summary>
    private static void Write(ProtoCmd.GmPVAIRankPlayer obj, ProtoWriter writer) {
        if(obj.GetType() != typeof(ProtoCmd.GmPVAIRankPlayer)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.GmPVAIRankPlayer), obj.GetType());
        }
        uint charid = obj.charid;
        if(charid != 0u) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(charid, writer);
        }
        uint accid = obj.accid;
        if(accid != 0u) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(accid, writer);
        }
        uint career = obj.career;
        if(career != 0u) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(career, writer);
        }
        uint lev = obj.lev;
        if(lev != 0u) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(lev, writer);
        }
        uint vip = obj.vip;
        if(vip != 0u) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(vip, writer);
        }
        uint fight = obj.fight;
        if(fight != 0u) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(fight, writer);
        }
        byte[] recordtime = obj.recordtime;
        // recordtime is tested only for null, so a zero-length array is still written as field 7
        // with length 0. This differs from the empty-string rule used for strings.
        if(recordtime != null) {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteBytes(recordtime, writer);
        }
        uint rank = obj.rank;
        if(rank != 0u) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            // rank is field 8 and follows the byte field, so the field order on the wire is not
            // grouped by type.
            ProtoWriter.WriteUInt32(rank, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes a GmPVAIRankPlayer. Scalar fields overwrite any earlier value, while the byte field
    /// accumulates across repeated occurrences.
    /// </summary>
    private static ProtoCmd.GmPVAIRankPlayer Read(ProtoCmd.GmPVAIRankPlayer obj, ProtoReader reader) {
        int num;
        while((num = reader.ReadFieldHeader()) > 0) {
            if(num == 1) {
                if(obj == null) {
                    ProtoCmd.GmPVAIRankPlayer created = new ProtoCmd.GmPVAIRankPlayer();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.charid = reader.ReadUInt32();
            } else if(num == 2) {
                if(obj == null) {
                    ProtoCmd.GmPVAIRankPlayer created = new ProtoCmd.GmPVAIRankPlayer();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.accid = reader.ReadUInt32();
            } else if(num == 3) {
                if(obj == null) {
                    ProtoCmd.GmPVAIRankPlayer created = new ProtoCmd.GmPVAIRankPlayer();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.career = reader.ReadUInt32();
            } else if(num == 4) {
                if(obj == null) {
                    ProtoCmd.GmPVAIRankPlayer created = new ProtoCmd.GmPVAIRankPlayer();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.lev = reader.ReadUInt32();
            } else if(num == 5) {
                if(obj == null) {
                    ProtoCmd.GmPVAIRankPlayer created = new ProtoCmd.GmPVAIRankPlayer();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.vip = reader.ReadUInt32();
            } else if(num == 6) {
                if(obj == null) {
                    ProtoCmd.GmPVAIRankPlayer created = new ProtoCmd.GmPVAIRankPlayer();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.fight = reader.ReadUInt32();
            } else if(num == 7) {
                if(obj == null) {
                    ProtoCmd.GmPVAIRankPlayer created = new ProtoCmd.GmPVAIRankPlayer();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                byte[] bytes;
                // AppendBytes concatenates the incoming bytes onto the existing array, so a second
                // field-7 entry extends recordtime instead of replacing it. For example, {1, 2}
                // followed by {3} gives {1, 2, 3}. When recordtime starts as null, the result is
                // just the incoming bytes.
                if((bytes = ProtoReader.AppendBytes(obj.recordtime, reader)) != null) {
                    obj.recordtime = bytes;
                }
            } else if(num == 8) {
                if(obj == null) {
                    ProtoCmd.GmPVAIRankPlayer created = new ProtoCmd.GmPVAIRankPlayer();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.rank = reader.ReadUInt32();
            } else {
                if(obj == null) {
                    ProtoCmd.GmPVAIRankPlayer created = new ProtoCmd.GmPVAIRankPlayer();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Fields outside 1 to 8 are kept as extension data, and Write re-emits them after
                // rank.
                reader.AppendExtensionData(obj);
            }
        }
        if(obj == null) {
            ProtoCmd.GmPVAIRankPlayer created = new ProtoCmd.GmPVAIRankPlayer();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Encodes a GmFightRankPlayer, which uses the same layout as GmPVAIRankPlayer for fields 1 to
    /// 8 plus a rolename byte array as field 9.
    /// </summary>
    private static void Write(ProtoCmd.GmFightRankPlayer obj, ProtoWriter writer) {
        if(obj.GetType() != typeof(ProtoCmd.GmFightRankPlayer)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.GmFightRankPlayer), obj.GetType());
        }
        uint charid = obj.charid;
        if(charid != 0u) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(charid, writer);
        }
        uint accid = obj.accid;
        if(accid != 0u) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(accid, writer);
        }
        uint career = obj.career;
        if(career != 0u) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(career, writer);
        }
        uint lev = obj.lev;
        if(lev != 0u) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(lev, writer);
        }
        uint vip = obj.vip;
        if(vip != 0u) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(vip, writer);
        }
        uint fight = obj.fight;
        if(fight != 0u) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(fight, writer);
        }
        byte[] recordtime = obj.recordtime;
        if(recordtime != null) {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteBytes(recordtime, writer);
        }
        uint rank = obj.rank;
        if(rank != 0u) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(rank, writer);
        }
        byte[] rolename = obj.rolename;
        // rolename, like recordtime, is skipped only when null. An empty array is written as a
        // zero-length field 9.
        if(rolename != null) {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            ProtoWriter.WriteBytes(rolename, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes a GmFightRankPlayer with the same rules as the GmPVAIRankPlayer Read, plus field 9.
    /// </summary>
    private static ProtoCmd.GmFightRankPlayer Read(ProtoCmd.GmFightRankPlayer obj, ProtoReader reader) {
        int num;
        while((num = reader.ReadFieldHeader()) > 0) {
            if(num == 1) {
                if(obj == null) {
                    ProtoCmd.GmFightRankPlayer created = new ProtoCmd.GmFightRankPlayer();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.charid = reader.ReadUInt32();
            } else if(num == 2) {
                if(obj == null) {
                    ProtoCmd.GmFightRankPlayer created = new ProtoCmd.GmFightRankPlayer();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.accid = reader.ReadUInt32();
            } else if(num == 3) {
                if(obj == null) {
                    ProtoCmd.GmFightRankPlayer created = new ProtoCmd.GmFightRankPlayer();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.career = reader.ReadUInt32();
            } else if(num == 4) {
                if(obj == null) {
                    ProtoCmd.GmFightRankPlayer created = new ProtoCmd.GmFightRankPlayer();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.lev = reader.ReadUInt32();
            } else if(num == 5) {
                if(obj == null) {
                    ProtoCmd.GmFightRankPlayer created = new ProtoCmd.GmFightRankPlayer();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.vip = reader.ReadUInt32();
            } else if(num == 6) {
                if(obj == null) {
                    ProtoCmd.GmFightRankPlayer created = new ProtoCmd.GmFightRankPlayer();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.fight = reader.ReadUInt32();
            } else if(num == 7) {
                if(obj == null) {
                    ProtoCmd.GmFightRankPlayer created = new ProtoCmd.GmFightRankPlayer();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                byte[] bytes;
                if((bytes = ProtoReader.AppendBytes(obj.recordtime, reader)) != null) {
                    obj.recordtime = bytes;
                }
            } else if(num == 8) {
                if(obj == null) {
                    ProtoCmd.GmFightRankPlayer created = new ProtoCmd.GmFightRankPlayer();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.rank = reader.ReadUInt32();
            } else if(num == 9) {
                if(obj == null) {
                    ProtoCmd.GmFightRankPlayer created = new ProtoCmd.GmFightRankPlayer();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                byte[] bytes;
                // Repeated field-9 entries are concatenated onto rolename through AppendBytes, in
                // the same way as recordtime.
                if((bytes = ProtoReader.AppendBytes(obj.rolename, reader)) != null) {
                    obj.rolename = bytes;
                }
            } else {
                if(obj == null) {
                    ProtoCmd.GmFightRankPlayer created = new ProtoCmd.GmFightRankPlayer();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Unknown numbers, meaning anything other than 1 to 9, go to extension data so the
                // Write above can append them again.
                reader.AppendExtensionData(obj);
            }
        }
        if(obj == null) {
            ProtoCmd.GmFightRankPlayer created = new ProtoCmd.GmFightRankPlayer();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Encodes a GmPlayerCostInfo with mixed integer widths. It writes 32-bit ids and times,
    /// unsigned 64-bit before and after counts, a signed 64-bit change, and two byte arrays.
    /// </summary>
    private static void Write(ProtoCmd.GmPlayerCostInfo obj, ProtoWriter writer) {
        if(obj.GetType() != typeof(ProtoCmd.GmPlayerCostInfo)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.GmPlayerCostInfo), obj.GetType());
        }
        uint charid = obj.charid;
        if(charid != 0u) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(charid, writer);
        }
        uint level = obj.level;
        if(level != 0u) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(level, writer);
        }
        uint actionid = obj.actionid;
        if(actionid != 0u) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(actionid, writer);
        }
        byte[] action = obj.action;
        if(action != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteBytes(action, writer);
        }
        ulong beforeCount = obj.before_count;
        // before_count uses an unsigned 64-bit varint, so values beyond the 32-bit range are kept.
        // It is omitted when zero.
        if(beforeCount != 0uL) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(beforeCount, writer);
        }
        long changeCount = obj.change_count;
        // change_count is a signed 64-bit varint without zigzag encoding. A negative change such
        // as -1 is written as its two's-complement bits and takes ten bytes on the wire.
        if(changeCount != 0L) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt64(changeCount, writer);
        }
        ulong afterCount = obj.after_count;
        if(afterCount != 0uL) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(afterCount, writer);
        }
        // In this message recordtime is a 32-bit integer under field 8, not the byte array used
        // under field 7 in the rank-player messages.
        uint recordtime = obj.recordtime;
        if(recordtime != 0u) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(recordtime, writer);
        }
        uint pid = obj.pid;
        if(pid != 0u) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(pid, writer);
        }
        uint itemid = obj.itemid;
        if(itemid != 0u) {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(itemid, writer);
        }
        byte[] itemname = obj.itemname;
        // itemname is written whenever it is non-null, including as a zero-length field 11 for an
        // empty array.
        if(itemname != null) {
            ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
            ProtoWriter.WriteBytes(itemname, writer);
        }
        // Extension data is appended last, after field 11, matching the order used by the other
        // Write methods.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
