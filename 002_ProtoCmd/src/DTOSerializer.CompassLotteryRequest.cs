/*
 * Serializes and deserializes the lottery request command with protobuf-net. Write emits the
 * is_full value as field 1 only when it is nonzero, then appends stored extension data. Read loops
 * over field headers, creates the object when needed, stores field 1 and keeps any other field as
 * extension data.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DTOSerializer : global::ProtoBuf.Meta.TypeModel {
	static void Write(global::ProtoCmd.ReqCompassLotteryClientCmd value, ProtoWriter writer) {
		// Subclasses are rejected because only this exact type's field layout is written.
		if (value.GetType() != typeof(global::ProtoCmd.ReqCompassLotteryClientCmd)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqCompassLotteryClientCmd), value.GetType());
		uint isFull = value.is_full;
		// Zero is the proto default, so it is omitted from the output.
		if (isFull != 0U) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(isFull, writer);
		} else {}
		ProtoWriter.AppendExtensionData(value, writer);
	}
	static global::ProtoCmd.ReqCompassLotteryClientCmd Read(global::ProtoCmd.ReqCompassLotteryClientCmd value, ProtoReader reader) {
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the message, which ends the loop.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
			case 1:
				// When no instance was passed in, one is created on the first field and registered
				// with the reader through NoteObject.
				if(value == null) {
					global::ProtoCmd.ReqCompassLotteryClientCmd tmp = new global::ProtoCmd.ReqCompassLotteryClientCmd();ProtoReader.NoteObject(tmp, reader);
					value = tmp;
				}
				uint isFull = reader.ReadUInt32();
				value.is_full = isFull;
				break;
			default:
				if(value == null) {
					global::ProtoCmd.ReqCompassLotteryClientCmd tmp = new global::ProtoCmd.ReqCompassLotteryClientCmd();ProtoReader.NoteObject(tmp, reader);
					value = tmp;
				}
				
				// Unknown fields are kept as extension data, so Write's AppendExtensionData can
				// emit them again.
				reader.AppendExtensionData(value);
				break;
		}
		// An empty message still returns a new instance rather than null.
		if(value == null) {
			global::ProtoCmd.ReqCompassLotteryClientCmd tmp = new global::ProtoCmd.ReqCompassLotteryClientCmd();ProtoReader.NoteObject(tmp, reader);
			value = tmp;
		}
		
		return value;
	}
}
