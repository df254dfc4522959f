using System;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;


namespace ProtoCmd
{
	/// <summary>
	/// Entering a single-player dungeon. An fb_id of 0 equals the default and is not written, so
	/// the receiver cannot tell it apart from an unset field.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RequestEnterSingleFbClientCmd")]
	public class RequestEnterSingleFbClientCmd : IExtensible
	{
		public RequestEnterSingleFbClientCmd() {}
		
		private uint _fb_id;
		[ProtoMember(1, IsRequired = false, Name=@"fb_id", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint fb_id
		{
			get { return _fb_id; }
			set { _fb_id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// level_id is required and is always written, even when it is 0. auto_check is left out when
	/// false.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RequestEnterFbClientCmd")]
	public class RequestEnterFbClientCmd : IExtensible
	{
		public RequestEnterFbClientCmd() {}
		
		private uint _level_id;
		[ProtoMember(1, IsRequired = true, Name=@"level_id", DataFormat = DataFormat.TwosComplement)]
		public uint level_id
		{
			get { return _level_id; }
			set { _level_id = value; }
		}
		/// <summary>
		/// The explicit default(bool) matches the DefaultValue attribute. If the two differed,
		/// round-tripping would not restore the starting value.
		/// </summary>
		private bool _auto_check = default(bool);
		[ProtoMember(2, IsRequired = false, Name=@"auto_check", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(default(bool))]
		public bool auto_check
		{
			get { return _auto_check; }
			set { _auto_check = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// The multi and PvP create requests both carry only a required level_id. They differ by
	/// message type alone.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RequestCreateMultyFbClientCmd")]
	public class RequestCreateMultyFbClientCmd : IExtensible
	{
		public RequestCreateMultyFbClientCmd() {}
		
		private uint _level_id;
		[ProtoMember(1, IsRequired = true, Name=@"level_id", DataFormat = DataFormat.TwosComplement)]
		public uint level_id
		{
			get { return _level_id; }
			set { _level_id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"RequestCreatePvpFbClientCmd")]
	public class RequestCreatePvpFbClientCmd : IExtensible
	{
		public RequestCreatePvpFbClientCmd() {}
		
		private uint _level_id;
		[ProtoMember(1, IsRequired = true, Name=@"level_id", DataFormat = DataFormat.TwosComplement)]
		public uint level_id
		{
			get { return _level_id; }
			set { _level_id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Has no fields, so the message type alone carries the request. It still encodes to zero bytes
	/// plus framing.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RequestJoinPvpFbClientCmd")]
	public class RequestJoinPvpFbClientCmd : IExtensible
	{
		public RequestJoinPvpFbClientCmd() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// difficulty defaults to FbDifficulty_Simple and is not written when equal to it. Changing
	/// that default would change how an absent field is read.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RequestFastTeamFbClientCmd")]
	public class RequestFastTeamFbClientCmd : IExtensible
	{
		public RequestFastTeamFbClientCmd() {}
		
		private uint _level_id;
		[ProtoMember(1, IsRequired = true, Name=@"level_id", DataFormat = DataFormat.TwosComplement)]
		public uint level_id
		{
			get { return _level_id; }
			set { _level_id = value; }
		}
		private FbDifficulty _difficulty;
		[ProtoMember(2, IsRequired = false, Name=@"difficulty", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(FbDifficulty.FbDifficulty_Simple)]
		public FbDifficulty difficulty
		{
			get { return _difficulty; }
			set { _difficulty = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"RequestJoinTeamClientCmd")]
	public class RequestJoinTeamClientCmd : IExtensible
	{
		public RequestJoinTeamClientCmd() {}
		
		private uint _leader_id;
		[ProtoMember(1, IsRequired = true, Name=@"leader_id", DataFormat = DataFormat.TwosComplement)]
		public uint leader_id
		{
			get { return _leader_id; }
			set { _leader_id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// map is required, so a message without field 1 fails to deserialize instead of reading as 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ReqEnterSceneCmd")]
	public class ReqEnterSceneCmd : IExtensible
	{
		public ReqEnterSceneCmd() {}
		
		private uint _map;
		[ProtoMember(1, IsRequired = true, Name=@"map", DataFormat = DataFormat.TwosComplement)]
		public uint map
		{
			get { return _map; }
			set { _map = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Both leave requests are empty and differ only by contract name, which keeps them distinct
	/// message types.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ReqLeaveFbClientCmd")]
	public class ReqLeaveFbClientCmd : IExtensible
	{
		public ReqLeaveFbClientCmd() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"RequestLeaveFbClientCmd")]
	public class RequestLeaveFbClientCmd : IExtensible
	{
		public RequestLeaveFbClientCmd() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// type 0 is the default and is left out, so a reply read as 0 may simply have had no type set.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RspLeaveFbClientCmd")]
	public class RspLeaveFbClientCmd : IExtensible
	{
		public RspLeaveFbClientCmd() {}
		private uint _type = default(uint);
		[ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Carries hp, max_combo and fb_id, all optional. Any of them at 0 is indistinguishable from
	/// unset.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RequestKillAllMonster")]
	public class RequestKillAllMonster : IExtensible
	{
		public RequestKillAllMonster() {}
		
		private uint _hp;
		[ProtoMember(1, IsRequired = false, Name=@"hp", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint hp
		{
			get { return _hp; }
			set { _hp = value; }
		}
		private uint _max_combo;
		[ProtoMember(2, IsRequired = false, Name=@"max_combo", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint max_combo
		{
			get { return _max_combo; }
			set { _max_combo = value; }
		}
		private uint _fb_id;
		[ProtoMember(3, IsRequired = false, Name=@"fb_id", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint fb_id
		{
			get { return _fb_id; }
			set { _fb_id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Only a true is_win is written. A missing field reads as false.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RequestKillAllEnemy")]
	public class RequestKillAllEnemy : IExtensible
	{
		public RequestKillAllEnemy() {}
		
		private bool _is_win = default(bool);
		[ProtoMember(1, IsRequired = false, Name=@"is_win", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(default(bool))]
		public bool is_win
		{
			get { return _is_win; }
			set { _is_win = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Matches RequestKillAllMonster in fields 1 and 2, without fb_id.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RequestClearAllMonster")]
	public class RequestClearAllMonster : IExtensible
	{
		public RequestClearAllMonster() {}
		
		private uint _hp;
		[ProtoMember(1, IsRequired = false, Name=@"hp", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint hp
		{
			get { return _hp; }
			set { _hp = value; }
		}
		private uint _max_combo;
		[ProtoMember(2, IsRequired = false, Name=@"max_combo", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint max_combo
		{
			get { return _max_combo; }
			set { _max_combo = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
