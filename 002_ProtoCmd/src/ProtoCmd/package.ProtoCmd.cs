/*
 * Declares the ChangeUseSkillClientCmd contract that DTOSerializer's Read fills: four required
 * fields numbered 1 to 4, whose numbers must match the cases there. IExtensible lets unknown
 * fields survive in extensionObject.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ProtoCmd
{

    [global::ProtoBuf.ProtoContract()]
    public partial class ChangeUseSkillClientCmd : global::ProtoBuf.IExtensible
    {
        private uint _skill_id;
        /// <summary>
        /// TwosComplement writes plain varints, so a negative src_pos or dst_pos takes ten bytes on
        /// the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"skill_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint skill_id
        {
            get { return _skill_id; }
            set { _skill_id = value; }
        }
        private int _src_pos;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"src_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int src_pos
        {
            get { return _src_pos; }
            set { _src_pos = value; }
        }
        private int _dst_pos;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"dst_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int dst_pos
        {
            get { return _dst_pos; }
            set { _dst_pos = value; }
        }
        private ProtoCmd.ErrorCode _ret;
        /// <summary>
        /// Stored as the enum's numeric value, which the reader checks against ErrorCode on the way
        /// in.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ProtoCmd.ErrorCode ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Returns the stored extension, creating it only when createIfMissing is true; this is
            // where unknown fields appended during reading are kept.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
