/*
 * Serializes and deserializes two quest request messages, accept and finish, each holding one
 * unsigned quest id written as protobuf field 1 with varint wire type. Each Write rejects
 * subclasses, omits a zero id, then re-emits any unknown fields kept from an earlier read. Each
 * Read loops over field headers, creates the object only when it is first needed, and registers it
 * with the reader. The two Write/Read pairs are identical apart from the message type.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DTOSerializer : global::ProtoBuf.Meta.TypeModel
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static void Write(ProtoCmd.RequestAcceptQuestQuestClientCmd Cast, global::ProtoBuf.ProtoWriter dest)
    {
        // The check is on the exact type, so a derived instance throws instead of being written as
        // only its base fields.
        if (Cast.GetType() != typeof(ProtoCmd.RequestAcceptQuestQuestClientCmd)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RequestAcceptQuestQuestClientCmd), Cast.GetType());
        global::System.UInt32 questId = ((ProtoCmd.RequestAcceptQuestQuestClientCmd)(object)Cast).quest_id;
        // Zero is skipped as the default value; a reader then finds no field 1 and leaves quest_id
        // at 0, so a round trip still gives 0.
        if (questId != (global::System.UInt32)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(questId, dest);
        }
        // Writes back the unknown fields that Read's default branch stored, so a message that
        // passes through keeps fields this code does not define.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoCmd.RequestAcceptQuestQuestClientCmd)(object)Cast), dest);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static ProtoCmd.RequestAcceptQuestQuestClientCmd Read(ProtoCmd.RequestAcceptQuestQuestClientCmd Cast, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // The loop ends when ReadFieldHeader returns 0 or less, which marks the end of the
        // message.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    // Cast is null when no existing instance was passed in; NoteObject registers
                    // the new instance with the reader.
                    if (Cast == null) { Cast = new ProtoCmd.RequestAcceptQuestQuestClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(Cast, source); }
                    Cast.quest_id = source.ReadUInt32();
                    break;
                default:
                    if (Cast == null) { Cast = new ProtoCmd.RequestAcceptQuestQuestClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(Cast, source); }
                    // Unrecognised field numbers are kept on the object rather than dropped, so
                    // Write can append them later.
                    source.AppendExtensionData(Cast);
                    break;
            }
        // An empty message, such as one whose id was 0, still yields a non-null instance with
        // quest_id 0.
        if (Cast == null) { Cast = new ProtoCmd.RequestAcceptQuestQuestClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(Cast, source); }
        return Cast;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static void Write(ProtoCmd.RequestFinishQuestQuestClientCmd Cast, global::ProtoBuf.ProtoWriter dest)
    {
        // Uses the same exact-type rule as the accept writer.
        if (Cast.GetType() != typeof(ProtoCmd.RequestFinishQuestQuestClientCmd)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RequestFinishQuestQuestClientCmd), Cast.GetType());
        global::System.UInt32 questId = ((ProtoCmd.RequestFinishQuestQuestClientCmd)(object)Cast).quest_id;
        if (questId != (global::System.UInt32)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(questId, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoCmd.RequestFinishQuestQuestClientCmd)(object)Cast), dest);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static ProtoCmd.RequestFinishQuestQuestClientCmd Read(ProtoCmd.RequestFinishQuestQuestClientCmd Cast, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // Works like the accept reader; if field 1 appears more than once, each read overwrites
        // the last, so the final value wins.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (Cast == null) { Cast = new ProtoCmd.RequestFinishQuestQuestClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(Cast, source); }
                    Cast.quest_id = source.ReadUInt32();
                    break;
                default:
                    if (Cast == null) { Cast = new ProtoCmd.RequestFinishQuestQuestClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(Cast, source); }
                    source.AppendExtensionData(Cast);
                    break;
            }
        // Empty input still returns a new instance rather than null.
        if (Cast == null) { Cast = new ProtoCmd.RequestFinishQuestQuestClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(Cast, source); }
        return Cast;
    }

}
