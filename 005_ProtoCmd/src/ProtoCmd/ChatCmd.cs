/*
 * Declares four protobuf-net message contracts: a request that lists item numbers with a text
 * payload, a reply that carries item records and an error code, a pair of counters, and a report
 * made of four required fields. Each class only holds properties. protobuf-net reads and writes
 * each field by its ProtoMember tag, not by its name or order. Each class also keeps an extension
 * object, so fields with tags it does not declare survive a read followed by a rewrite.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace ProtoCmd
{

	[Serializable, ProtoContract(Name=@"ChatItemShowClientCmd")]
	public class ChatItemShowClientCmd : IExtensible
	{
		public ChatItemShowClientCmd() {}
		
		/// <summary>
		/// Optional field: a type of 0 is not written, and a reader that gets no field 1 keeps the
		/// initial 0, so 0 still round-trips.
		/// </summary>
		private uint _type;
		[ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}
		private uint _sendplayerid;
		[ProtoMember(2, IsRequired = false, Name=@"sendplayerid", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint sendplayerid
		{
			get { return _sendplayerid; }
			set { _sendplayerid = value; }
		}
		/// <summary>
		/// Repeated field 3 has no setter, so protobuf-net adds each decoded element to this
		/// existing list, which is never null. An empty list writes nothing. Elements are written
		/// unpacked, one tag and varint each, so ids 5 and 300 take 2 and 3 bytes.
		/// </summary>
		private readonly List<uint> _itemThisid = new List<uint>();
		[ProtoMember(3, Name=@"itemThisid", DataFormat = DataFormat.TwosComplement)]
		public List<uint> itemThisid
		{
			get { return _itemThisid; }
		}
  
		/// <summary>
		/// Starts as string.Empty to match DefaultValue(""), so an empty string is skipped on write
		/// and a missing field 4 reads back as empty rather than null.
		/// </summary>
		private string _data = string.Empty;
		[ProtoMember(4, IsRequired = false, Name=@"data", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string data
		{
			get { return _data; }
			set { _data = value; }
		}
		/// <summary>
		/// Holds fields with undeclared tags. Extensible.GetExtensionObject creates it lazily, only
		/// when createIfMissing is true, and protobuf-net writes it back out unchanged.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"ChatReturnItemShowClientCmd")]
	public class ChatReturnItemShowClientCmd : IExtensible
	{
		public ChatReturnItemShowClientCmd() {}
		private UInt32 _type;
		
		[ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(UInt32))]
		public UInt32 type
		{
			get { return _type; }
			set { _type = value; }
		}
		private string _data = string.Empty;
		
		[ProtoMember(2, IsRequired = false, Name=@"data", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string data
		{
			get { return _data; }
			set { _data = value; }
		}
		
		/// <summary>
		/// Each ItemSerialize is written under tag 3 as its own length-prefixed nested message, one
		/// per element, and decoding appends to this list.
		/// </summary>
		private readonly List<ProtoCmd.ItemSerialize> _Items = new List<ProtoCmd.ItemSerialize>();
		[ProtoMember(3, Name=@"Items", DataFormat = DataFormat.Default)]
		public List<ProtoCmd.ItemSerialize> Items
		{
			get { return _Items; }
		}
			
		/// <summary>
		/// A value equal to ERR_SUCCESS counts as the default and is left off the wire; any other
		/// value is written as the enum's varint number.
		/// </summary>
		private ErrorCode _errCode;
		[ProtoMember(4, IsRequired = false, Name=@"errCode", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(ErrorCode.ERR_SUCCESS)]
		public ErrorCode errCode
		{
			get { return _errCode; }
			set { _errCode = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"RefreshWorldChatCountClientCmd")]
	public class RefreshWorldChatCountClientCmd : IExtensible
	{
		public RefreshWorldChatCountClientCmd() {}
		
		private uint _max_free_count;
		[ProtoMember(1, IsRequired = false, Name=@"max_free_count", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint max_free_count
		{
			get { return _max_free_count; }
			set { _max_free_count = value; }
		}
		private uint _cur_count;
		[ProtoMember(2, IsRequired = false, Name=@"cur_count", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint cur_count
		{
			get { return _cur_count; }
			set { _cur_count = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"SubmitProblemClientCmd")]
	public class SubmitProblemClientCmd : IExtensible
	{
		public SubmitProblemClientCmd() {}
		
		/// <summary>
		/// Every field in this class has IsRequired = true and no DefaultValue, so protobuf-net
		/// writes each one even when it holds 0 or the enum's zero value.
		/// </summary>
		private uint _zoneid;
		[ProtoMember(1, IsRequired = true, Name=@"zoneid", DataFormat = DataFormat.TwosComplement)]
		public uint zoneid
		{
			get { return _zoneid; }
			set { _zoneid = value; }
		}
		private string _name;
		[ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private ProblemType _type;
		[ProtoMember(3, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		public ProblemType type
		{
			get { return _type; }
			set { _type = value; }
		}
		private string _content;
		[ProtoMember(4, IsRequired = true, Name=@"content", DataFormat = DataFormat.Default)]
		public string content
		{
			get { return _content; }
			set { _content = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
