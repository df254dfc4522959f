/*
 * Encodes and decodes protobuf messages for rank swaps, top-rank queries, a tower ranking list and
 * several requests that carry no fields, as part of a partial TypeModel. Each Write first rejects
 * subclasses with an exact type check. It then emits the known fields with their field numbers and
 * wire types, and finally appends any stored extension data so unknown fields survive a round
 * trip. Each Read loops over field headers until the reader returns 0, creates the target lazily
 * and registers it with NoteObject, and sends unrecognised fields to extension data. Nested
 * messages are wrapped in StartSubItem/EndSubItem token pairs, and every Read returns a non-null
 * instance even when the input has no fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using global::ProtoCmd;
using System.Runtime.CompilerServices;
public sealed partial class DTOSerializer : TypeModel
{
	/// <summary>
	/// Field 1 is a repeated nested message, and every other field number goes to extension data. A
	/// caller may pass an existing obj to merge into; otherwise an instance is created on the first
	/// field, or at the end if there were none.
	/// </summary>
	private static global::ProtoCmd.RsqPvAiFightLog Read(global::ProtoCmd.RsqPvAiFightLog obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// Unknown fields are handled first and skip to the next header, so only field 1
			// reaches the list-reading code below.
			if (field != 1)
			{
				if (obj == null)
				{
					var created = new global::ProtoCmd.RsqPvAiFightLog();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
				continue;
			}
			if (obj == null)
			{
				var created = new global::ProtoCmd.RsqPvAiFightLog();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			// A null records list is replaced by a fresh list, but only in this local variable,
			// which the elements below are added to.
			var tmp0 = obj.records;
			if (tmp0 == null)
			{
				tmp0 = new List<global::ProtoCmd.PvAiFightLog>();
			}
			// The current field number is captured so the do/while keeps consuming only further
			// headers of that same number.
			int num = reader.FieldNumber;
			// TryReadFieldHeader consumes the next header only when it matches num, and leaves any
			// other header for the outer while. For example, fields 1,1,1,2 read three elements
			// here, and then field 2 goes to extension data.
			do
			{
				var newItem = tmp0;
				// The token from StartSubItem must be handed to EndSubItem so the reader leaves
				// the length-delimited element at its end, even if the element's Read stopped
				// early.
				var token = ProtoReader.StartSubItem(reader);
				// Passing null makes the element's Read create a new instance for every entry
				// rather than reusing one.
				var tmp4 = Read((global::ProtoCmd.PvAiFightLog)null, reader);
				ProtoReader.EndSubItem(token, reader);
				newItem.Add(tmp4);
			}
			while (reader.TryReadFieldHeader(num));
		}
		// An empty payload ends the loop at once, so this creates and registers the default
		// instance that is returned.
		if (obj == null)
		{
			var created = new global::ProtoCmd.RsqPvAiFightLog();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// Unlike the zero-skipping writers further down, me and ai are always written, even when zero.
	/// For me=0, ai=5 the output is 0x08 0x00 0x10 0x05, followed by any extension data.
	/// </summary>
	private static void Write(global::ProtoCmd.ReqSwapRankCmd obj, ProtoWriter writer)
	{
		var type = obj.GetType();
		// Only the exact type is accepted; a derived instance throws rather than being written
		// with this layout.
		if (type != typeof(global::ProtoCmd.ReqSwapRankCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqSwapRankCmd), type);
		}
		var tmp0 = obj.me;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(tmp0, writer);
		var tmp1 = obj.ai;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(tmp1, writer);
		// Extension data is written after the known fields, so unknown fields captured by Read are
		// re-emitted unchanged.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// If field 1 or 2 appears more than once, each later value overwrites the earlier one, so the
	/// last one on the wire wins.
	/// </summary>
	private static global::ProtoCmd.ReqSwapRankCmd Read(global::ProtoCmd.ReqSwapRankCmd obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (obj == null)
				{
					var created = new global::ProtoCmd.ReqSwapRankCmd();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.me = reader.ReadUInt32();
				continue;
			}
			if (field == 2)
			{
				if (obj == null)
				{
					var created = new global::ProtoCmd.ReqSwapRankCmd();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.ai = reader.ReadUInt32();
				continue;
			}
			// Any field other than 1 or 2 is kept as extension data instead of being dropped.
			if (obj == null)
			{
				var created = new global::ProtoCmd.ReqSwapRankCmd();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			var created = new global::ProtoCmd.ReqSwapRankCmd();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// Field 1 is omitted entirely when player is null. Otherwise it is written as a
	/// length-prefixed nested message through the Write overload chosen by player's static type.
	/// </summary>
	private static void Write(global::ProtoCmd.RspSwapRankCmd obj, ProtoWriter writer)
	{
		var type = obj.GetType();
		if (type != typeof(global::ProtoCmd.RspSwapRankCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RspSwapRankCmd), type);
		}
		var tmp0 = obj.player;
		if (tmp0 != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			// StartSubItem reserves the length prefix, and EndSubItem fills it in once the nested
			// Write has finished.
			var token = ProtoWriter.StartSubItem(tmp0, writer);
			Write(tmp0, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// The current player is passed into the nested Read, so a repeated field 1 merges into the
	/// same object instead of replacing it.
	/// </summary>
	private static global::ProtoCmd.RspSwapRankCmd Read(global::ProtoCmd.RspSwapRankCmd obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (obj == null)
				{
					var created = new global::ProtoCmd.RspSwapRankCmd();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				var tmp0 = obj.player;
				var token = ProtoReader.StartSubItem(reader);
				var tmp3 = Read(tmp0, reader);
				ProtoReader.EndSubItem(token, reader);
				var tmp4 = tmp3;
				// Only a non-null result is stored, so an existing player is never cleared here.
				if (tmp4 != null)
					obj.player = tmp4;
				continue;
			}
			if (obj == null)
			{
				var created = new global::ProtoCmd.RspSwapRankCmd();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			var created = new global::ProtoCmd.RspSwapRankCmd();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// The message has no known fields; only extension data, if any, is written.
	/// </summary>
	private static void Write(global::ProtoCmd.ReqTopRankCmd obj, ProtoWriter writer)
	{
		var type = obj.GetType();
		if (type != typeof(global::ProtoCmd.ReqTopRankCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqTopRankCmd), type);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Every field header is unknown for this type, so all of them go to extension data.
	/// </summary>
	private static global::ProtoCmd.ReqTopRankCmd Read(global::ProtoCmd.ReqTopRankCmd obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				var created = new global::ProtoCmd.ReqTopRankCmd();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			var created = new global::ProtoCmd.ReqTopRankCmd();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// Same shape as RspSwapRankCmd: rank is written as field 1 only when it is non-null.
	/// </summary>
	private static void Write(global::ProtoCmd.RspTopRankCmd obj, ProtoWriter writer)
	{
		var type = obj.GetType();
		if (type != typeof(global::ProtoCmd.RspTopRankCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RspTopRankCmd), type);
		}
		var tmp0 = obj.rank;
		if (tmp0 != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			var token = ProtoWriter.StartSubItem(tmp0, writer);
			Write(tmp0, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::ProtoCmd.RspTopRankCmd Read(global::ProtoCmd.RspTopRankCmd obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (obj == null)
				{
					var created = new global::ProtoCmd.RspTopRankCmd();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// The existing rank is passed into the nested Read, so repeated occurrences merge
				// into one object.
				var tmp0 = obj.rank;
				var token = ProtoReader.StartSubItem(reader);
				var tmp3 = Read(tmp0, reader);
				ProtoReader.EndSubItem(token, reader);
				var tmp4 = tmp3;
				if (tmp4 != null)
					obj.rank = tmp4;
				continue;
			}
			if (obj == null)
			{
				var created = new global::ProtoCmd.RspTopRankCmd();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			var created = new global::ProtoCmd.RspTopRankCmd();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// The message has no known fields; only extension data, if any, is written.
	/// </summary>
	private static void Write(global::ProtoCmd.ReqFreeQueryPlayerCmd obj, ProtoWriter writer)
	{
		var type = obj.GetType();
		if (type != typeof(global::ProtoCmd.ReqFreeQueryPlayerCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqFreeQueryPlayerCmd), type);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Every field header is unknown for this type, so all of them go to extension data.
	/// </summary>
	private static global::ProtoCmd.ReqFreeQueryPlayerCmd Read(global::ProtoCmd.ReqFreeQueryPlayerCmd obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				var created = new global::ProtoCmd.ReqFreeQueryPlayerCmd();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			var created = new global::ProtoCmd.ReqFreeQueryPlayerCmd();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// The message has no known fields; only extension data, if any, is written.
	/// </summary>
	private static void Write(global::ProtoCmd.ReqDeathTowerRankingClientCmd obj, ProtoWriter writer)
	{
		var type = obj.GetType();
		if (type != typeof(global::ProtoCmd.ReqDeathTowerRankingClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqDeathTowerRankingClientCmd), type);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Every field header is unknown for this type, so all of them go to extension data.
	/// </summary>
	private static global::ProtoCmd.ReqDeathTowerRankingClientCmd Read(global::ProtoCmd.ReqDeathTowerRankingClientCmd obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				var created = new global::ProtoCmd.ReqDeathTowerRankingClientCmd();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			var created = new global::ProtoCmd.ReqDeathTowerRankingClientCmd();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// Default values are skipped. A null or empty name and a zero fin_layer_cnt produce no bytes,
	/// so an instance with both at default encodes to nothing beyond extension data.
	/// </summary>
	private static void Write(global::ProtoCmd.DeathTowerRankingInfo obj, ProtoWriter writer)
	{
		var type = obj.GetType();
		if (type != typeof(global::ProtoCmd.DeathTowerRankingInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.DeathTowerRankingInfo), type);
		}
		var tmp0 = obj.name;
		// Both null and "" are treated as absent, so a reader cannot tell them apart and keeps
		// whatever name the constructor sets.
		if (tmp0 != null && tmp0 != "")
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(tmp0, writer);
		}
		var tmp1 = obj.fin_layer_cnt;
		if (tmp1 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(tmp1, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Field 1 is read as a string and field 2 as a varint uint. Absent fields leave the instance's
	/// existing values untouched.
	/// </summary>
	private static global::ProtoCmd.DeathTowerRankingInfo Read(global::ProtoCmd.DeathTowerRankingInfo obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (obj == null)
				{
					var created = new global::ProtoCmd.DeathTowerRankingInfo();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				var name = reader.ReadString();
				// A null result from ReadString leaves the current name in place.
				if (name != null)
					obj.name = name;
				continue;
			}
			if (field == 2)
			{
				if (obj == null)
				{
					var created = new global::ProtoCmd.DeathTowerRankingInfo();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.fin_layer_cnt = reader.ReadUInt32();
				continue;
			}
			if (obj == null)
			{
				var created = new global::ProtoCmd.DeathTowerRankingInfo();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			var created = new global::ProtoCmd.DeathTowerRankingInfo();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// Both counters are skipped when zero, and each info element is written as its own nested
	/// message.
	/// </summary>
	private static void Write(global::ProtoCmd.RspDeathTowerRankingClientCmd obj, ProtoWriter writer)
	{
		var type = obj.GetType();
		if (type != typeof(global::ProtoCmd.RspDeathTowerRankingClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RspDeathTowerRankingClientCmd), type);
		}
		var tmp0 = obj.fin_layer_cnt;
		if (tmp0 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(tmp0, writer);
		}
		var tmp1 = obj.left_refresh_cnt;
		if (tmp1 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(tmp1, writer);
		}
		var tmp2 = obj.info;
		if (tmp2 != null)
		{
			// Each element gets its own field-3 header rather than a packed block, so three
			// entries produce three separate length-prefixed records. A null or empty list writes
			// nothing.
			foreach (var item in tmp2)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				var token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Fields 1 and 2 are varint counters in which the last value wins, field 3 is the repeated
	/// ranking list, and anything else goes to extension data.
	/// </summary>
	private static global::ProtoCmd.RspDeathTowerRankingClientCmd Read(global::ProtoCmd.RspDeathTowerRankingClientCmd obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (obj == null)
				{
					var created = new global::ProtoCmd.RspDeathTowerRankingClientCmd();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.fin_layer_cnt = reader.ReadUInt32();
				continue;
			}
			if (field == 2)
			{
				if (obj == null)
				{
					var created = new global::ProtoCmd.RspDeathTowerRankingClientCmd();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.left_refresh_cnt = reader.ReadUInt32();
				continue;
			}
			if (field == 3)
			{
				if (obj == null)
				{
					var created = new global::ProtoCmd.RspDeathTowerRankingClientCmd();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// A null info list is replaced by a fresh list held only in this local variable,
				// which receives the decoded entries.
				var tmp8 = obj.info;
				if (tmp8 == null)
				{
					tmp8 = new List<global::ProtoCmd.DeathTowerRankingInfo>();
				}
				// Consecutive field-3 headers are consumed by the do/while. A field-3 entry that
				// reappears after another field starts this block again.
				int num = reader.FieldNumber;
				do
				{
					var newItem = tmp8;
					var token = ProtoReader.StartSubItem(reader);
					var tmp11 = Read((global::ProtoCmd.DeathTowerRankingInfo)null, reader);
					ProtoReader.EndSubItem(token, reader);
					newItem.Add(tmp11);
				}
				while (reader.TryReadFieldHeader(num));
				continue;
			}
			if (obj == null)
			{
				var created = new global::ProtoCmd.RspDeathTowerRankingClientCmd();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			var created = new global::ProtoCmd.RspDeathTowerRankingClientCmd();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// The message has no known fields; only extension data, if any, is written.
	/// </summary>
	private static void Write(global::ProtoCmd.ReqChallengeNextLayerClientCmd obj, ProtoWriter writer)
	{
		var type = obj.GetType();
		if (type != typeof(global::ProtoCmd.ReqChallengeNextLayerClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqChallengeNextLayerClientCmd), type);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Every field header is unknown for this type, so all of them go to extension data.
	/// </summary>
	private static global::ProtoCmd.ReqChallengeNextLayerClientCmd Read(global::ProtoCmd.ReqChallengeNextLayerClientCmd obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				var created = new global::ProtoCmd.ReqChallengeNextLayerClientCmd();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			var created = new global::ProtoCmd.ReqChallengeNextLayerClientCmd();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// The message has no known fields; only extension data, if any, is written.
	/// </summary>
	private static void Write(global::ProtoCmd.ReqRefreshDeathTowerClientCmd obj, ProtoWriter writer)
	{
		var type = obj.GetType();
		if (type != typeof(global::ProtoCmd.ReqRefreshDeathTowerClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqRefreshDeathTowerClientCmd), type);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Every field header is unknown for this type, so all of them go to extension data, and an
	/// empty payload still yields a new instance.
	/// </summary>
	private static global::ProtoCmd.ReqRefreshDeathTowerClientCmd Read(global::ProtoCmd.ReqRefreshDeathTowerClientCmd obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				var created = new global::ProtoCmd.ReqRefreshDeathTowerClientCmd();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			var created = new global::ProtoCmd.ReqRefreshDeathTowerClientCmd();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
}
