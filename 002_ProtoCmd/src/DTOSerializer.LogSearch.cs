public sealed partial class DTOSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Writes only the exact LogSearchDateCliendCmd type, since a subtype's extra members would be
	/// dropped; begin, end and charid go out as length-delimited fields 1, 2 and 3, and a null
	/// array writes nothing, so it reads back as null.
	/// </summary>
	private static void Write(ProtoCmd.LogSearchDateCliendCmd value, ProtoBuf.ProtoWriter writer)
	{
		if (value.GetType() != typeof(ProtoCmd.LogSearchDateCliendCmd))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.LogSearchDateCliendCmd), value.GetType());
		}
		byte[] begin = value.begin;
		if (begin != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteBytes(begin, writer);
		}
		byte[] end = value.end;
		if (end != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteBytes(end, writer);
		}
		byte[] charid = value.charid;
		if (charid != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteBytes(charid, writer);
		}
		// Unknown fields kept from an earlier read are written after the known ones, so a round
		// trip does not lose them.
		ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Merges into the given instance, or builds one if value is null; used with
	/// ReLogSearchDateClientCmd's pattern of passing null for a fresh object.
	/// </summary>
	private static ProtoCmd.LogSearchDateCliendCmd Read(ProtoCmd.LogSearchDateCliendCmd value, ProtoBuf.ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
		// ends the loop.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// The object is created on the first field, and NoteObject registers it with the
			// reader for reference tracking.
			if (value == null)
			{
				value = new ProtoCmd.LogSearchDateCliendCmd();
				ProtoBuf.ProtoReader.NoteObject(value, reader);
			}
			byte[] bytes;
			switch (field)
			{
				case 1:
					// The current array is passed in so the library can append new bytes to an
					// existing value instead of replacing it.
					bytes = ProtoBuf.ProtoReader.AppendBytes(value.begin, reader);
					if (bytes != null)
					{
						value.begin = bytes;
					}
					break;
				case 2:
					bytes = ProtoBuf.ProtoReader.AppendBytes(value.end, reader);
					if (bytes != null)
					{
						value.end = bytes;
					}
					break;
				case 3:
					bytes = ProtoBuf.ProtoReader.AppendBytes(value.charid, reader);
					if (bytes != null)
					{
						value.charid = bytes;
					}
					break;
				// Unrecognised field numbers are kept as extension data rather than skipped.
				default:
					reader.AppendExtensionData(value);
					break;
			}
		}
		// An empty message still yields a new instance, never null.
		if (value == null)
		{
			value = new ProtoCmd.LogSearchDateCliendCmd();
			ProtoBuf.ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	private static void Write(ProtoCmd.ReLogSearchDateClientCmd value, ProtoBuf.ProtoWriter writer)
	{
		if (value.GetType() != typeof(ProtoCmd.ReLogSearchDateClientCmd))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReLogSearchDateClientCmd), value.GetType());
		}
		System.Collections.Generic.List<ProtoCmd.LogData> mlist = value.mlist;
		if (mlist != null)
		{
			// Each LogData becomes its own field-1 entry, one header per item, so an empty list
			// writes no bytes at all.
			foreach (ProtoCmd.LogData item in mlist)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				// StartSubItem and EndSubItem must bracket the nested Write so the length prefix
				// is set for exactly that item's bytes.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	private static ProtoCmd.ReLogSearchDateClientCmd Read(ProtoCmd.ReLogSearchDateClientCmd value, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (value == null)
			{
				value = new ProtoCmd.ReLogSearchDateClientCmd();
				ProtoBuf.ProtoReader.NoteObject(value, reader);
			}
			if (field == 1)
			{
				System.Collections.Generic.List<ProtoCmd.LogData> list = value.mlist;
				if (list == null)
				{
					list = new System.Collections.Generic.List<ProtoCmd.LogData>();
				}
				// The field number is saved so that consecutive entries with the same number are
				// read in this one inner loop.
				int fieldNumber = reader.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					// Passing null makes the LogData reader build a new object for each entry.
					ProtoCmd.LogData item = Read((ProtoCmd.LogData)null, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					list.Add(item);
				} while (reader.TryReadFieldHeader(fieldNumber));
			}
			else
			{
				reader.AppendExtensionData(value);
			}
		}
		if (value == null)
		{
			value = new ProtoCmd.ReLogSearchDateClientCmd();
			ProtoBuf.ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	/// <summary>
	/// Same pattern with one field: filename as field 1, skipped when null.
	/// </summary>
	private static void Write(ProtoCmd.StartAnalyseFileClientCmd value, ProtoBuf.ProtoWriter writer)
	{
		if (value.GetType() != typeof(ProtoCmd.StartAnalyseFileClientCmd))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.StartAnalyseFileClientCmd), value.GetType());
		}
		byte[] filename = value.filename;
		if (filename != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteBytes(filename, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	private static ProtoCmd.StartAnalyseFileClientCmd Read(ProtoCmd.StartAnalyseFileClientCmd value, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (value == null)
			{
				value = new ProtoCmd.StartAnalyseFileClientCmd();
				ProtoBuf.ProtoReader.NoteObject(value, reader);
			}
			if (field == 1)
			{
				// As with begin, the existing filename array is handed to AppendBytes along with
				// the reader.
				byte[] bytes = ProtoBuf.ProtoReader.AppendBytes(value.filename, reader);
				if (bytes != null)
				{
					value.filename = bytes;
				}
			}
			else
			{
				reader.AppendExtensionData(value);
			}
		}
		if (value == null)
		{
			value = new ProtoCmd.StartAnalyseFileClientCmd();
			ProtoBuf.ProtoReader.NoteObject(value, reader);
		}
		return value;
	}
}
