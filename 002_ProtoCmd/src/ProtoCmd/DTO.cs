/*
 * Declares protobuf-net message contracts for treasure-chest draw state, chest opening results and
 * mail with attachments, which are exchanged as serialized messages. Each class only holds data:
 * its properties map to numbered protobuf fields, and nested types travel as repeated fields. A
 * SendTreasureChestInfoClientCmd carries TreasureChestInfo entries, a RspOpenTreasureClientCmd
 * carries TreasureItem entries, and a MailData carries AttachmentData entries. No class has logic
 * or shared state. Each instance is filled by the caller or by the serializer, and each keeps
 * fields it does not declare in its own extension object, so those fields survive a read and write
 * round trip.
 */
namespace ProtoCmd
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TreasureChestInfo")]
	public partial class TreasureChestInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The parameterless constructor lets protobuf-net create an empty instance before reading
		/// fields into it, so every field holds its C# default or initializer until a value
		/// arrives.
		/// </summary>
		public TreasureChestInfo() {}
		
		private uint _type;
		/// <summary>
		/// Tag 1, not the property name, identifies this field on the wire, so renumbering a tag
		/// breaks compatibility with peers built from the same contract. Because IsRequired is
		/// false and DefaultValue is 0, a value of 0 is left out when writing, and a missing field
		/// reads back as 0. A receiver therefore cannot tell an explicit 0 from an absent field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}
		private uint _max_free_draw_cnt;
		/// <summary>
		/// TwosComplement on a uint gives a plain varint. A count of 5 takes one byte, 300 takes
		/// two (0xAC 0x02), and values at or above 2^28 take five.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"max_free_draw_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint max_free_draw_cnt
		{
			get { return _max_free_draw_cnt; }
			set { _max_free_draw_cnt = value; }
		}
		private uint _free_drawn_cnt;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"free_drawn_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint free_drawn_cnt
		{
			get { return _free_drawn_cnt; }
			set { _free_drawn_cnt = value; }
		}
		private uint _free_draw_interval;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"free_draw_interval", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint free_draw_interval
		{
			get { return _free_draw_interval; }
			set { _free_draw_interval = value; }
		}
		private uint _left_cd_time;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"left_cd_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint left_cd_time
		{
			get { return _left_cd_time; }
			set { _left_cd_time = value; }
		}
		private uint _draw_cost;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"draw_cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint draw_cost
		{
			get { return _draw_cost; }
			set { _draw_cost = value; }
		}
		private uint _ten_draw_cost;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"ten_draw_cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint ten_draw_cost
		{
			get { return _ten_draw_cost; }
			set { _ten_draw_cost = value; }
		}
		private uint _draw_cost_type;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"draw_cost_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint draw_cost_type
		{
			get { return _draw_cost_type; }
			set { _draw_cost_type = value; }
		}
		/// <summary>
		/// Holds fields whose tags this class does not declare. It stays null until protobuf-net
		/// asks for it with createIfMissing set to true, so a message with only known fields
		/// allocates nothing extra.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// The explicit interface implementation keeps this method off the public surface.
		/// Extensible.GetExtensionObject creates the store through the ref only when asked, and
		/// otherwise returns whatever is already there, which may be null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendTreasureChestInfoClientCmd")]
	public partial class SendTreasureChestInfoClientCmd : global::ProtoBuf.IExtensible
	{
		public SendTreasureChestInfoClientCmd() {}
		
		/// <summary>
		/// The list is readonly and created with the instance, so info is never null and needs no
		/// setter. Deserializing appends each received element to it, so reading into an instance
		/// that already holds entries keeps the old entries in front.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ProtoCmd.TreasureChestInfo> _info = new global::System.Collections.Generic.List<ProtoCmd.TreasureChestInfo>();
		/// <summary>
		/// Without IsPacked, each TreasureChestInfo is written as its own length-delimited field 1
		/// in list order, and an empty list writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ProtoCmd.TreasureChestInfo> info
		{
			get { return _info; }
		}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TreasureItem")]
	public partial class TreasureItem : global::ProtoBuf.IExtensible
	{
		public TreasureItem() {}
		
		private uint _id;
		/// <summary>
		/// IsRequired true makes protobuf-net write id even when it is 0, so a zero id appears on
		/// the wire instead of being dropped.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _num;
		/// <summary>
		/// Also required, so a num of 0 is still written as tag 2 followed by a zero varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint num
		{
			get { return _num; }
			set { _num = value; }
		}
		/// <summary>
		/// The field initializer and DefaultValue must stay equal. protobuf-net skips writing crits
		/// when it equals 1, and a receiver that sees no field 3 keeps its initializer value. With
		/// both set to 1, crits = 1 round-trips as 1, and crits = 3 is written as tag 3 with value
		/// 3. If the initializer became 0 while the attribute kept 1, a sent 1 would arrive as 0.
		/// </summary>
		private uint _crits = (uint)1;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"crits", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((uint)1)]
		public uint crits
		{
			get { return _crits; }
			set { _crits = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqOpenTreasureClientCmd")]
	public partial class ReqOpenTreasureClientCmd : global::ProtoBuf.IExtensible
	{
		public ReqOpenTreasureClientCmd() {}
		
		private uint _id;
		/// <summary>
		/// This is the only declared field, so a request whose id is left at 0 and has no
		/// extensions encodes to an empty message body.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RspOpenTreasureClientCmd")]
	public partial class RspOpenTreasureClientCmd : global::ProtoBuf.IExtensible
	{
		public RspOpenTreasureClientCmd() {}
		
		private uint _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _score;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint score
		{
			get { return _score; }
			set { _score = value; }
		}
		/// <summary>
		/// Items arrive in the order they were written. Nothing here merges duplicates, so two
		/// entries with the same id stay separate.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ProtoCmd.TreasureItem> _items = new global::System.Collections.Generic.List<ProtoCmd.TreasureItem>();
		[global::ProtoBuf.ProtoMember(3, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ProtoCmd.TreasureItem> items
		{
			get { return _items; }
		}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RspNotifyTreasureClientCmd")]
	public partial class RspNotifyTreasureClientCmd : global::ProtoBuf.IExtensible
	{
		public RspNotifyTreasureClientCmd() {}
		
		/// <summary>
		/// A repeated uint without IsPacked writes each id as its own tag-1 varint, so three ids
		/// cost three tag bytes plus their values. Duplicates are kept as sent.
		/// </summary>
		private readonly global::System.Collections.Generic.List<uint> _ids = new global::System.Collections.Generic.List<uint>();
		[global::ProtoBuf.ProtoMember(1, Name=@"ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> ids
		{
			get { return _ids; }
		}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RespondMailOperateClientCmd")]
	public partial class RespondMailOperateClientCmd : global::ProtoBuf.IExtensible
	{
		public RespondMailOperateClientCmd() {}
		
		private uint _op_type;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"op_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint op_type
		{
			get { return _op_type; }
			set { _op_type = value; }
		}
		private uint _ret;
		/// <summary>
		/// Like op_type, ret is omitted at 0, so a ret of 0 and a missing ret decode identically.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint ret
		{
			get { return _ret; }
			set { _ret = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AttachmentData")]
	public partial class AttachmentData : global::ProtoBuf.IExtensible
	{
		public AttachmentData() {}
		
		/// <summary>
		/// The explicit = 0 equals both the C# default and the DefaultValue, so a type of 0 is left
		/// out when writing, like the other optional uints.
		/// </summary>
		private uint _type = 0;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}
		private uint _num;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint num
		{
			get { return _num; }
			set { _num = value; }
		}
		private uint _val_type;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"val_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint val_type
		{
			get { return _val_type; }
			set { _val_type = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MailData")]
	public partial class MailData : global::ProtoBuf.IExtensible
	{
		public MailData() {}
		
		private uint _mailid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mailid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint mailid
		{
			get { return _mailid; }
			set { _mailid = value; }
		}
		private uint _senderid;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"senderid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint senderid
		{
			get { return _senderid; }
			set { _senderid = value; }
		}
		/// <summary>
		/// The backing field has no initializer, so it starts null, while DefaultValue is the empty
		/// string. protobuf-net writes neither null nor "", so a sender's "" arrives as null on a
		/// fresh instance, and readers must handle both.
		/// </summary>
		private string _sender_name;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sender_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string sender_name
		{
			get { return _sender_name; }
			set { _sender_name = value; }
		}
		private string _title;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string title
		{
			get { return _title; }
			set { _title = value; }
		}
		private string _text;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"text", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string text
		{
			get { return _text; }
			set { _text = value; }
		}
		private uint _create_time;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"create_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint create_time
		{
			get { return _create_time; }
			set { _create_time = value; }
		}
		private uint _remain_time;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"remain_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint remain_time
		{
			get { return _remain_time; }
			set { _remain_time = value; }
		}
		/// <summary>
		/// is_new is written as a varint 1 when true and omitted when false, so a missing field
		/// decodes as false.
		/// </summary>
		private bool _is_new;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"is_new", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool is_new
		{
			get { return _is_new; }
			set { _is_new = value; }
		}
		/// <summary>
		/// Attachments nest inside the mail's field 9, and each AttachmentData applies its own
		/// default rules. An attachment with all three values at 0 is written as an empty
		/// length-delimited entry of two bytes, the tag and a zero length. It still counts as one
		/// element when read back.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ProtoCmd.AttachmentData> _attachment = new global::System.Collections.Generic.List<ProtoCmd.AttachmentData>();
		[global::ProtoBuf.ProtoMember(9, Name=@"attachment", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ProtoCmd.AttachmentData> attachment
		{
			get { return _attachment; }
		}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
