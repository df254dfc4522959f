/*
 * Reads a ClearPointSkillClientCmd from a protobuf stream field by field, creating the instance
 * only when the first field arrives (or at the end) and registering it with the reader before any
 * value is stored.
 */
using System;
using ProtoBuf;

public sealed partial class DTOSerializer : ProtoBuf.Meta.TypeModel
{
	private static ProtoCmd.ClearPointSkillClientCmd Read(ProtoCmd.ClearPointSkillClientCmd instance, ProtoBuf.ProtoReader source)
	{
		ProtoCmd.ErrorCode ret = default(ProtoCmd.ErrorCode);
		int fieldNumber;
		// A header of zero or less marks the end of the message and ends the loop.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			int num;
			if (fieldNumber == 1)
			{
				if (instance == null)
				{
					ProtoCmd.ClearPointSkillClientCmd obj = new ProtoCmd.ClearPointSkillClientCmd();
					ProtoReader.NoteObject(obj, source);
					instance = obj;
				}
				instance.money_type = source.ReadInt32();
				continue;
			}
			if (fieldNumber == 2)
			{
				if (instance == null)
				{
					ProtoCmd.ClearPointSkillClientCmd created = new ProtoCmd.ClearPointSkillClientCmd();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				num = source.ReadInt32();
				// Field 2 stores only values that ErrorCode defines, so an unknown number makes
				// the reader throw rather than being kept.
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
				ProtoCmd.ClearPointSkillClientCmd created = new ProtoCmd.ClearPointSkillClientCmd();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			// Fields other than 1 and 2 are kept as extension data on the instance.
			source.AppendExtensionData(instance);
		}
		// A message with no fields still returns a new, non-null instance.
		if (instance == null)
		{
			ProtoCmd.ClearPointSkillClientCmd created = new ProtoCmd.ClearPointSkillClientCmd();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
}
