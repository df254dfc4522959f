/*
 * Serializes and deserializes three ProtoCmd message types with protobuf-net: RankPlayData,
 * ArenaReportData and ArenaGiveData. Each Read method loops over field headers and creates the
 * target instance only when it first needs one, registering it with the reader through NoteObject.
 * It routes unrecognised field numbers into the instance's extension data, and it returns a fresh
 * empty instance if the message has no fields. Each Write method first rejects subclasses, then
 * writes the known fields by number, then writes any stored extension data. Together, these steps
 * let unknown fields survive a read followed by a write.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoCmd;
using ProtoBuf.Serializers;

public sealed partial class DTOSerializer : TypeModel
{
    /// <summary>
    /// Fills value from the stream, merging into it when a caller passes an existing instance.
    /// Field numbers 1 to 8 map to charid, rank, name, level, fightforce, credits, mingjie and
    /// chengwei in that order.
    /// </summary>
    private static RankPlayData Read(RankPlayData value, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns zero or less at the end of the current message, which ends the
        // loop. Each reader call after it uses the wire type carried by that header.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // Every case repeats this lazy creation, so a non-null value passed in is
                    // updated in place rather than replaced. NoteObject registers a new instance
                    // with the reader before its fields are set.
                    if (value == null)
                    {
                        ProtoCmd.RankPlayData created = new ProtoCmd.RankPlayData();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    // If a field number repeats in the stream, plain assignment means the last
                    // occurrence wins.
                    value.charid = source.ReadInt32();
                    break;
                case 2:
                    if (value == null)
                    {
                        ProtoCmd.RankPlayData created = new ProtoCmd.RankPlayData();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    value.rank = source.ReadInt32();
                    break;
                case 3:
                    if (value == null)
                    {
                        ProtoCmd.RankPlayData created = new ProtoCmd.RankPlayData();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    string text = source.ReadString();
                    // A null result leaves any existing name untouched instead of clearing it.
                    if (text != null)
                    {
                        value.name = text;
                    }
                    break;
                case 4:
                    if (value == null)
                    {
                        ProtoCmd.RankPlayData created = new ProtoCmd.RankPlayData();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    value.level = source.ReadInt32();
                    break;
                case 5:
                    if (value == null)
                    {
                        ProtoCmd.RankPlayData created = new ProtoCmd.RankPlayData();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    value.fightforce = source.ReadInt32();
                    break;
                case 6:
                    if (value == null)
                    {
                        ProtoCmd.RankPlayData created = new ProtoCmd.RankPlayData();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    value.credits = source.ReadInt32();
                    break;
                case 7:
                    if (value == null)
                    {
                        ProtoCmd.RankPlayData created = new ProtoCmd.RankPlayData();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    value.mingjie = source.ReadInt32();
                    break;
                case 8:
                    if (value == null)
                    {
                        ProtoCmd.RankPlayData created = new ProtoCmd.RankPlayData();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    value.chengwei = source.ReadInt32();
                    break;
                // Unknown numbers, for example a field 9, are kept on the instance as extension
                // data rather than dropped. The Write methods emit this data again through
                // ProtoWriter.AppendExtensionData.
                default:
                    if (value == null)
                    {
                        ProtoCmd.RankPlayData created = new ProtoCmd.RankPlayData();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        // This runs when the stream held no fields and no instance was supplied, so this method
        // never returns null.
        if (value == null)
        {
            ProtoCmd.RankPlayData created = new ProtoCmd.RankPlayData();
            ProtoReader.NoteObject(created, source);
            value = created;
        }
        return value;
    }

    private static void Write(ArenaReportData value, ProtoWriter dest)
    {
        // The check compares exact types, so a derived instance throws here instead of being
        // written with only the base fields.
        if (value.GetType() != typeof(ProtoCmd.ArenaReportData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ArenaReportData), value.GetType());
        }
        bool isWin = value.IsWin;
        // False booleans are not written, and a reader then keeps the default. For example, IsWin
        // false with Attack true emits only field 2.
        if (isWin)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isWin, dest);
        }
        bool attack = value.Attack;
        if (attack)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(attack, dest);
        }
        string othername = value.othername;
        // Null and the empty string are both skipped, so neither produces a field 3 on the wire.
        if (othername != null && !(othername == ""))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(othername, dest);
        }
        int ranking = value.ranking;
        // Zero is omitted. A negative ranking written as an Int32 varint takes ten bytes, as in
        // standard protobuf encoding.
        if (ranking != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(ranking, dest);
        }
        // Extension data goes after all known fields, so unknown fields that were read earlier
        // come back out at the end of the message.
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Uses the same lazy-creation and extension-data pattern as the RankPlayData reader. Here
    /// fields 1 to 4 are IsWin, Attack, othername and ranking.
    /// </summary>
    private static ArenaReportData Read(ArenaReportData value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        ProtoCmd.ArenaReportData created = new ProtoCmd.ArenaReportData();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    // ReadBoolean decodes the varint written by WriteBoolean for fields 1 and 2.
                    value.IsWin = source.ReadBoolean();
                    break;
                case 2:
                    if (value == null)
                    {
                        ProtoCmd.ArenaReportData created = new ProtoCmd.ArenaReportData();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    value.Attack = source.ReadBoolean();
                    break;
                case 3:
                    if (value == null)
                    {
                        ProtoCmd.ArenaReportData created = new ProtoCmd.ArenaReportData();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    string othername = source.ReadString();
                    // As with RankPlayData.name, a null read leaves othername unchanged.
                    if (othername != null)
                    {
                        value.othername = othername;
                    }
                    break;
                case 4:
                    if (value == null)
                    {
                        ProtoCmd.ArenaReportData created = new ProtoCmd.ArenaReportData();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    value.ranking = source.ReadInt32();
                    break;
                default:
                    if (value == null)
                    {
                        ProtoCmd.ArenaReportData created = new ProtoCmd.ArenaReportData();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        // A message with no fields yields a new ArenaReportData with its default values.
        if (value == null)
        {
            ProtoCmd.ArenaReportData created = new ProtoCmd.ArenaReportData();
            ProtoReader.NoteObject(created, source);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Unlike the ArenaReportData writer, this one does not skip default values for either field.
    /// </summary>
    private static void Write(ArenaGiveData value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(ArenaGiveData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ArenaGiveData), value.GetType());
        }
        byte[] name = value.name;
        // Only null is skipped. An empty array is still written as a zero-length field 1, so a
        // reader sees the field as present.
        if (name != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteBytes(name, dest);
        }
        uint num = value.num;
        // Field 2 is written on every call, even when num is 0.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }

    private static ArenaGiveData Read(ArenaGiveData value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // Creation happens before AppendBytes because AppendBytes takes the current
                    // value.name as its starting buffer.
                    if (value == null)
                    {
                        ProtoCmd.ArenaGiveData created = new ProtoCmd.ArenaGiveData();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    // AppendBytes joins the incoming bytes onto the current name. Merging into an
                    // existing instance, or a second field 1 in the stream, therefore concatenates
                    // the bytes rather than replacing them.
                    byte[] array = ProtoReader.AppendBytes(value.name, source);
                    if (array != null)
                    {
                        value.name = array;
                    }
                    break;
                case 2:
                    if (value == null)
                    {
                        ProtoCmd.ArenaGiveData created = new ProtoCmd.ArenaGiveData();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    // ReadUInt32 matches the WriteUInt32 varint encoding used in the Write method
                    // above.
                    value.num = source.ReadUInt32();
                    break;
                // Any field other than 1 or 2 becomes extension data on the ArenaGiveData
                // instance.
                default:
                    if (value == null)
                    {
                        ProtoCmd.ArenaGiveData created = new ProtoCmd.ArenaGiveData();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        // With no fields read and no instance supplied, the result is a new ArenaGiveData whose
        // name and num keep their defaults.
        if (value == null)
        {
            ProtoCmd.ArenaGiveData created = new ProtoCmd.ArenaGiveData();
            ProtoReader.NoteObject(created, source);
            value = created;
        }
        return value;
    }
}
