/*
 * Encodes and decodes the business and merchant messages of ProtoCmd in protobuf wire format, as
 * one part of the DTOSerializer type model. Each message type has a Write overload that emits its
 * fields in field-number order, skipping most fields that hold zero, false, null or an empty
 * string. Each type also has a Read overload that loops over field headers until the reader
 * reports none left. Nested messages are framed as length-delimited sub-items: the outer Write or
 * Read calls the inner overload between StartSubItem and EndSubItem. Unknown fields met while
 * reading are kept as extension data and written back after the known fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoCmd;

public sealed partial class DTOSerializer : TypeModel {
	/// <summary>
	/// Rejects any object whose runtime type is not exactly BusinessData, since only this class's
	/// fields are written here. Each field goes out as a tag and then its value. The tag is the
	/// field number shifted left three bits, ORed with the wire type, so playerid gets 1&lt;&lt;3|0
	/// = 8 and player_name gets 2&lt;&lt;3|2 = 18.
	/// </summary>
	private static void Write(BusinessData obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(BusinessData)) ThrowUnexpectedSubtype(typeof(BusinessData), obj.GetType());
		{
			uint value = obj.playerid;
			// A zero value is left off the wire entirely, so Read never assigns playerid for it.
			// The same rule holds for every uint field below.
			if (value != default(uint)) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(value, writer);
			}
		}
		{
			string value = obj.player_name;
			// Null and the empty string are both omitted, so after a round trip a reader cannot
			// tell them apart.
			if (value != null && value != "") {
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(value, writer);
			}
		}
		{
			uint value = obj.role;
			if (value != default(uint)) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(value, writer);
			}
		}
		{
			uint value = obj.level;
			if (value != default(uint)) {
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(value, writer);
			}
		}
		{
			uint value = obj.fight;
			if (value != default(uint)) {
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(value, writer);
			}
		}
		{
			uint value = obj.quality;
			if (value != default(uint)) {
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(value, writer);
			}
		}
		{
			uint value = obj.can_rob_times;
			if (value != default(uint)) {
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(value, writer);
			}
		}
		{
			uint value = obj.reamin_rob_time;
			if (value != default(uint)) {
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(value, writer);
			}
		}
		{
			uint value = obj.remain_time;
			if (value != default(uint)) {
				ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(value, writer);
			}
		}
		{
			bool value = obj.is_insure;
			// Only true is sent, as tag 10<<3|0 = 80 and then a varint 1. False produces no bytes,
			// as with is_finish below.
			if (value) {
				ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(value, writer);
			}
		}
		{
			bool value = obj.is_finish;
			if (value) {
				ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(value, writer);
			}
		}
		// Runs after all known fields, appending any unknown fields that an earlier Read stored on
		// this object so they survive a round trip.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Fills obj when one is passed in, so a nested read merges into an existing instance;
	/// otherwise the first field seen creates a new BusinessData. ReadFieldHeader returns 0 at the
	/// end of the stream or of the enclosing sub-item, which ends the loop. A field repeated in the
	/// input overwrites the earlier value, so the last one wins.
	/// </summary>
	private static BusinessData Read(BusinessData obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1:
				// The new instance is created lazily and registered with the reader through
				// NoteObject before any of its fields are assigned.
				if (obj == null) ProtoReader.NoteObject(obj = new BusinessData(), reader);
				obj.playerid = reader.ReadUInt32();
				continue;
				case 2:
				if (obj == null) ProtoReader.NoteObject(obj = new BusinessData(), reader);
				{
					string value = reader.ReadString();
					// A null result keeps whatever name obj already holds instead of clearing it.
					if (value != null) obj.player_name = value;
				}
				continue;
				case 3:
				if (obj == null) ProtoReader.NoteObject(obj = new BusinessData(), reader);
				obj.role = reader.ReadUInt32();
				continue;
				case 4:
				if (obj == null) ProtoReader.NoteObject(obj = new BusinessData(), reader);
				obj.level = reader.ReadUInt32();
				continue;
				case 5:
				if (obj == null) ProtoReader.NoteObject(obj = new BusinessData(), reader);
				obj.fight = reader.ReadUInt32();
				continue;
				case 6:
				if (obj == null) ProtoReader.NoteObject(obj = new BusinessData(), reader);
				obj.quality = reader.ReadUInt32();
				continue;
				case 7:
				if (obj == null) ProtoReader.NoteObject(obj = new BusinessData(), reader);
				obj.can_rob_times = reader.ReadUInt32();
				continue;
				case 8:
				if (obj == null) ProtoReader.NoteObject(obj = new BusinessData(), reader);
				obj.reamin_rob_time = reader.ReadUInt32();
				continue;
				case 9:
				if (obj == null) ProtoReader.NoteObject(obj = new BusinessData(), reader);
				obj.remain_time = reader.ReadUInt32();
				continue;
				case 10:
				if (obj == null) ProtoReader.NoteObject(obj = new BusinessData(), reader);
				obj.is_insure = reader.ReadBoolean();
				continue;
				case 11:
				if (obj == null) ProtoReader.NoteObject(obj = new BusinessData(), reader);
				obj.is_finish = reader.ReadBoolean();
				continue;
			}
			// Only field numbers with no case above reach this point. The instance is still
			// created, and the field is kept as extension data rather than dropped.
			if (obj == null) ProtoReader.NoteObject(obj = new BusinessData(), reader);
			reader.AppendExtensionData(obj);
		}
		// An input with no fields at all still yields a new, empty object rather than null.
		if (obj == null) ProtoReader.NoteObject(obj = new BusinessData(), reader);
		return obj;
	}
	/// <summary>
	/// Uses the same scheme as BusinessData over eight fields, numbered 1 to 8. Each field is
	/// written only when it is non-zero or true.
	/// </summary>
	private static void Write(MerchantData obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(MerchantData)) ThrowUnexpectedSubtype(typeof(MerchantData), obj.GetType());
		{
			uint value = obj.business_times;
			if (value != default(uint)) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(value, writer);
			}
		}
		{
			uint value = obj.rob_times;
			if (value != default(uint)) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(value, writer);
			}
		}
		{
			uint value = obj.free_refresh_times;
			if (value != default(uint)) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(value, writer);
			}
		}
		{
			uint value = obj.refresh_times;
			if (value != default(uint)) {
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(value, writer);
			}
		}
		{
			uint value = obj.quality;
			if (value != default(uint)) {
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(value, writer);
			}
		}
		{
			bool value = obj.is_insure;
			if (value) {
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(value, writer);
			}
		}
		{
			bool value = obj.is_can_rob;
			if (value) {
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(value, writer);
			}
		}
		{
			uint value = obj.rob_count_down;
			if (value != default(uint)) {
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(value, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Mirrors the MerchantData Write. Any field absent from the input keeps the value obj had on
	/// entry, or the new instance's initial value.
	/// </summary>
	private static MerchantData Read(MerchantData obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1:
				if (obj == null) ProtoReader.NoteObject(obj = new MerchantData(), reader);
				obj.business_times = reader.ReadUInt32();
				continue;
				case 2:
				if (obj == null) ProtoReader.NoteObject(obj = new MerchantData(), reader);
				obj.rob_times = reader.ReadUInt32();
				continue;
				case 3:
				if (obj == null) ProtoReader.NoteObject(obj = new MerchantData(), reader);
				obj.free_refresh_times = reader.ReadUInt32();
				continue;
				case 4:
				if (obj == null) ProtoReader.NoteObject(obj = new MerchantData(), reader);
				obj.refresh_times = reader.ReadUInt32();
				continue;
				case 5:
				if (obj == null) ProtoReader.NoteObject(obj = new MerchantData(), reader);
				obj.quality = reader.ReadUInt32();
				continue;
				case 6:
				if (obj == null) ProtoReader.NoteObject(obj = new MerchantData(), reader);
				obj.is_insure = reader.ReadBoolean();
				continue;
				case 7:
				if (obj == null) ProtoReader.NoteObject(obj = new MerchantData(), reader);
				obj.is_can_rob = reader.ReadBoolean();
				continue;
				case 8:
				if (obj == null) ProtoReader.NoteObject(obj = new MerchantData(), reader);
				obj.rob_count_down = reader.ReadUInt32();
				continue;
			}
			if (obj == null) ProtoReader.NoteObject(obj = new MerchantData(), reader);
			reader.AppendExtensionData(obj);
		}
		if (obj == null) ProtoReader.NoteObject(obj = new MerchantData(), reader);
		return obj;
	}
	private static void Write(RefreshMerchantDataClientCmd obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(RefreshMerchantDataClientCmd)) ThrowUnexpectedSubtype(typeof(RefreshMerchantDataClientCmd), obj.GetType());
		{
			// The nested message uses wire type String, which is length-delimited. StartSubItem
			// opens the frame and EndSubItem closes it with the size of what Write emitted in
			// between, so these three calls must stay in this order.
			MerchantData value = obj.merchant;
			if (value != null) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(value, writer);
				Write(value, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads a message whose only known field, field 1, holds a nested MerchantData.
	/// </summary>
	private static RefreshMerchantDataClientCmd Read(RefreshMerchantDataClientCmd obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1:
				if (obj == null) ProtoReader.NoteObject(obj = new RefreshMerchantDataClientCmd(), reader);
				{
					// The current merchant is handed to Read, so a second field-1 entry merges
					// into the same MerchantData instead of replacing it. Read builds a fresh one
					// when none exists yet.
					MerchantData value = obj.merchant;
					// StartSubItem bounds the reader to the nested message's length, so the inner
					// Read loop stops at its end. EndSubItem then returns to the outer message.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					value = Read(value, reader);
					ProtoReader.EndSubItem(token, reader);
					if (value != null) obj.merchant = value;
				}
				continue;
			}
			if (obj == null) ProtoReader.NoteObject(obj = new RefreshMerchantDataClientCmd(), reader);
			reader.AppendExtensionData(obj);
		}
		if (obj == null) ProtoReader.NoteObject(obj = new RefreshMerchantDataClientCmd(), reader);
		return obj;
	}
	/// <summary>
	/// Writes a single uint field, playerid, as field 1, or nothing when it is zero.
	/// </summary>
	private static void Write(OpenBusinessListClientCmd obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(OpenBusinessListClientCmd)) ThrowUnexpectedSubtype(typeof(OpenBusinessListClientCmd), obj.GetType());
		{
			uint value = obj.playerid;
			if (value != default(uint)) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(value, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads field 1 into playerid and routes every other field to extension data.
	/// </summary>
	private static OpenBusinessListClientCmd Read(OpenBusinessListClientCmd obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1:
				if (obj == null) ProtoReader.NoteObject(obj = new OpenBusinessListClientCmd(), reader);
				obj.playerid = reader.ReadUInt32();
				continue;
			}
			if (obj == null) ProtoReader.NoteObject(obj = new OpenBusinessListClientCmd(), reader);
			reader.AppendExtensionData(obj);
		}
		if (obj == null) ProtoReader.NoteObject(obj = new OpenBusinessListClientCmd(), reader);
		return obj;
	}
	/// <summary>
	/// Writes is_refresh as field 1 when true, then each business entry as field 2.
	/// </summary>
	private static void Write(RefreshBusinessListClientCmd obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(RefreshBusinessListClientCmd)) ThrowUnexpectedSubtype(typeof(RefreshBusinessListClientCmd), obj.GetType());
		{
			bool value = obj.is_refresh;
			if (value) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(value, writer);
			}
		}
		{
			// A null list writes nothing. Otherwise each element becomes its own field-2 entry
			// with its own length-delimited frame, so three elements produce three tag-18 headers.
			List<BusinessData> items = obj.business;
			if (items != null) {
				using (List<BusinessData>.Enumerator en = items.GetEnumerator()) {
					while (en.MoveNext()) {
						BusinessData item = en.Current;
						ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
						SubItemToken token = ProtoWriter.StartSubItem(item, writer);
						Write(item, writer);
						ProtoWriter.EndSubItem(token, writer);
					}
				}
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Field 2 can repeat, and each occurrence carries one BusinessData.
	/// </summary>
	private static RefreshBusinessListClientCmd Read(RefreshBusinessListClientCmd obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1:
				if (obj == null) ProtoReader.NoteObject(obj = new RefreshBusinessListClientCmd(), reader);
				obj.is_refresh = reader.ReadBoolean();
				continue;
				case 2:
				if (obj == null) ProtoReader.NoteObject(obj = new RefreshBusinessListClientCmd(), reader);
				{
					List<BusinessData> value = obj.business;
					if (value == null) value = new List<BusinessData>();
					// The current field number is saved so TryReadFieldHeader only consumes the
					// next header when it is another field-2 entry. A different header is left for
					// the outer while loop to handle.
					int fieldNumber = reader.FieldNumber;
					do {
						List<BusinessData> list_value = value;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Each element starts from null, so every entry builds its own
						// BusinessData instead of merging into the previous one.
						BusinessData item = Read((BusinessData)null, reader);
						ProtoReader.EndSubItem(token, reader);
						list_value.Add(item);
					} while (reader.TryReadFieldHeader(fieldNumber));
				}
				continue;
			}
			if (obj == null) ProtoReader.NoteObject(obj = new RefreshBusinessListClientCmd(), reader);
			reader.AppendExtensionData(obj);
		}
		if (obj == null) ProtoReader.NoteObject(obj = new RefreshBusinessListClientCmd(), reader);
		return obj;
	}
	/// <summary>
	/// Writes the single nested BusinessData as a length-delimited field 1, or nothing when
	/// business is null.
	/// </summary>
	private static void Write(UpdateBusinessDataClientCmd obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(UpdateBusinessDataClientCmd)) ThrowUnexpectedSubtype(typeof(UpdateBusinessDataClientCmd), obj.GetType());
		{
			BusinessData value = obj.business;
			if (value != null) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(value, writer);
				Write(value, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static UpdateBusinessDataClientCmd Read(UpdateBusinessDataClientCmd obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1:
				if (obj == null) ProtoReader.NoteObject(obj = new UpdateBusinessDataClientCmd(), reader);
				{
					// The existing business object is passed in, so repeated field-1 entries merge
					// into it instead of replacing it.
					BusinessData value = obj.business;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					value = Read(value, reader);
					ProtoReader.EndSubItem(token, reader);
					if (value != null) obj.business = value;
				}
				continue;
			}
			if (obj == null) ProtoReader.NoteObject(obj = new UpdateBusinessDataClientCmd(), reader);
			reader.AppendExtensionData(obj);
		}
		if (obj == null) ProtoReader.NoteObject(obj = new UpdateBusinessDataClientCmd(), reader);
		return obj;
	}
	private static void Write(RefreshBusinessQualityClientCmd obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(RefreshBusinessQualityClientCmd)) ThrowUnexpectedSubtype(typeof(RefreshBusinessQualityClientCmd), obj.GetType());
		{
			bool value = obj.is_free;
			if (!value) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(value, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// When field 1 appears, its value is assigned to is_free. When field 1 is absent, is_free
	/// keeps the value of obj or of the new instance.
	/// </summary>
	private static RefreshBusinessQualityClientCmd Read(RefreshBusinessQualityClientCmd obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1:
				if (obj == null) ProtoReader.NoteObject(obj = new RefreshBusinessQualityClientCmd(), reader);
				obj.is_free = reader.ReadBoolean();
				continue;
			}
			if (obj == null) ProtoReader.NoteObject(obj = new RefreshBusinessQualityClientCmd(), reader);
			reader.AppendExtensionData(obj);
		}
		if (obj == null) ProtoReader.NoteObject(obj = new RefreshBusinessQualityClientCmd(), reader);
		return obj;
	}
	/// <summary>
	/// Writes three counters as fields 1 to 3. Each one is omitted when zero, so an all-zero
	/// message produces only its extension data.
	/// </summary>
	private static void Write(UpdateBusinessQualityClientCmd obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(UpdateBusinessQualityClientCmd)) ThrowUnexpectedSubtype(typeof(UpdateBusinessQualityClientCmd), obj.GetType());
		{
			uint value = obj.quality;
			if (value != default(uint)) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(value, writer);
			}
		}
		{
			uint value = obj.free_refresh_times;
			if (value != default(uint)) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(value, writer);
			}
		}
		{
			uint value = obj.refresh_times;
			if (value != default(uint)) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(value, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Assigns fields 1 to 3 to quality, free_refresh_times and refresh_times. Any other field
	/// number is stored as extension data.
	/// </summary>
	private static UpdateBusinessQualityClientCmd Read(UpdateBusinessQualityClientCmd obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1:
				if (obj == null) ProtoReader.NoteObject(obj = new UpdateBusinessQualityClientCmd(), reader);
				obj.quality = reader.ReadUInt32();
				continue;
				case 2:
				if (obj == null) ProtoReader.NoteObject(obj = new UpdateBusinessQualityClientCmd(), reader);
				obj.free_refresh_times = reader.ReadUInt32();
				continue;
				case 3:
				if (obj == null) ProtoReader.NoteObject(obj = new UpdateBusinessQualityClientCmd(), reader);
				obj.refresh_times = reader.ReadUInt32();
				continue;
			}
			if (obj == null) ProtoReader.NoteObject(obj = new UpdateBusinessQualityClientCmd(), reader);
			reader.AppendExtensionData(obj);
		}
		if (obj == null) ProtoReader.NoteObject(obj = new UpdateBusinessQualityClientCmd(), reader);
		return obj;
	}
	/// <summary>
	/// Writes only playerid as field 1, skipping it when zero, with the same layout as
	/// OpenBusinessListClientCmd.
	/// </summary>
	private static void Write(BuyBusinessInsureClientCmd obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(BuyBusinessInsureClientCmd)) ThrowUnexpectedSubtype(typeof(BuyBusinessInsureClientCmd), obj.GetType());
		{
			uint value = obj.playerid;
			if (value != default(uint)) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(value, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads playerid from field 1. Like every Read here, it returns a new empty instance when the
	/// input holds no fields.
	/// </summary>
	private static BuyBusinessInsureClientCmd Read(BuyBusinessInsureClientCmd obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1:
				if (obj == null) ProtoReader.NoteObject(obj = new BuyBusinessInsureClientCmd(), reader);
				obj.playerid = reader.ReadUInt32();
				continue;
			}
			if (obj == null) ProtoReader.NoteObject(obj = new BuyBusinessInsureClientCmd(), reader);
			reader.AppendExtensionData(obj);
		}
		if (obj == null) ProtoReader.NoteObject(obj = new BuyBusinessInsureClientCmd(), reader);
		return obj;
	}
}
