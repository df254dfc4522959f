/*
 * Defines protobuf-net message classes for titles and for the werewolf feature; each is a plain
 * data holder with no logic. Callers fill the properties and pass the object to a serializer, or
 * read them back after deserializing. Scalar values sit in private backing fields behind get/set
 * properties, and repeated values are read-only List<uint> instances created with the object.
 * Every class keeps an IExtension slot through IExtensible, so fields it does not declare survive
 * a round trip. The numbers in ProtoMember, not the property names or order, fix the wire layout.
 */
namespace ProtoCmd {
    using System;
    
    
    /// <summary>请求失去称号</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LostTitleClientCmd")]
    public partial class LostTitleClientCmd : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts out null. It is filled only through GetExtensionObject below, when protobuf-net
        /// meets an unknown field while reading or a caller passes createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Readonly and initialised here, so the property never returns null and has no setter.
        /// Merging into an existing instance appends ids to this same list rather than replacing
        /// what it already holds.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _title_id = new global::System.Collections.Generic.List<uint>();
        
        public LostTitleClientCmd() {}
        
        /// <summary>
        /// TwosComplement encodes each uint as a plain varint, so an id of 5 takes one byte and 300
        /// takes two. The list is not marked packed, so every id carries its own tag 1, and an
        /// empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"title_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> title_id
        {
            get { return _title_id; }
        }

        /// <summary>
        /// Where this field is declared has no effect on the encoding; tag 2 on the property below
        /// decides its place on the wire.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _cond_id = new global::System.Collections.Generic.List<uint>();

