/*
 * Declares protobuf-net message contracts for pet and beast commands: requests that carry an id
 * plus flags or a count, and two responses that return lists. Each class keeps its values in
 * private fields behind plain properties. The ProtoMember attributes fix each property's wire tag
 * and encoding, so tag numbers, not declaration order, decide what the peer reads. A field left at
 * its DefaultValue is not written, and the reader then falls back to the field initializer, so the
 * two must always agree.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
namespace ProtoCmd
{  
	[Serializable, ProtoContract(Name=@"DomesticateCleintCmd")]
	public partial class DomesticateCleintCmd : IExtensible
	{
		/// <summary>
		/// Starts as true to match DefaultValue(true). A true value is never written, so a receiver
		/// that sees no tag 1 relies on this initializer. Changing only one of the two would turn
		/// an omitted flag into false.
		/// </summary>
		private bool _is_free = true;
		[ProtoMember(1, IsRequired = false, Name=@"is_free", DataFormat = DataFormat.Default)]
		[DefaultValue(true)]
		public bool is_free
		{
			get { return _is_free; }
			set { _is_free = value; }
		}
		/// <summary>
		/// Only true reaches the wire; false equals the default and is skipped.
		/// </summary>
		private bool _is_all = false;
		[ProtoMember(2, IsRequired = false, Name=@"is_all", DataFormat = DataFormat.Default)]
		[DefaultValue(false)]
		public bool is_all
		{
			get { return _is_all; }
			set { _is_all = value; }
		}
		/// <summary>
		/// TwosComplement writes the uint as a plain varint. A playerid of 0 equals the default and
		/// is not sent, so a receiver cannot tell 0 apart from a missing value.
		/// </summary>
		private uint _playerid = default(uint);
		[ProtoMember(3, IsRequired = false, Name=@"playerid", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint playerid
		{
			get { return _playerid; }
			set { _playerid = value; }
		}
		/// <summary>
		/// Created lazily. protobuf-net stores here any fields whose tags this class does not
		/// declare, so they are kept and written back out if the message is serialized again.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// Passes the field by ref so the helper can create it on first use when createIfMissing is
		/// true, and leave it null otherwise.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// 请求宠物出战
	/// </summary>
	[Serializable, ProtoContract(Name=@"PetPlayedClientCmd")]
	public partial class PetPlayedClientCmd : IExtensible
	{
		/// <summary>
		/// Tags are numbered per message, so this tag 1 does not clash with tag 1 in the other
		/// classes.
		/// </summary>
		private uint _id = default(uint);
		[DefaultValue(default(uint))]
		[ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Only true is written; a request with is_fight false carries at most the id.
		/// </summary>
		private bool _is_fight = false;
		[ProtoMember(2, IsRequired = false, Name=@"is_fight", DataFormat = DataFormat.Default)]
		[DefaultValue(false)]
		public bool is_fight
		{
			get { return _is_fight; }
			set { _is_fight = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"ChangePetPlayedClientCmd")]
	public partial class ChangePetPlayedClientCmd : IExtensible
	{
		/// <summary>
		/// The only declared field. With played_id at 0, the message writes no declared fields at
		/// all.
		/// </summary>
		private uint _played_id = default(uint);
		[DefaultValue(default(uint))]
		[ProtoMember(1, IsRequired = false, Name=@"played_id", DataFormat = DataFormat.TwosComplement)]
		public uint played_id
		{
			get { return _played_id; }
			set { _played_id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// 宠物幻兽与主人结合
	/// </summary>
	[Serializable, ProtoContract(Name=@"ActiveMythicalAnimalClientCmd")]
	public partial class ActiveMythicalAnimalClientCmd : IExtensible
	{
		private uint _id = default(uint);
		[DefaultValue(default(uint))]
		[ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// 宠物幻兽强化
	/// </summary>
	[Serializable, ProtoContract(Name=@"MythicalAnimalInheritClientCmd")]
	public partial class MythicalAnimalInheritClientCmd : IExtensible
	{
		private uint _id = default(uint);
		[ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private bool _is_advance = false;
		[ProtoMember(2, IsRequired = false, Name=@"is_advance", DataFormat = DataFormat.Default)]
		[DefaultValue(false)]
		public bool is_advance
		{
			get { return _is_advance; }
			set { _is_advance = value; }
		}
		/// <summary>
		/// num starts at 1, and the cast keeps DefaultValue a uint like the property. A request for
		/// one unit sends no tag 3, and the reader still ends up with 1. A num of 0 differs from
		/// the default, so it is written as tag 3 with value 0.
		/// </summary>
		private uint _num = 1;
		[ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)1)]
		public uint num
		{
			get { return _num; }
			set { _num = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"MythicalAnimalExp")]
	public partial class MythicalAnimalExp : IExtensible
	{
		/// <summary>
		/// One entry of the inheritance response. exp, max_exp and level travel as tags 1 to 3, and
		/// each one is omitted when it is 0.
		/// </summary>
		private uint _exp = default(uint);
		[DefaultValue(default(uint))]
		[ProtoMember(1, IsRequired = false, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
		public uint exp
		{
			get { return _exp; }
			set { _exp = value; }
		}
		private uint _max_exp = default(uint);
		[ProtoMember(2, IsRequired = false, Name=@"max_exp", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint max_exp
		{
			get { return _max_exp; }
			set { _max_exp = value; }
		}
		private uint _level = default(uint);
		[ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"RspMythicalAnimalInheritClientCmd")]
	public partial class RspMythicalAnimalInheritClientCmd : IExtensible
	{
		/// <summary>
		/// Read-only and created empty. protobuf-net adds each decoded element to this same
		/// instance. With no IsPacked flag, every MythicalAnimalExp is written as its own
		/// length-prefixed tag-1 entry, and an empty list writes nothing.
		/// </summary>
		private readonly List<MythicalAnimalExp> _exp_lst = new List<MythicalAnimalExp>();
		[ProtoMember(1, Name=@"exp_lst", DataFormat = DataFormat.Default)]
		public List<MythicalAnimalExp> exp_lst
		{
			get { return _exp_lst; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// 宠物幻兽进化
	/// </summary>
	[Serializable, ProtoContract(Name=@"MythicalAnimalEvolveClientCmd")]
	public partial class MythicalAnimalEvolveClientCmd : IExtensible
	{
		private uint _id = default(uint);
		[DefaultValue(default(uint))]
		[ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private bool _is_advance = false;
		[ProtoMember(2, IsRequired = false, Name=@"is_advance", DataFormat = DataFormat.Default)]
		[DefaultValue(false)]
		public bool is_advance
		{
			get { return _is_advance; }
			set { _is_advance = value; }
		}
		/// <summary>
		/// Follows the same default-of-1 rule as num in MythicalAnimalInheritClientCmd, so the
		/// initializer and DefaultValue must stay in step here too.
		/// </summary>
		private uint _num = 1;
		[ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)1)]
		public uint num
		{
			get { return _num; }
			set { _num = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"RspMythicalAnimalEvolveClientCmd")]
	public partial class RspMythicalAnimalEvolveClientCmd : IExtensible
	{
		/// <summary>
		/// Repeated uints, each written as its own tag-1 varint. List order is kept on the wire,
		/// and duplicate values are kept as separate entries.
		/// </summary>
		private readonly List<uint> _luck_lst = new List<uint>();
		[ProtoMember(1, Name=@"luck_lst", DataFormat = DataFormat.TwosComplement)]
		public List<uint> luck_lst
		{
			get { return _luck_lst; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
