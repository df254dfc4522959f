/*
 * Converts RemoveSkillClientCmd to and from protobuf-net's wire format through one numbered uint
 * field, skill_id. Unknown fields are kept as extension data. Read creates the object only when it
 * needs one.
 */
using ProtoBuf.Meta;
using ProtoCmd;

public sealed partial class DTOSerializer : TypeModel
{
	private static void Write(RemoveSkillClientCmd obj, global::ProtoBuf.ProtoWriter dest)
	{
		// Only this exact type is accepted, because only its field layout is written.
		if (obj.GetType() != typeof(RemoveSkillClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(RemoveSkillClientCmd), obj.GetType());
		uint skillId = obj.skill_id;
		// Zero is skipped, as protobuf defaults allow, and reads back as zero.
		if (skillId != default(uint))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(skillId, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static RemoveSkillClientCmd Read(RemoveSkillClientCmd obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the message, which ends the loop.
		while((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch(fieldNumber)
			{
				case 1:
					if(obj == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(obj = new RemoveSkillClientCmd(), source);
					}
					obj.skill_id = source.ReadUInt32();
					break;
				default:
					if(obj == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(obj = new RemoveSkillClientCmd(), source);
					}
					// Unknown field numbers are kept so that Write can send them out again.
					source.AppendExtensionData(obj);
					break;
			}
		}
		// An empty message still returns a new instance rather than null.
		if (obj == null)
		{
			global::ProtoBuf.ProtoReader.NoteObject(obj = new RemoveSkillClientCmd(), source);
		}
		return obj;
	}
}
