namespace ProtoCmd {

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RecoverSkillLearnTimeClientCmd")]
	public partial class RecoverSkillLearnTimeClientCmd : global::ProtoBuf.IExtensible
	{

		/// <summary>
		/// Field 1 on the wire is the result code, written as a plain varint with two's-complement
		/// encoding, so a negative value would take ten bytes. The DefaultValue attribute names
		/// ERR_SUCCESS, which matches what the getter returns when nothing was set.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(ErrorCode.ERR_SUCCESS)]
		public ErrorCode ret
		{
			// When the field was never received or set, the getter reports ERR_SUCCESS (0). Because
			// of this a reply with no field 1 reads the same as an explicit success, and callers
			// cannot tell the two apart through this property.
			get { return __pbn__ret ?? ErrorCode.ERR_SUCCESS;}
			// Any assignment, even one to ERR_SUCCESS, marks the field as present, so it will be
			// written out on serialization.
			set { __pbn__ret = value;}
		}
		/// <summary>
		/// protobuf-net looks for this ShouldSerialize pattern by name. The field is emitted only
		/// after it has been assigned, so a fresh instance serializes to an empty message.
		/// </summary>
		public bool ShouldSerializeret() => __pbn__ret != null;
		/// <summary>
		/// Clears the presence flag. After this the getter falls back to ERR_SUCCESS and the field is
		/// left out of the output again.
		/// </summary>
		public void Resetret() => __pbn__ret = null;
		/// <summary>
		/// The nullable backing field is what records presence. Null means not received or not set,
		/// which is a different state from holding ERR_SUCCESS.
		/// </summary>
		private ErrorCode? __pbn__ret;

		/// <summary>
		/// Holds fields that this class does not map, such as unknown field numbers, so that they
		/// survive a read followed by a write. It stays null until an extension object is requested
		/// with createIfMissing set.
		/// </summary>
		private global::ProtoBuf.IExtension __pbn__extensionData;
		/// <summary>
		/// Explicit IExtensible implementation. protobuf-net calls it to store or fetch unknown
		/// fields, and it creates the backing object lazily only when createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}
}
