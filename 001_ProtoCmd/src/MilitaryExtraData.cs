/*
 * Defines a protobuf-net message with a uint stage under tag 1, a nested FightProp under tag 2 and
 * a uint pvp_power under tag 3. PlayerExtraData embeds it as military_data. Zero numbers and a
 * null fightprop are left off the wire, so an empty instance serialises to nothing.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ProtoCmd {

    [global::ProtoBuf.ProtoContract(Name=@"MilitaryExtraData")]
    [global::System.Serializable]
    public class MilitaryExtraData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Zero is the default and is omitted, so a reader sees 0 for both "stage 0" and "not
        /// sent".
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint stage
        {
            get { return _stage; }
            set { _stage = value; }
        }
        private uint _stage;

        /// <summary>
        /// Null unless assigned; a null member is skipped on write, so readers must check for null
        /// before using it.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fightprop", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public FightProp fightprop
        {
            get { return _fightprop; }
            set { _fightprop = value; }
        }
        private FightProp _fightprop;

        /// <summary>
        /// Plain varint on the wire; a value of 0 is not written.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pvp_power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint pvp_power
        {
            get { return _pvp_power; }
            set { _pvp_power = value; }
        }
        private uint _pvp_power;
        /// <summary>
        /// Keeps tags this class does not declare across a read and rewrite.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