        [global::ProtoBuf.ProtoMember(2, Name=@"cond_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> cond_id
        {
            get { return _cond_id; }
        }

        /// <summary>
        /// An explicit interface implementation, reachable only through an IExtensible reference.
        /// The field is passed by ref so the helper can store a newly created extension back into
        /// it.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    /// <summary>称号列表</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendTitlesClientCmd")]
    public partial class SendTitlesClientCmd : global::ProtoBuf.IExtensible
    {
        private uint _used_title_id;
        private global::ProtoBuf.IExtension extensionObject;
        private readonly global::System.Collections.Generic.List<uint> _title_id = new global::System.Collections.Generic.List<uint>();
        
        public SendTitlesClientCmd() {}
        
        [global::ProtoBuf.ProtoMember(1, Name=@"title_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> title_id
        {
            get { return _title_id; }
        }

        /// <summary>
        /// IsRequired = true means this value is always serialized, zero included. A message with
        /// no title in use still carries tag 2 with the value 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"used_title_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint used_title_id
        {
            get { return _used_title_id; }
            set { _used_title_id = value; }
        }

        private readonly global::System.Collections.Generic.List<uint> _cond_id = new global::System.Collections.Generic.List<uint>();

        [global::ProtoBuf.ProtoMember(3, Name=@"cond_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> cond_id
        {
            get { return _cond_id; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    /// <summary>使用称号</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqUseTitleClientCmd")]
    public partial class ReqUseTitleClientCmd : global::ProtoBuf.IExtensible
    {
        private uint _title_id;
        private global::ProtoBuf.IExtension extensionObject;
        
        public ReqUseTitleClientCmd() {}
        
        /// <summary>
        /// The request and the reply share one shape: a single required title_id at tag 1. For the
        /// same id they encode to identical bytes, and only the message type chosen at each end
        /// tells them apart.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"title_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint title_id
        {
            get { return _title_id; }
            set { _title_id = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    /// <summary>回复使用称号</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RspUseTitleClientCmd")]
    public partial class RspUseTitleClientCmd : global::ProtoBuf.IExtensible
    {
        private uint _title_id;
        private global::ProtoBuf.IExtension extensionObject;
        
        public RspUseTitleClientCmd() {}
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"title_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint title_id
        {
            get { return _title_id; }
            set { _title_id = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    /// <summary>刷新狼人资质</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RefreshWerwolfDataClientCmd")]
    public partial class RefreshWerwolfDataClientCmd : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// All six backing fields start at 0, which is also the value named in each DefaultValue
        /// attribute below.
        /// </summary>
        private uint _quality;
        private uint _intell;
        private uint _self_control_lv;
        private uint _sub_level;
        private uint _lucky1;
        private uint _lucky2;
        private global::ProtoBuf.IExtension extensionObject;
        
        public RefreshWerwolfDataClientCmd() {}
        
        /// <summary>
        /// DefaultValue(0) together with IsRequired = false lets protobuf-net skip a field whose
        /// value is 0. For example, quality = 0 and intell = 7 encode only tag 2, and the reader's
        /// quality is 0 either way, so an explicit 0 and an absent field look the same.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint quality
        {
            get { return _quality; }
            set { _quality = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"intell", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint intell
        {
            get { return _intell; }
            set { _intell = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"self_control_lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint self_control_lv
        {
            get { return _self_control_lv; }
            set { _self_control_lv = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sub_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint sub_level
        {
            get { return _sub_level; }
            set { _sub_level = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"lucky1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint lucky1
        {
            get { return _lucky1; }
            set { _lucky1 = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"lucky2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint lucky2
        {
            get { return _lucky2; }
            set { _lucky2 = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    /// <summary>提升狼人智力</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ImproveWerwolfIntellClientCmd")]
    public partial class ImproveWerwolfIntellClientCmd : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// ImproveWerwolfSelfControlClientCmd below has the same two fields at the same tags. Equal
        /// values therefore produce identical bytes, and the two messages differ only in their
        /// type.
        /// </summary>
        private uint _mater_thisid;
        private bool _is_auto;
        private global::ProtoBuf.IExtension extensionObject;
        
        public ImproveWerwolfIntellClientCmd() {}
        
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mater_thisid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint mater_thisid
        {
            get { return _mater_thisid; }
            set { _mater_thisid = value; }
        }
        /// <summary>
        /// A bool with DataFormat.Default is written as a varint 0 or 1. Because false equals the
        /// default and is left out, only is_auto = true puts tag 2 on the wire.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"is_auto", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_auto
        {
            get { return _is_auto; }
            set { _is_auto = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    /// <summary>提升狼人自控力</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ImproveWerwolfSelfControlClientCmd")]
    public partial class ImproveWerwolfSelfControlClientCmd : global::ProtoBuf.IExtensible
    {
        private uint _mater_thisid;
        private bool _is_auto;
        private global::ProtoBuf.IExtension extensionObject;
        
        public ImproveWerwolfSelfControlClientCmd() {}
        
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mater_thisid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint mater_thisid
        {
            get { return _mater_thisid; }
            set { _mater_thisid = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"is_auto", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_auto
        {
            get { return _is_auto; }
            set { _is_auto = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    /// <summary>回复狼人操作</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResponseWerwolfOperationClientCmd")]
    public partial class ResponseWerwolfOperationClientCmd : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// ret is optional with a default of 0, so a reply carrying 0 serializes with no field
        /// bytes at all, the same as a reply whose ret was never set.
        /// </summary>
        private uint _ret;
        private global::ProtoBuf.IExtension extensionObject;
        
        public ResponseWerwolfOperationClientCmd() {}
        
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    /// <summary>转移狼人</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WerwolfTransferClientCmd")]
    public partial class WerwolfTransferClientCmd : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The class declares no fields, so a serialized instance is empty unless it was read with
        /// unknown fields, which this slot keeps and writes back out.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        
        public WerwolfTransferClientCmd() {}
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    /// <summary>回复转移狼人</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResponseWerwolfTransferClientCmd")]
    public partial class ResponseWerwolfTransferClientCmd : global::ProtoBuf.IExtensible
    {
        private uint _ret;
        private global::ProtoBuf.IExtension extensionObject;
        
        public ResponseWerwolfTransferClientCmd() {}
        
        /// <summary>
        /// Same layout as ResponseWerwolfOperationClientCmd: a single optional ret at tag 1 that is
        /// dropped when it is 0.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    /// <summary>复原狼人</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WerwolfRestoreClientCmd")]
    public partial class WerwolfRestoreClientCmd : global::ProtoBuf.IExtensible
    {
        private uint _player_id;
        private global::ProtoBuf.IExtension extensionObject;
        
        public WerwolfRestoreClientCmd() {}
        
        /// <summary>
        /// Because the field is required, player_id is written even when it is 0. The setter
        /// accepts any uint without checking it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    /// <summary>同步月亮</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SyncMoonClientCmd")]
    public partial class SyncMoonClientCmd : global::ProtoBuf.IExtensible
    {
        private uint _moon;
        private global::ProtoBuf.IExtension extensionObject;
        
        public SyncMoonClientCmd() {}
        
        /// <summary>
        /// moon is the only field and is required, so every instance carries tag 1 followed by a
        /// varint. Values below 128 take one byte, and 128 takes two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"moon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint moon
        {
            get { return _moon; }
            set { _moon = value; }
        }
        /// <summary>
        /// As in every class here, the extension slot keeps fields this class does not declare, so
        /// they pass through unchanged when the message is serialized again.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
}
