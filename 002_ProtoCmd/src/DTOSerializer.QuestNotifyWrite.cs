/*
 * Serializes a ProtoCmd.QuestNotifyQuestClientCmd to protobuf, writing only fields that differ
 * from their defaults. Write checks the exact runtime type, writes quest_id as field 1 and ret as
 * field 2 (both varints), checks ret against the range table, then appends the value's extension
 * data.
 */
using ProtoBuf;

public sealed partial class DTOSerializer  : ProtoBuf.Meta.TypeModel {
	// Inclusive ranges of the ProtoCmd.ErrorCode values accepted on the wire.
	private static readonly int[,] QuestNotifyQuestClientCmdRetRanges = {
		{ 0, 38 }, { 40, 81 }, { 83, 91 }, { 100, 107 }, { 130, 135 }, { 150, 159 },
		{ 167, 170 }, { 172, 178 }, { 180, 180 }, { 185, 185 }, { 190, 206 }, { 211, 226 },
		{ 239, 267 }, { 280, 283 }, { 300, 305 }, { 340, 344 }, { 361, 369 }, { 420, 423 },
		{ 440, 476 }, { 500, 554 }, { 560, 568 }, { 600, 616 }, { 618, 627 }, { 630, 642 },
		{ 650, 659 }, { 670, 675 }, { 680, 681 }, { 690, 707 }, { 730, 747 }, { 760, 765 },
		{ 800, 816 }, { 820, 821 }, { 830, 830 }, { 835, 838 }, { 840, 847 }, { 860, 865 },
		{ 880, 883 }, { 900, 907 }, { 910, 920 }, { 922, 925 }, { 930, 932 }, { 940, 952 },
		{ 960, 966 }, { 980, 983 }, { 990, 991 }, { 1000, 1001 }, { 1011, 1014 }, { 1020, 1050 },
		{ 1101, 1105 }, { 1201, 1202 }, { 1205, 1205 }, { 1301, 1302 }, { 1321, 1321 }, { 1331, 1339 },
		{ 1341, 1344 }, { 1350, 1353 }, { 1360, 1367 }, { 1370, 1378 }, { 1380, 1394 }, { 1400, 1402 },
		{ 1410, 1411 }, { 1450, 1450 }, { 1471, 1471 }, { 1500, 1500 }, { 1551, 1551 }, { 1561, 1563 },
		{ 1570, 1589 }, { 7785, 7785 }, { 51003, 51003 }
	};

	/// <summary>
	/// Scans every row with inclusive bounds: 180 matches the single-value row {180, 180}, while 39
	/// falls between {0, 38} and {40, 81} and returns false.
	/// </summary>
	private static bool IsKnownQuestNotifyQuestClientCmdRet(int code)
	{
		for (int i = 0; i < QuestNotifyQuestClientCmdRetRanges.GetLength(0); i++)
		{
			if (code >= QuestNotifyQuestClientCmdRetRanges[i, 0] && code <= QuestNotifyQuestClientCmdRetRanges[i, 1])
			{
				return true;
			}
		}
		return false;
	}

	private static void Write(ProtoCmd.QuestNotifyQuestClientCmd value, ProtoBuf.ProtoWriter writer)
	{
		// Only the exact type is accepted; a derived instance throws before any field is written.
		if (value.GetType() != typeof(ProtoCmd.QuestNotifyQuestClientCmd)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.QuestNotifyQuestClientCmd), value.GetType());
		{
			uint num = value.quest_id;
			// A zero quest_id writes nothing, not even the field header.
			if (num != default(uint))
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(num, writer);
			}
		}
		{
			ProtoCmd.ErrorCode num = value.ret;
			if (num != default(ProtoCmd.ErrorCode))
			{
				// The header goes out before validation, so an unlisted code throws with field 2's
				// header already written.
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				if (IsKnownQuestNotifyQuestClientCmdRet((int)num))
				{
					ProtoBuf.ProtoWriter.WriteInt32((int)num, writer);
				}
				else
				{
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, num);
				}
			}
		}
		// Extension data is appended after both known fields.
		ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}
}
