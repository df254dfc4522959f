using System;
using ProtoBuf;

public sealed partial class DTOSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Merges fields from the stream into instance, creating one lazily only when needed; an empty
	/// stream still yields a new object, never null.
	/// </summary>
	private static ProtoCmd.ClearPointSkillClientCmd Read(ProtoCmd.ClearPointSkillClientCmd instance, ProtoBuf.ProtoReader source)
	{
		ProtoCmd.ErrorCode ret = default(ProtoCmd.ErrorCode);
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			int num;
			if (fieldNumber == 1)
			{
				if (instance == null)
				{
					ProtoCmd.ClearPointSkillClientCmd obj = new ProtoCmd.ClearPointSkillClientCmd();
					// Registers the new object with the reader so references to it resolve.
					ProtoReader.NoteObject(obj, source);
					instance = obj;
				}
				instance.money_type = ((int)source.ReadInt32());
				continue;
			}
			if (fieldNumber == 2)
			{
				if (instance == null)
				{
					ProtoCmd.ClearPointSkillClientCmd obj2 = new ProtoCmd.ClearPointSkillClientCmd();
					ProtoReader.NoteObject(obj2, source);
					instance = obj2;
				}
				num = source.ReadInt32();
				// Unknown result codes throw instead of being stored. ret carries across repeated
				// field-2 entries, so the last valid one wins.
				if (Enum.IsDefined(typeof(ProtoCmd.ErrorCode), num))
				{
					ret = (ProtoCmd.ErrorCode)num;
				}
				else
				{
					source.ThrowEnumException(typeof(ProtoCmd.ErrorCode), num);
				}
				instance.ret = ret;
				continue;
			}
			if (instance == null)
			{
				ProtoCmd.ClearPointSkillClientCmd obj9 = new ProtoCmd.ClearPointSkillClientCmd();
				ProtoReader.NoteObject(obj9, source);
				instance = obj9;
			}
			// Unrecognised fields are kept so they survive a rewrite.
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			ProtoCmd.ClearPointSkillClientCmd obj29 = new ProtoCmd.ClearPointSkillClientCmd();
			ProtoReader.NoteObject(obj29, source);
			instance = obj29;
		}
		return instance;
	}
}
