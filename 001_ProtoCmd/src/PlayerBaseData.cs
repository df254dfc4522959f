/*
 * Defines a protobuf-net message holding a player's summary under tags 1 to 11: eight uint numbers
 * and three strings. It is nested in the friend-apply and friend-invite messages, the three player
 * lists of RefreshFriendListClientCmd and ReturnViewPlayerInfoClientCmd. Each member's initialiser
 * equals its DefaultValue, so an untouched member is skipped on write and keeps that value when
 * absent on read. Only members that differ from the defaults cost bytes.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ProtoCmd {

    [global::ProtoBuf.ProtoContract(Name=@"PlayerBaseData")]
    [global::System.Serializable]
    public class PlayerBaseData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 1, the same tag FriendData uses for its id; the two messages are otherwise numbered
        /// differently, e.g. here fight is tag 7 and vip tag 11.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint playerid
        {
            get { return _playerid; }
            set { _playerid = value; }
        }
        private uint _playerid;

        /// <summary>
        /// Starts as "", so an unset name is not written and reads back as "" rather than null.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _name = "";

        /// <summary>
        /// Role, sex and level are uint varints; a zero value is not sent.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"role", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint role
        {
            get { return _role; }
            set { _role = value; }
        }
        private uint _role;

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint sex
        {
            get { return _sex; }
            set { _sex = value; }
        }
        private uint _sex;

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private uint _level;

        /// <summary>
        /// Varint size grows with the value: exp 100 takes one byte, 300 two, and 20000 three.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        private uint _exp;

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"fight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint fight
        {
            get { return _fight; }
            set { _fight = value; }
        }
        private uint _fight;

        /// <summary>
        /// Zero is the default and is skipped.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"titleid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint titleid
        {
            get { return _titleid; }
            set { _titleid = value; }
        }
        private uint _titleid;
        /// <summary>
        /// Initialised to "" like the other strings so it is never null after construction or a
        /// read without tag 9.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"army", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string army
        {
            get { return _army; }
            set { _army = value; }
        }
        private string _army = "";

        /// <summary>
        /// Same empty-string default as name; a non-empty value is written as a length-prefixed
        /// string under tag 10.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"signiture", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string signiture
        {
            get { return _signiture; }
            set { _signiture = value; }
        }
        private string _signiture = "";
        /// <summary>
        /// Numbered after the two strings; it is the tag number, not the position in the class,
        /// that readers match on.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"vip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint vip
        {
            get { return _vip; }
            set { _vip = value; }
        }
        private uint _vip;
        /// <summary>
        /// Unknown tags read from the wire are kept here and written back out.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
