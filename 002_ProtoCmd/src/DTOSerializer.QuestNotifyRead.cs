/*
 * Builds a QuestNotifyQuestClientCmd from a protobuf stream one field at a time, creating the
 * object on first need and registering it with the reader through NoteObject.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class DTOSerializer : TypeModel {
	private static ProtoCmd.QuestNotifyQuestClientCmd Read(ProtoCmd.QuestNotifyQuestClientCmd value, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		// The loop reads field headers until ReadFieldHeader returns zero or less, which marks the
		// end of the message.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				// Unknown field numbers are not dropped but appended to the object's extension
				// data.
				default:
				    { if(value == null)
						{
							object __newref = ( value = new ProtoCmd.QuestNotifyQuestClientCmd() );
							ProtoBuf.ProtoReader.NoteObject(__newref, source);
						}
		source.AppendExtensionData(value);
				}
				    break;
				case 1:
					{
						if ((object)value == null)
						{
							object __newref = ( value = new ProtoCmd.QuestNotifyQuestClientCmd() );
							ProtoBuf.ProtoReader.NoteObject(__newref, source);
						}
						value.quest_id = source.ReadUInt32();
					}
					continue;
				case 2:
					{
						if ((object)value == null)
						{
							object __newref = ( value = new ProtoCmd.QuestNotifyQuestClientCmd() );
							ProtoBuf.ProtoReader.NoteObject(__newref, source);
						}
						int val = source.ReadInt32();
						// An integer that ErrorCode does not declare makes the reader throw
						// instead of being stored in ret.
						if (!Enum.IsDefined(typeof(ProtoCmd.ErrorCode), val))
						{
							source.ThrowEnumException(typeof(ProtoCmd.ErrorCode), val);
						}
						value.ret = (ProtoCmd.ErrorCode)val;
					}
					continue;
			}
		}
		// An empty message still yields a new object, with quest_id 0 and ret at its default
		// value.
		if(value == null)
		{
			object __newref = ( value = new ProtoCmd.QuestNotifyQuestClientCmd() );
			ProtoBuf.ProtoReader.NoteObject(__newref, source);
		}
		return value;
	}

}
