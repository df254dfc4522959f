/*
 * Defines protobuf-net wire contracts for GM query and mall records, guild attribute get and set,
 * and a family of guild client commands. Each class only holds data: properties carry ProtoMember
 * tag numbers, and protobuf-net uses those tags, not member names or order, to encode and decode
 * instances. Scalars travel as varints, names and text as strings or raw byte arrays, and nested
 * AttrInfo, GuildQueryData and GuildEventData values as length-delimited submessages. Repeated
 * fields are get-only lists that the serializer fills in place. Every class implements
 * IExtensible, so fields whose tags are not declared are kept rather than dropped.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace ProtoCmd
{
	/// <summary>
	/// Tags 1 to 5 are required, so protobuf-net writes them on every serialize even when they hold
	/// 0. Only state at tag 6 is optional. begtime and endtime are plain uint values with no check
	/// between them, so any ordering rule belongs to whoever builds or reads the message.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GmProblemCond")]
	public class GmProblemCond : IExtensible
	{
		/// <summary>
		/// These five fields have no initializer, but as fields they still start at 0, and _name
		/// starts null.
		/// </summary>
		private uint _zoneid;
		private uint _type;
		private uint _begtime;
		private uint _endtime;
		private string _name;
		/// <summary>
		/// The explicit default(uint) matches the DefaultValue attribute on state. A fresh instance
		/// and one decoded from a message without tag 6 therefore both report 0.
		/// </summary>
		private uint _state = default(uint);
		/// <summary>
		/// IsRequired makes tag 1 appear on the wire even for zone 0. TwosComplement on a uint is a
		/// plain varint: for example, 300 encodes as the two bytes 0xAC 0x02.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"zoneid", DataFormat = DataFormat.TwosComplement)]
		public uint zoneid
		{
			get { return _zoneid; }
			set { _zoneid = value; }
		}
		[ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}
		[ProtoMember(3, IsRequired = true, Name=@"begtime", DataFormat = DataFormat.TwosComplement)]
		public uint begtime
		{
			get { return _begtime; }
			set { _begtime = value; }
		}
		[ProtoMember(4, IsRequired = true, Name=@"endtime", DataFormat = DataFormat.TwosComplement)]
		public uint endtime
		{
			get { return _endtime; }
			set { _endtime = value; }
		}
		/// <summary>
		/// name is a .NET string, so it is encoded as length-prefixed UTF-8. The guild commands
		/// below instead carry names as byte arrays whose text encoding the caller chooses.
		/// </summary>
		[ProtoMember(5, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		/// <summary>
		/// Because state is optional with a default of 0, setting it to 0 writes nothing for tag 6.
		/// Decoding such a message also yields 0, so 0 and absent cannot be told apart.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(6, IsRequired = false, Name=@"state", DataFormat = DataFormat.TwosComplement)]
		public uint state
		{
			get { return _state; }
			set { _state = value; }
		}
		/// <summary>
		/// Stores fields whose tags this contract does not declare. It stays null until
		/// protobuf-net requests it with createIfMissing set, which happens when an unknown tag is
		/// read.
		/// </summary>
		private IExtension extensionObject = null;
		/// <summary>
		/// Explicit interface implementation, so the store is reachable only through IExtensible.
		/// Extensible.GetExtensionObject creates the store in the referenced field when asked to,
		/// and otherwise returns the current value, which may be null.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// All five fields are optional with zero or empty defaults, so a default instance serializes
	/// to zero bytes. Only members that differ from their defaults are written.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GmMallData")]
	public class GmMallData : IExtensible
	{
		private uint _sellid = default(uint);
		private uint _sellnum = default(uint);
		private uint _costid = default(uint);
		private uint _costnum = default(uint);
		/// <summary>
		/// desc holds tag 1 even though its backing field is declared further down; declaration
		/// order in C# has no effect on the wire layout.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"desc", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
		public string desc
		{
			get { return _desc; }
			set { _desc = value; }
		}
		/// <summary>
		/// Initialized to the empty string to match DefaultValue(""). An empty desc is therefore
		/// omitted on the wire, and a decoded message without tag 1 yields "" rather than null.
		/// </summary>
		private string _desc = "";
		[ProtoMember(2, IsRequired = false, Name=@"sellid", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint sellid
		{
			get { return _sellid; }
			set { _sellid = value; }
		}
		[ProtoMember(3, IsRequired = false, Name=@"sellnum", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint sellnum
		{
			get { return _sellnum; }
			set { _sellnum = value; }
		}
		[ProtoMember(4, IsRequired = false, Name=@"costid", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint costid
		{
			get { return _costid; }
			set { _costid = value; }
		}
		[ProtoMember(5, IsRequired = false, Name=@"costnum", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint costnum
		{
			get { return _costnum; }
			set { _costnum = value; }
		}
		/// <summary>
		/// Same unknown-field store as in GmProblemCond; it is created lazily on the first unknown
		/// tag.
		/// </summary>
		private IExtension extensionObject = null;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Carries a batch of AttrInfo entries as repeated tag 1. An empty list writes nothing at all.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ReqSetGuildAttrCmd")]
	public class ReqSetGuildAttrCmd : IExtensible
	{
		/// <summary>
		/// The field is readonly and the property has no setter, so protobuf-net adds each decoded
		/// AttrInfo to this existing list. Deserializing into an instance that already holds
		/// entries therefore appends rather than replaces.
		/// </summary>
		private readonly System.Collections.Generic.List<AttrInfo> _attrs = new System.Collections.Generic.List<AttrInfo>();
		[ProtoMember(1, Name=@"attrs", DataFormat = DataFormat.Default)]
		public System.Collections.Generic.List<AttrInfo> attrs
		{
			get { return _attrs; }
		}
		private IExtension extensionObject = null;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Requests attributes by uint key. Each key becomes its own varint under tag 1 because packed
	/// encoding is not requested, and duplicate keys are sent exactly as given.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ReqGetGuildAttrCmd")]
	public class ReqGetGuildAttrCmd : IExtensible
	{
		/// <summary>
		/// Get-only like the other repeated fields; callers add keys to this list instead of
		/// assigning a new one.
		/// </summary>
		private readonly System.Collections.Generic.List<uint> _keys = new System.Collections.Generic.List<uint>();
		[ProtoMember(1, Name=@"keys", DataFormat = DataFormat.TwosComplement)]
		public System.Collections.Generic.List<uint> keys
		{
			get { return _keys; }
		}
		private IExtension extensionObject = null;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Uses the same repeated AttrInfo at tag 1 as ReqSetGuildAttrCmd, so both messages share one
	/// wire layout.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RspGetGuildAttrCmd")]
	public class RspGetGuildAttrCmd : IExtensible
	{
		private readonly System.Collections.Generic.List<AttrInfo> _attrs = new System.Collections.Generic.List<AttrInfo>();
		[ProtoMember(1, Name=@"attrs", DataFormat = DataFormat.Default)]
		public System.Collections.Generic.List<AttrInfo> attrs
		{
			get { return _attrs; }
		}
		private IExtension extensionObject = null;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// guild_name is raw bytes, so sender and receiver must agree on the text encoding. use_money
	/// is a signed int; under TwosComplement a negative value is written as a ten-byte varint.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RequestCreateGuildClientCmd")]
	public class RequestCreateGuildClientCmd : IExtensible
	{
		/// <summary>
		/// Null by default; together with DefaultValue(null), a null name is not written.
		/// </summary>
		private byte[] _guild_name = default(byte[]);
		private int _use_money = default(int);
		[ProtoMember(1, IsRequired = false, Name=@"guild_name", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] guild_name
		{
			get { return _guild_name; }
			set { _guild_name = value; }
		}
		[ProtoMember(2, IsRequired = false, Name=@"use_money", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int use_money
		{
			get { return _use_money; }
			set { _use_money = value; }
		}
		private IExtension extensionObject = null;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Echoes only the guild name, in the same byte[] form and under the same tag 1 as the request.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RspCreateGuildClientCmd")]
	public class RspCreateGuildClientCmd : IExtensible
	{
		private byte[] _guild_name = default(byte[]);
		[ProtoMember(1, IsRequired = false, Name=@"guild_name", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] guild_name
		{
			get { return _guild_name; }
			set { _guild_name = value; }
		}
		private IExtension extensionObject = null;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// One command covers three text slots, selected by type, and str holds the new bytes for the
	/// selected slot.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ChangeGuildStrInfoGuildClientCmd")]
	public class ChangeGuildStrInfoGuildClientCmd : IExtensible
	{
		/// <summary>
		/// default(Type) is GuildName (0), which matches the DefaultValue attribute. A message that
		/// omits tag 1 therefore decodes as a guild name change.
		/// </summary>
		private ChangeGuildStrInfoGuildClientCmd.Type _type = default(ChangeGuildStrInfoGuildClientCmd.Type);
		private byte[] _str = default(byte[]);
		[ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(ChangeGuildStrInfoGuildClientCmd.Type.GuildName)]
		public ChangeGuildStrInfoGuildClientCmd.Type type
		{
			get { return _type; }
			set { _type = value; }
		}
		[ProtoMember(2, IsRequired = false, Name=@"str", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] str
		{
			get { return _str; }
			set { _str = value; }
		}
		private IExtension extensionObject = null;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

		/// <summary>
		/// Members travel as their Value numbers, so Announce is sent as varint 2. Renumbering a
		/// member changes what peers read.
		/// </summary>
		[ProtoContract(Name=@"Type")]
		public enum Type
		{
			
			[ProtoEnum(Name=@"GuildName", Value=0)]
			GuildName = 0,
			[ProtoEnum(Name=@"Introduce", Value=1)]
			Introduce = 1,
			[ProtoEnum(Name=@"Announce", Value=2)]
			Announce = 2
		}

	}

	/// <summary>
	/// A single optional player_id; 0 is the default and is not written, so a receiver cannot tell
	/// 0 from absent.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ChangeLeaderGuildClientCmd")]
	public class ChangeLeaderGuildClientCmd : IExtensible
	{
		private uint _player_id = default(uint);
		[ProtoMember(1, IsRequired = false, Name=@"player_id", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint player_id
		{
			get { return _player_id; }
			set { _player_id = value; }
		}
		private IExtension extensionObject = null;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Declares no fields, so apart from any extension data the payload is zero bytes and the
	/// message type alone carries the request.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ReqGuildListGuildClientCmd")]
	public class ReqGuildListGuildClientCmd : IExtensible
	{
		private IExtension extensionObject = null;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// The only member uses tag 2 and tag 1 is not declared. A tag-1 field sent by a peer would
	/// land in the extension object instead of in data.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ReplyGuildListGuildClientCmd")]
	public class ReplyGuildListGuildClientCmd : IExtensible
	{
		/// <summary>
		/// Filled in place on decode; each GuildQueryData is written as a length-delimited
		/// submessage under tag 2.
		/// </summary>
		private readonly System.Collections.Generic.List<GuildQueryData> _data = new System.Collections.Generic.List<GuildQueryData>();
		[ProtoMember(2, Name=@"data", DataFormat = DataFormat.Default)]
		public System.Collections.Generic.List<GuildQueryData> data
		{
			get { return _data; }
		}
		private IExtension extensionObject = null;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Lookup by name bytes, by id, or both. Both fields are optional, so a null name or an id of 0
	/// is simply not sent.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ReqGuildFindGuildClientCmd")]
	public class ReqGuildFindGuildClientCmd : IExtensible
	{
		private byte[] _name = default(byte[]);
		private uint _id = default(uint);
		[global::System.ComponentModel.DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
		public byte[] name
		{
			get { return _name; }
			set { _name = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private IExtension extensionObject = null;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// data stays null unless tag 1 is decoded, so a reply without it leaves callers with a null to
	/// check.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RspGuildFindGuildClientCmd")]
	public class RspGuildFindGuildClientCmd : IExtensible
	{
		private GuildQueryData _data = null;
		[global::System.ComponentModel.DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = DataFormat.Default)]
		public GuildQueryData data
		{
			get { return _data; }
			set { _data = value; }
		}
		private IExtension extensionObject = null;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Has no fields and encodes to an empty payload.
	/// </summary>
	[Serializable, ProtoContract(Name=@"QuitGuildGuildClientCmd")]
	public class QuitGuildGuildClientCmd : IExtensible
	{
		private IExtension extensionObject = null;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Has no fields; the reply carries no data beyond its type.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RspQuitGuildGuildClientCmd")]
	public class RspQuitGuildGuildClientCmd : IExtensible
	{
		private IExtension extensionObject = null;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Targets one member by player_id; 0 is the default and is omitted on the wire.
	/// </summary>
	[Serializable, ProtoContract(Name=@"KickMemberGuildClientCmd")]
	public class KickMemberGuildClientCmd : IExtensible
	{
		private uint _player_id = default(uint);
		[ProtoMember(1, IsRequired = false, Name=@"player_id", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint player_id
		{
			get { return _player_id; }
			set { _player_id = value; }
		}
		private IExtension extensionObject = null;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// A repeated bytes field: each array in the list is written as its own length-delimited tag-1
	/// entry, so one command can carry several names.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ApplyGuildGuildClientCmd")]
	public class ApplyGuildGuildClientCmd : IExtensible
	{
		private readonly System.Collections.Generic.List<byte[]> _name = new System.Collections.Generic.List<byte[]>();
		[ProtoMember(1, Name=@"name", DataFormat = DataFormat.Default)]
		public System.Collections.Generic.List<byte[]> name
		{
			get { return _name; }
		}
		private IExtension extensionObject = null;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Has no fields; only the message type matters.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ReqPlayerApplyDataGuildClientCmd")]
	public class ReqPlayerApplyDataGuildClientCmd : IExtensible
	{
		private IExtension extensionObject = null;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Because player_id is a list, the single agree flag applies to every listed player. agree
	/// false is the default and is not written.
	/// </summary>
	[Serializable, ProtoContract(Name=@"AcceptPlayerGuildClientCmd")]
	public class AcceptPlayerGuildClientCmd : IExtensible
	{
		private readonly System.Collections.Generic.List<uint> _player_id = new System.Collections.Generic.List<uint>();
		private bool _agree = default(bool);
		[ProtoMember(1, Name=@"player_id", DataFormat = DataFormat.TwosComplement)]
		public System.Collections.Generic.List<uint> player_id
		{
			get { return _player_id; }
		}
		[ProtoMember(2, IsRequired = false, Name=@"agree", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue(false)]
		public bool agree
		{
			get { return _agree; }
			set { _agree = value; }
		}
		private IExtension extensionObject = null;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// guild_id 0 is the default and is left out of the encoded message.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CancelApplyGuildGuildClientCmd")]
	public class CancelApplyGuildGuildClientCmd : IExtensible
	{
		private uint _guild_id = default(uint);
		[ProtoMember(1, IsRequired = false, Name=@"guild_id", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint guild_id
		{
			get { return _guild_id; }
			set { _guild_id = value; }
		}
		private IExtension extensionObject = null;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Carries no fields; receiving it is the whole notice.
	/// </summary>
	[Serializable, ProtoContract(Name=@"NoticeCancelApplyGuildSucClientCmd")]
	public class NoticeCancelApplyGuildSucClientCmd : IExtensible
	{
		private IExtension extensionObject = null;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Identifies the target by player_id, by player_name bytes, or by both. Both fields are
	/// optional and omitted at their defaults.
	/// </summary>
	[Serializable, ProtoContract(Name=@"InvitePlayerGuildClientCmd")]
	public class InvitePlayerGuildClientCmd : IExtensible
	{
		private uint _player_id = default(uint);
		private byte[] _player_name = default(byte[]);
		[ProtoMember(1, IsRequired = false, Name=@"player_id", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint player_id
		{
			get { return _player_id; }
			set { _player_id = value; }
		}
		[ProtoMember(2, IsRequired = false, Name=@"player_name", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] player_name
		{
			get { return _player_name; }
			set { _player_name = value; }
		}
		private IExtension extensionObject = null;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Answers an invitation. agree false is the wire default, so a refusal serializes as just the
	/// guild_id.
	/// </summary>
	[Serializable, ProtoContract(Name=@"AcceptInviteGuildClientCmd")]
	public class AcceptInviteGuildClientCmd : IExtensible
	{
		private uint _guild_id = default(uint);
		private bool _agree = default(bool);
		[ProtoMember(1, IsRequired = false, Name=@"guild_id", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint guild_id
		{
			get { return _guild_id; }
			set { _guild_id = value; }
		}
		[ProtoMember(2, IsRequired = false, Name=@"agree", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue(false)]
		public bool agree
		{
			get { return _agree; }
			set { _agree = value; }
		}
		private IExtension extensionObject = null;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Declares no fields and serializes to an empty payload.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ReqContributeGuildClientCmd")]
	public class ReqContributeGuildClientCmd : IExtensible
	{
		private IExtension extensionObject = null;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Declares no fields; the request is expressed entirely by its type.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ReqUpgradeSkillGuildClientCmd")]
	public class ReqUpgradeSkillGuildClientCmd : IExtensible
	{
		private IExtension extensionObject = null;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Declares no fields and encodes to zero bytes apart from extension data.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ReqUpgradePlayerSkillGuildClientCmd")]
	public class ReqUpgradePlayerSkillGuildClientCmd : IExtensible
	{
		private IExtension extensionObject = null;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Both values are unsigned varints. For example, skill_level 5 and pvp_power 1200 encode as 08
	/// 05 10 B0 09.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RspUpgradePlayerSkillGuildClientCmd")]
	public class RspUpgradePlayerSkillGuildClientCmd : IExtensible
	{
		private uint _skill_level = default(uint);
		private uint _pvp_power = default(uint);
		[ProtoMember(1, IsRequired = false, Name=@"skill_level", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint skill_level
		{
			get { return _skill_level; }
			set { _skill_level = value; }
		}
		[ProtoMember(2, IsRequired = false, Name=@"pvp_power", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint pvp_power
		{
			get { return _pvp_power; }
			set { _pvp_power = value; }
		}
		private IExtension extensionObject = null;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// skill_id 0 is the default and is omitted, so a receiver reads an absent id as 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GuildSkillLearnGuildClientCmd")]
	public class GuildSkillLearnGuildClientCmd : IExtensible
	{
		private uint _skill_id = default(uint);
		[ProtoMember(1, IsRequired = false, Name=@"skill_id", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint skill_id
		{
			get { return _skill_id; }
			set { _skill_id = value; }
		}
		private IExtension extensionObject = null;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// num 0 is the default and is left out, so a zero quantity and a missing one decode the same.
	/// </summary>
	[Serializable, ProtoContract(Name=@"BuyItemGuildClientCmd")]
	public class BuyItemGuildClientCmd : IExtensible
	{
		private uint _item_base_id = default(uint);
		private uint _num = default(uint);
		[ProtoMember(1, IsRequired = false, Name=@"item_base_id", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint item_base_id
		{
			get { return _item_base_id; }
			set { _item_base_id = value; }
		}
		[ProtoMember(2, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint num
		{
			get { return _num; }
			set { _num = value; }
		}
		private IExtension extensionObject = null;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Declares no fields; only the message type is sent.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ReqEventGuildClientCmd")]
	public class ReqEventGuildClientCmd : IExtensible
	{
		private IExtension extensionObject = null;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Pairs a scalar id at tag 1 with repeated GuildEventData submessages at tag 2.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RspEventGuildClientCmd")]
	public class RspEventGuildClientCmd : IExtensible
	{
		private uint _id = default(uint);
		/// <summary>
		/// Get-only list that protobuf-net appends decoded events to; reuse an instance only after
		/// clearing it.
		/// </summary>
		private readonly System.Collections.Generic.List<GuildEventData> _data = new System.Collections.Generic.List<GuildEventData>();
		[ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		[ProtoMember(2, Name=@"data", DataFormat = DataFormat.Default)]
		public System.Collections.Generic.List<GuildEventData> data
		{
			get { return _data; }
		}
		private IExtension extensionObject = null;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Declares no fields and serializes to an empty payload.
	/// </summary>
	[Serializable, ProtoContract(Name=@"FinishCoolTimeGuildClientCmd")]
	public class FinishCoolTimeGuildClientCmd : IExtensible
	{
		private IExtension extensionObject = null;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Declares no fields; the message type alone carries the request.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ReqUpgradeGuildClientCmd")]
	public class ReqUpgradeGuildClientCmd : IExtensible
	{
		private IExtension extensionObject = null;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
