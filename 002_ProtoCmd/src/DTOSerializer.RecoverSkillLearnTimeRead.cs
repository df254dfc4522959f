/*
 * Reads a RecoverSkillLearnTimeClientCmd from a protobuf stream field by field, storing field 1 as
 * an ErrorCode and keeping every other field as extension data.
 */
using System;

public sealed partial class DTOSerializer : ProtoBuf.Meta.TypeModel
{
	private static ProtoCmd.RecoverSkillLearnTimeClientCmd Read(ProtoCmd.RecoverSkillLearnTimeClientCmd instance, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				ProtoCmd.RecoverSkillLearnTimeClientCmd created = new ProtoCmd.RecoverSkillLearnTimeClientCmd();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			if (field == 1)
			{
				int value = reader.ReadInt32();
				// An integer with no matching ErrorCode member throws instead of being stored.
				if (!Enum.IsDefined(typeof(ProtoCmd.ErrorCode), value))
				{
					reader.ThrowEnumException(typeof(ProtoCmd.ErrorCode), value);
				}
				instance.ret = (ProtoCmd.ErrorCode)value;
			}
			else
			{
				reader.AppendExtensionData(instance);
			}
		}
		// An empty message still yields a fresh instance, so the result is never null.
		if (instance == null)
		{
			ProtoCmd.RecoverSkillLearnTimeClientCmd created = new ProtoCmd.RecoverSkillLearnTimeClientCmd();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			instance = created;
		}
		return instance;
	}
}
