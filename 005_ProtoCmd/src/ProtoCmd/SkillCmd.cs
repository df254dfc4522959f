/*
 * Declares protobuf-net contracts for combat messages. PkEntry, an id plus a SceneEntryType, names
 * one participant and is nested as a length-prefixed submessage in every other class here except
 * StatusTrigger. SkillTarget wraps one PkEntry with a flag, and SyncBuffCmd nests a StatusTrigger.
 * Most fields are required and are written even when zero; optional ones carry a DefaultValue and
 * are dropped when they equal it. The classes hold no logic beyond property access and the
 * extension object that keeps unknown tags.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;


namespace ProtoCmd
{
	[Serializable, ProtoContract(Name=@"CastSkillClientCmd")]
	public class CastSkillClientCmd : IExtensible
	{
		public CastSkillClientCmd() {}
		
		/// <summary>
		/// id, caster, target and index are required; only combo may be absent, and it is left out
		/// whenever it is 0.
		/// </summary>
		private uint _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Encoded as a nested message: the tag byte, a length, then the PkEntry's own fields. For
		/// example, a PkEntry with id 7 and an enum value of 1 takes 4 inner bytes, 6 bytes in all.
		/// </summary>
		private PkEntry _caster;
		[ProtoMember(2, IsRequired = true, Name=@"caster", DataFormat = DataFormat.Default)]
		public PkEntry caster
		{
			get { return _caster; }
			set { _caster = value; }
		}
		private SkillTarget _target;
		[ProtoMember(3, IsRequired = true, Name=@"target", DataFormat = DataFormat.Default)]
		public SkillTarget target
		{
			get { return _target; }
			set { _target = value; }
		}
		private uint _index;
		[ProtoMember(4, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
		public uint index
		{
			get { return _index; }
			set { _index = value; }
		}
		private uint _combo;
		[ProtoMember(5, IsRequired = false, Name=@"combo", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint combo
		{
			get { return _combo; }
			set { _combo = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"SyncSkillToOtherCmd")]
	public class SyncSkillToOtherCmd : IExtensible
	{
		public SyncSkillToOtherCmd() {}
		
		/// <summary>
		/// id is a signed int here while CastSkillClientCmd.id is a uint; both are varints on the
		/// wire, so nonnegative values encode to the same bytes.
		/// </summary>
		private int _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private PkEntry _caster;
		[ProtoMember(2, IsRequired = true, Name=@"caster", DataFormat = DataFormat.Default)]
		public PkEntry caster
		{
			get { return _caster; }
			set { _caster = value; }
		}
		/// <summary>
		/// FixedSize floats always take 4 bytes plus a one-byte tag, whatever the value, so pos_x,
		/// pos_y and dir together add 15 bytes.
		/// </summary>
		private float _pos_x;
		[ProtoMember(3, IsRequired = true, Name=@"pos_x", DataFormat = DataFormat.FixedSize)]
		public float pos_x
		{
			get { return _pos_x; }
			set { _pos_x = value; }
		}
		private float _pos_y;
		[ProtoMember(4, IsRequired = true, Name=@"pos_y", DataFormat = DataFormat.FixedSize)]
		public float pos_y
		{
			get { return _pos_y; }
			set { _pos_y = value; }
		}
		private float _dir;
		[ProtoMember(5, IsRequired = true, Name=@"dir", DataFormat = DataFormat.FixedSize)]
		public float dir
		{
			get { return _dir; }
			set { _dir = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"PkEntry")]
	public class PkEntry : IExtensible
	{
		public PkEntry() {}
		
		/// <summary>
		/// Both fields are required, so even id 0 with the enum's zero value is sent, taking 4
		/// bytes.
		/// </summary>
		private uint _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private SceneEntryType _type;
		[ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		public SceneEntryType type
		{
			get { return _type; }
			set { _type = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"SkillTarget")]
	public class SkillTarget : IExtensible
	{
		public SkillTarget() {}
		
		private PkEntry _target;
		[ProtoMember(1, IsRequired = true, Name=@"target", DataFormat = DataFormat.Default)]
		public PkEntry target
		{
			get { return _target; }
			set { _target = value; }
		}
		/// <summary>
		/// first_hurt is dropped when false, so a reader that gets no field 2 sees false.
		/// </summary>
		private bool _first_hurt = default(bool);
		[ProtoMember(2, IsRequired = false, Name=@"first_hurt", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(default(bool))]
		public bool first_hurt
		{
			get { return _first_hurt; }
			set { _first_hurt = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"SyncHpCmd")]
	public class SyncHpCmd : IExtensible
	{
		public SyncHpCmd() {}
		
		private PkEntry _target;
		[ProtoMember(1, IsRequired = true, Name=@"target", DataFormat = DataFormat.Default)]
		public PkEntry target
		{
			get { return _target; }
			set { _target = value; }
		}
		/// <summary>
		/// hp uses two's complement varints, not zigzag, so 100 takes one byte but any negative
		/// value such as -1 takes ten.
		/// </summary>
		private int _hp;
		[ProtoMember(2, IsRequired = true, Name=@"hp", DataFormat = DataFormat.TwosComplement)]
		public int hp
		{
			get { return _hp; }
			set { _hp = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"StatusTrigger")]
	public class StatusTrigger : IExtensible
	{
		public StatusTrigger() {}
		
		/// <summary>
		/// type is always written, but id is optional and dropped at 0, so a trigger with id 0
		/// encodes as the type alone.
		/// </summary>
		private StatusTriggerType _type;
		[ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		public StatusTriggerType type
		{
			get { return _type; }
			set { _type = value; }
		}
		private uint _id;
		[ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"SyncBuffCmd")]
	public class SyncBuffCmd : IExtensible
	{
		public SyncBuffCmd() {}
		
		private uint _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private PkEntry _target;
		[ProtoMember(2, IsRequired = true, Name=@"target", DataFormat = DataFormat.Default)]
		public PkEntry target
		{
			get { return _target; }
			set { _target = value; }
		}
		/// <summary>
		/// caster and trigger start as null to match DefaultValue(null); a null nested message is
		/// not written, and a message without field 3 or 4 decodes them as null.
		/// </summary>
		private PkEntry _caster = null;
		[ProtoMember(3, IsRequired = false, Name=@"caster", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(null)]
		public PkEntry caster
		{
			get { return _caster; }
			set { _caster = value; }
		}

		private StatusTrigger _trigger = null;
		[ProtoMember(4, IsRequired = false, Name=@"trigger", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(null)]
		public StatusTrigger trigger
		{
			get { return _trigger; }
			set { _trigger = value; }
		}
		/// <summary>
		/// A left_time of 0 is omitted, so a reader cannot tell 0 apart from an absent value.
		/// </summary>
		private uint _left_time;
		[ProtoMember(5, IsRequired = false, Name=@"left_time", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint left_time
		{
			get { return _left_time; }
			set { _left_time = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"UpdateBuffTimeCmd")]
	public class UpdateBuffTimeCmd : IExtensible
	{
		public UpdateBuffTimeCmd() {}
		
		private uint _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private PkEntry _target;
		[ProtoMember(2, IsRequired = true, Name=@"target", DataFormat = DataFormat.Default)]
		public PkEntry target
		{
			get { return _target; }
			set { _target = value; }
		}
		private uint _left_time;
		/// <summary>
		/// Tag 5 matches left_time in SyncBuffCmd and tags 3 and 4 are unused here. SyncBuffCmd
		/// bytes therefore decode into this class with id, target and left_time filled, and any
		/// caster or trigger fields kept in the extension object.
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name=@"left_time", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint left_time
		{
			get { return _left_time; }
			set { _left_time = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"TrapClientCmd")]
	public class TrapClientCmd : IExtensible
	{
		public TrapClientCmd() {}
		
		/// <summary>
		/// Uses the same required id and PkEntry pair that opens SyncBuffCmd and UpdateBuffTimeCmd,
		/// under the same tags 1 and 2.
		/// </summary>
		private uint _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private PkEntry _target;
		[ProtoMember(2, IsRequired = true, Name=@"target", DataFormat = DataFormat.Default)]
		public PkEntry target
		{
			get { return _target; }
			set { _target = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
