/*
 * Declares two protobuf-net request contracts that each carry a level number: in one that number
 * is optional, and in the other it is required and comes with an optional flag.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;


namespace ProtoCmd
{
	[Serializable, ProtoContract(Name=@"RequestEnterSingleFbClientCmd")]
	public class RequestEnterSingleFbClientCmd : IExtensible
	{
		public RequestEnterSingleFbClientCmd() {}
		
		/// <summary>
		/// Optional: an fb_id of 0 is not written, so an empty message and one holding 0 decode the
		/// same way.
		/// </summary>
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
	
	[Serializable, ProtoContract(Name=@"RequestEnterFbClientCmd")]
	public class RequestEnterFbClientCmd : IExtensible
	{
		public RequestEnterFbClientCmd() {}
		
		/// <summary>
		/// Required, so level_id is always written, even when it is 0.
		/// </summary>
		private uint _level_id;
		[ProtoMember(1, IsRequired = true, Name=@"level_id", DataFormat = DataFormat.TwosComplement)]
		public uint level_id
		{
			get { return _level_id; }
			set { _level_id = value; }
		}
		/// <summary>
		/// A false auto_check is left out; only true adds two bytes, the tag and a varint 1.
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
}
