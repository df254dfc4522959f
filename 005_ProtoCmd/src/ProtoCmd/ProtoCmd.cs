/*
 * Declares two protobuf-net message contracts, FightProp and ElementProp, that hold flat sets of
 * numeric values encoded in the protocol buffers binary format. Neither class computes anything.
 * Every property is a plain get/set over a private backing field, and the serializer reads and
 * writes those properties by the field number in each ProtoMember attribute. Both types implement
 * IExtensible, so fields in incoming data that match no property here are kept in a per-instance
 * extension object. The two classes share no state. A caller either sets properties and hands the
 * instance to the serializer, or receives a filled instance from deserialization.
 */
namespace ProtoCmd
{

	/// <summary>
	/// The contract Name only labels the message type for schema purposes. The binary encoding
	/// carries field numbers and values, never this name or the property names. Renaming a property
	/// therefore keeps existing encoded data readable, while changing a field number does not.
	/// Serializable separately allows .NET runtime serialization of the backing fields, which has
	/// nothing to do with the protobuf contract.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FightProp")]
	public class FightProp : global::ProtoBuf.IExtensible
	{     
		/// <summary>
		/// Backing field for hp. Every FightProp field starts equal to its DefaultValue, so a
		/// freshly constructed instance encodes as an empty message until some property is changed.
		/// </summary>
		private uint _hp;
		/// <summary>
		/// TwosComplement on a uint means a plain varint. The tag for field 1 is the single byte
		/// 0x08, and a value of 300 follows as 0xAC 0x02, so small values take fewer bytes. Because
		/// IsRequired is false and DefaultValue is 0, a zero hp is not written. A reader that finds
		/// no field 1 leaves hp at 0, so an explicit 0 and a missing value cannot be told apart.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint hp
		{
			get { return _hp; }
			// The setter stores any uint exactly as given, with no comparison against hp_max or
			// any other property.
			set { _hp = value; }
		}
		private uint _angry;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"angry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint angry
		{
			get { return _angry; }
			set { _angry = value; }
		}
		/// <summary>
		/// From field 3 through field 18, stats come in _absolute_value and _attach_per pairs sent
		/// as separate varints. Nothing in this class combines the two halves of a pair or relates
		/// hp_max_absolute_value to hp_max at field 32.
		/// </summary>
		private uint _hp_max_absolute_value;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"hp_max_absolute_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint hp_max_absolute_value
		{
			get { return _hp_max_absolute_value; }
			set { _hp_max_absolute_value = value; }
		}
		private uint _hp_max_attach_per;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"hp_max_attach_per", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint hp_max_attach_per
		{
			get { return _hp_max_attach_per; }
			set { _hp_max_attach_per = value; }
		}
		private uint _power_absolute_value;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"power_absolute_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint power_absolute_value
		{
			get { return _power_absolute_value; }
			set { _power_absolute_value = value; }
		}
		private uint _power_attach_per;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"power_attach_per", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint power_attach_per
		{
			get { return _power_attach_per; }
			set { _power_attach_per = value; }
		}
		private uint _intell_absolute_value;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"intell_absolute_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint intell_absolute_value
		{
			get { return _intell_absolute_value; }
			set { _intell_absolute_value = value; }
		}
		private uint _intell_attach_per;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"intell_attach_per", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint intell_attach_per
		{
			get { return _intell_attach_per; }
			set { _intell_attach_per = value; }
		}
		private uint _agile_absolute_value;
		/// <summary>
		/// Field numbers jump from 8 to 11 here. FightProp also leaves 9, 10, 15, 16, 19, 20, 34
		/// and 36 unused. Data arriving under any of those numbers goes to the extension object
		/// rather than a property.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"agile_absolute_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint agile_absolute_value
		{
			get { return _agile_absolute_value; }
			set { _agile_absolute_value = value; }
		}
		private uint _agile_attach_per;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"agile_attach_per", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint agile_attach_per
		{
			get { return _agile_attach_per; }
			set { _agile_attach_per = value; }
		}
		private uint _att_absolute_value;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"att_absolute_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint att_absolute_value
		{
			get { return _att_absolute_value; }
			set { _att_absolute_value = value; }
		}
		private uint _att_attach_per;
		/// <summary>
		/// Field 14 still gets a one-byte tag, 0x70 for a varint, because tags for field numbers 1
		/// to 15 fit in one byte. This affects only size, not meaning.
		/// </summary>
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"att_attach_per", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint att_attach_per
		{
			get { return _att_attach_per; }
			set { _att_attach_per = value; }
		}
		private uint _def_absolute_value;
		/// <summary>
		/// Field 17 needs a two-byte tag, 136 written as 0x88 0x01 for a varint. Every nonzero
		/// value from here to the end of the class costs one byte more than the same value in
		/// fields 1 to 14.
		/// </summary>
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"def_absolute_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint def_absolute_value
		{
			get { return _def_absolute_value; }
			set { _def_absolute_value = value; }
		}
		private uint _def_attach_per;
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"def_attach_per", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint def_attach_per
		{
			get { return _def_attach_per; }
			set { _def_attach_per = value; }
		}
		/// <summary>
		/// angry_max is carried independently of angry at field 2. Neither setter clamps one
		/// against the other, so a message can hold angry above angry_max if it is set that way.
		/// </summary>
		private uint _angry_max;
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"angry_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint angry_max
		{
			get { return _angry_max; }
			set { _angry_max = value; }
		}
		/// <summary>
		/// fight is stored exactly as set. Nothing in this class derives it from the other
		/// properties.
		/// </summary>
		private uint _fight;
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"fight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint fight
		{
			get { return _fight; }
			set { _fight = value; }
		}
		private uint _crit_level;
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"crit_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint crit_level
		{
			get { return _crit_level; }
			set { _crit_level = value; }
		}
		private uint _dodge_level;
		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"dodge_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint dodge_level
		{
			get { return _dodge_level; }
			set { _dodge_level = value; }
		}
		private uint _crit_prob_extra;
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"crit_prob_extra", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint crit_prob_extra
		{
			get { return _crit_prob_extra; }
			set { _crit_prob_extra = value; }
		}
		private uint _dodge_prob_extra;
		[global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"dodge_prob_extra", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint dodge_prob_extra
		{
			get { return _dodge_prob_extra; }
			set { _dodge_prob_extra = value; }
		}
		private uint _steal_health_per;
		[global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"steal_health_per", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint steal_health_per
		{
			get { return _steal_health_per; }
			set { _steal_health_per = value; }
		}
		/// <summary>
		/// The four skill_damage_per_ properties use consecutive field numbers 28 through 31, while
		/// their name suffixes run 5, 7, 8, 9. The suffix belongs only to the C# name; on the wire
		/// each is identified by its field number.
		/// </summary>
		private uint _skill_damage_per_5;
		[global::ProtoBuf.ProtoMember(28, IsRequired = false, Name = @"skill_damage_per_5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint skill_damage_per_5
		{
			get { return _skill_damage_per_5; }
			set { _skill_damage_per_5 = value; }
		}
		private uint _skill_damage_per_7;
		[global::ProtoBuf.ProtoMember(29, IsRequired = false, Name = @"skill_damage_per_7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint skill_damage_per_7
		{
			get { return _skill_damage_per_7; }
			set { _skill_damage_per_7 = value; }
		}
		private uint _skill_damage_per_8;
		[global::ProtoBuf.ProtoMember(30, IsRequired = false, Name = @"skill_damage_per_8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint skill_damage_per_8
		{
			get { return _skill_damage_per_8; }
			set { _skill_damage_per_8 = value; }
		}
		private uint _skill_damage_per_9;
		[global::ProtoBuf.ProtoMember(31, IsRequired = false, Name = @"skill_damage_per_9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint skill_damage_per_9
		{
			get { return _skill_damage_per_9; }
			set { _skill_damage_per_9 = value; }
		}
		/// <summary>
		/// hp_max sits at field 32, far from hp at field 1. A reader that receives only one of them
		/// keeps 0 in the other, so a comparison of hp against hp_max would see 0 for a missing
		/// maximum.
		/// </summary>
		private uint _hp_max;
		[global::ProtoBuf.ProtoMember(32, IsRequired = false, Name = @"hp_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint hp_max
		{
			get { return _hp_max; }
			set { _hp_max = value; }
		}
		private uint _atk_damage_per;
		[global::ProtoBuf.ProtoMember(33, IsRequired = false, Name = @"atk_damage_per", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint atk_damage_per
		{
			get { return _atk_damage_per; }
			set { _atk_damage_per = value; }
		}
		private uint _def_damage_per;
		[global::ProtoBuf.ProtoMember(35, IsRequired = false, Name = @"def_damage_per", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint def_damage_per
		{
			get { return _def_damage_per; }
			set { _def_damage_per = value; }
		}
		private uint _luck;
		[global::ProtoBuf.ProtoMember(37, IsRequired = false, Name = @"luck", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint luck
		{
			get { return _luck; }
			set { _luck = value; }
		}
		private uint _pierce;
		[global::ProtoBuf.ProtoMember(38, IsRequired = false, Name = @"pierce", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint pierce
		{
			get { return _pierce; }
			set { _pierce = value; }
		}
		private float _luck_rate_extra;
		/// <summary>
		/// FixedSize on a float writes four raw bytes with wire type 5. Every nonzero value
		/// therefore costs four bytes plus its tag, whatever its magnitude. Field 39 gives tag 317,
		/// written 0xBD 0x02. This property and pierce_per_extra are the only floats in FightProp.
		/// </summary>
		[global::ProtoBuf.ProtoMember(39, IsRequired = false, Name = @"luck_rate_extra", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float luck_rate_extra
		{
			get { return _luck_rate_extra; }
			set { _luck_rate_extra = value; }
		}
		private float _pierce_per_extra;
		/// <summary>
		/// As with luck_rate_extra, 0 matches the DefaultValue and is left out on write. Fractional
		/// values round-trip exactly because the four bytes are copied as they are, not converted
		/// to an integer.
		/// </summary>
		[global::ProtoBuf.ProtoMember(40, IsRequired = false, Name = @"pierce_per_extra", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float pierce_per_extra
		{
			get { return _pierce_per_extra; }
			set { _pierce_per_extra = value; }
		}
		private uint _moon_init;
		/// <summary>
		/// moon_init and moon_factor, at fields 41 and 42, are independent uints. This class never
		/// applies one to the other.
		/// </summary>
		[global::ProtoBuf.ProtoMember(41, IsRequired = false, Name = @"moon_init", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint moon_init
		{
			get { return _moon_init; }
			set { _moon_init = value; }
		}
		private uint _moon_factor;
		[global::ProtoBuf.ProtoMember(42, IsRequired = false, Name = @"moon_factor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint moon_factor
		{
			get { return _moon_factor; }
			set { _moon_factor = value; }
		}
		private uint _transform_time;
		/// <summary>
		/// transform_time is a plain uint with no unit enforced here, so sender and reader must
		/// agree on what a value means.
		/// </summary>
		[global::ProtoBuf.ProtoMember(43, IsRequired = false, Name = @"transform_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint transform_time
		{
			get { return _transform_time; }
			set { _transform_time = value; }
		}
		/// <summary>
		/// Unlike the numeric fields, camp is initialized to CampType_Challenger rather than left
		/// at the enum's zero, and the DefaultValue attribute names the same member. The two must
		/// stay equal. The serializer skips camp when it equals DefaultValue, and a reader that
		/// finds no field 44 keeps whatever the initializer set. If they differed, a camp equal to
		/// the attribute value would be dropped on write and come back as the initializer value on
		/// read.
		/// </summary>
		private CampType _camp = CampType.CampType_Challenger;
		/// <summary>
		/// The enum goes on the wire as the varint of its numeric value. Renumbering CampType
		/// members therefore changes the meaning of data that has already been encoded.
		/// </summary>
		[global::ProtoBuf.ProtoMember(44, IsRequired = false, Name = @"camp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(CampType.CampType_Challenger)]
		public CampType camp
		{
			get { return _camp; }
			set { _camp = value; }
		}
		/// <summary>
		/// Holds fields that deserialization found but that match no ProtoMember here. It starts
		/// null and is filled in only when needed.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// This is an explicit interface implementation, so it is reachable only through an
		/// IExtensible reference. Extensible.GetExtensionObject returns the existing object, or
		/// creates one when createIfMissing is true. Passing the field by ref is what lets it store
		/// that new object back into this instance.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// ElementProp follows the same pattern as FightProp, but its field numbers run without gaps
	/// from 1 through 31, and every property is a uint defaulting to 0. A new instance also encodes
	/// as an empty message.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ElementProp")]
	public class ElementProp : global::ProtoBuf.IExtensible
	{     
		/// <summary>
		/// Fields 1 to 4 hold the _att values, 5 to 8 the _def values and 9 to 12 the _abnormal
		/// values. Each group uses the same ice, fire, electrical, poison order.
		/// </summary>
		private uint _ice_att;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ice_att", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint ice_att
		{
			get { return _ice_att; }
			set { _ice_att = value; }
		}
		private uint _fire_att;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"fire_att", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint fire_att
		{
			get { return _fire_att; }
			set { _fire_att = value; }
		}
		private uint _electrical_att;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"electrical_att", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint electrical_att
		{
			get { return _electrical_att; }
			set { _electrical_att = value; }
		}
		private uint _poison_att;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"poison_att", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint poison_att
		{
			get { return _poison_att; }
			set { _poison_att = value; }
		}
		private uint _ice_def;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"ice_def", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint ice_def
		{
			get { return _ice_def; }
			set { _ice_def = value; }
		}
		private uint _fire_def;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"fire_def", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint fire_def
		{
			get { return _fire_def; }
			set { _fire_def = value; }
		}
		private uint _electrical_def;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"electrical_def", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint electrical_def
		{
			get { return _electrical_def; }
			set { _electrical_def = value; }
		}
		private uint _poison_def;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"poison_def", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint poison_def
		{
			get { return _poison_def; }
			set { _poison_def = value; }
		}
		private uint _ice_abnormal;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"ice_abnormal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint ice_abnormal
		{
			get { return _ice_abnormal; }
			set { _ice_abnormal = value; }
		}
		private uint _fire_abnormal;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"fire_abnormal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint fire_abnormal
		{
			get { return _fire_abnormal; }
			set { _fire_abnormal = value; }
		}
		private uint _electrical_abnormal;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"electrical_abnormal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint electrical_abnormal
		{
			get { return _electrical_abnormal; }
			set { _electrical_abnormal = value; }
		}
		private uint _poison_abnormal;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"poison_abnormal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint poison_abnormal
		{
			get { return _poison_abnormal; }
			set { _poison_abnormal = value; }
		}
		private uint _incPhyDamagePer;
		/// <summary>
		/// Fields 13 through 23 use camelCase names instead of snake_case. The binary encoding
		/// ignores names, so the difference shows only in C# code and anything that works by
		/// property name.
		/// </summary>
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"incPhyDamagePer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint incPhyDamagePer
		{
			get { return _incPhyDamagePer; }
			set { _incPhyDamagePer = value; }
		}
		private uint _reducePhyDamagePer;
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"reducePhyDamagePer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint reducePhyDamagePer
		{
			get { return _reducePhyDamagePer; }
			set { _reducePhyDamagePer = value; }
		}
		private uint _incAllDamagePer;
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"incAllDamagePer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint incAllDamagePer
		{
			get { return _incAllDamagePer; }
			set { _incAllDamagePer = value; }
		}
		private uint _incMpDamagePer;
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"incMpDamagePer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint incMpDamagePer
		{
			get { return _incMpDamagePer; }
			set { _incMpDamagePer = value; }
		}
		private uint _reduceMpDamagePer;
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"reduceMpDamagePer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint reduceMpDamagePer
		{
			get { return _reduceMpDamagePer; }
			set { _reduceMpDamagePer = value; }
		}
		private uint _luckDamagePer;
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"luckDamagePer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint luckDamagePer
		{
			get { return _luckDamagePer; }
			set { _luckDamagePer = value; }
		}
		/// <summary>
		/// The miss...AbnormalPer fields at 19 to 22 follow the ice, fire, electrical, poison order
		/// again. missAllAbnormalPer at 23 is a separate value, and nothing here sums the
		/// per-element values into it.
		/// </summary>
		private uint _missIceAbnormalPer;
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"missIceAbnormalPer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint missIceAbnormalPer
		{
			get { return _missIceAbnormalPer; }
			set { _missIceAbnormalPer = value; }
		}
		private uint _missFireAbnormalPer;
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"missFireAbnormalPer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint missFireAbnormalPer
		{
			get { return _missFireAbnormalPer; }
			set { _missFireAbnormalPer = value; }
		}
		private uint _missEleAbnormalPer;
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"missEleAbnormalPer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint missEleAbnormalPer
		{
			get { return _missEleAbnormalPer; }
			set { _missEleAbnormalPer = value; }
		}
		private uint _missPoisonAbnormalPer;
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"missPoisonAbnormalPer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint missPoisonAbnormalPer
		{
			get { return _missPoisonAbnormalPer; }
			set { _missPoisonAbnormalPer = value; }
		}
		private uint _missAllAbnormalPer;
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"missAllAbnormalPer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint missAllAbnormalPer
		{
			get { return _missAllAbnormalPer; }
			set { _missAllAbnormalPer = value; }
		}
		private uint _ice_att_per;
		/// <summary>
		/// Fields 24 to 31 repeat the att and def groups as _per values, in the same element order.
		/// They are distinct from ice_att and its neighbours at fields 1 to 8 and are not derived
		/// from them.
		/// </summary>
		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"ice_att_per", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint ice_att_per
		{
			get { return _ice_att_per; }
			set { _ice_att_per = value; }
		}
		private uint _fire_att_per;
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"fire_att_per", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint fire_att_per
		{
			get { return _fire_att_per; }
			set { _fire_att_per = value; }
		}
		private uint _electrical_att_per;
		[global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"electrical_att_per", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint electrical_att_per
		{
			get { return _electrical_att_per; }
			set { _electrical_att_per = value; }
		}
		private uint _poison_att_per;
		[global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"poison_att_per", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint poison_att_per
		{
			get { return _poison_att_per; }
			set { _poison_att_per = value; }
		}
		private uint _ice_def_per;
		[global::ProtoBuf.ProtoMember(28, IsRequired = false, Name = @"ice_def_per", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint ice_def_per
		{
			get { return _ice_def_per; }
			set { _ice_def_per = value; }
		}
		private uint _fire_def_per;
		[global::ProtoBuf.ProtoMember(29, IsRequired = false, Name = @"fire_def_per", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint fire_def_per
		{
			get { return _fire_def_per; }
			set { _fire_def_per = value; }
		}
		private uint _electrical_def_per;
		[global::ProtoBuf.ProtoMember(30, IsRequired = false, Name = @"electrical_def_per", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint electrical_def_per
		{
			get { return _electrical_def_per; }
			set { _electrical_def_per = value; }
		}
		private uint _poison_def_per;
		/// <summary>
		/// Field 31 is the highest number used in ElementProp. A new member must take a number not
		/// already used here; anything from 32 up is free in this class.
		/// </summary>
		[global::ProtoBuf.ProtoMember(31, IsRequired = false, Name = @"poison_def_per", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint poison_def_per
		{
			get { return _poison_def_per; }
			set { _poison_def_per = value; }
		}
		/// <summary>
		/// Same per-instance extension storage as in FightProp. Each ElementProp instance keeps its
		/// own unknown fields, separate from any FightProp.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
