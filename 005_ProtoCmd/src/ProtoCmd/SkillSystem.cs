/*
 * Declares protobuf-net message contracts for skill operations. These cover removing a skill,
 * clearing points, an operation selected by a nested two-value enum, requesting and answering a
 * level-up, and swapping a skill with a grid index. Each class only stores fields mapped to
 * numbered protocol buffer fields and keeps an extension object for unrecognised fields. Two of
 * the classes also carry an ErrorCode result, whose ERR_SUCCESS default is left off the wire.
 */
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
    /// <summary>
    /// skill_id is optional with default 0, so a zero id is not written and reads back as 0.
    /// </summary>
    [ProtoContract(Name="RemoveSkillClientCmd")]
    [global::System.Serializable]
    public class RemoveSkillClientCmd : IExtensible
    {
        private uint _skill_id;

        [DefaultValue(0L), ProtoMember(1, IsRequired = false, Name="skill_id", DataFormat=DataFormat.TwosComplement)]
        public uint skill_id
        {
            get { return this._skill_id; }
            set { this._skill_id = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

    }
  
    [ProtoContract(Name="ClearPointSkillClientCmd")]
    [global::System.Serializable]
    public class ClearPointSkillClientCmd : IExtensible
    {
        /// <summary>
        /// As an int with TwosComplement, a negative value is sign-extended to 64 bits and takes
        /// ten varint bytes. For example, -1 becomes nine 0xFF bytes followed by 0x01, while
        /// non-negative values encode as they would for a uint.
        /// </summary>
        private int _money_type;
        
        [DefaultValue(0), ProtoMember(1, IsRequired = false, Name="money_type", DataFormat=DataFormat.TwosComplement)]
        public int money_type
        {
            get { return this._money_type; }
            set { this._money_type = value; }
        }
        
        /// <summary>
        /// Not written when it equals ERR_SUCCESS. When field 2 is absent on read, ret keeps its
        /// constructor value, which is the enum's zero value because no initializer is given.
        /// </summary>
        private ErrorCode _ret;
        
        [DefaultValue(ErrorCode.ERR_SUCCESS), ProtoMember(2, IsRequired = false, Name="ret", DataFormat=DataFormat.TwosComplement)]
        public ErrorCode ret
        {
            get { return this._ret; }
            set { this._ret = value; }
        }
        

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

    }
  
    [ProtoContract(Name="OperSkillClientCmd")]
    [global::System.Serializable]
    public class OperSkillClientCmd : IExtensible
    {
        /// <summary>
        /// Starts at DoubleSkill to match the DefaultValue below. Type declares no zero member, so
        /// without this initializer an absent field 1 would leave the property at 0, outside the
        /// declared values.
        /// </summary>
        private Type _type  = Type.DoubleSkill;

        /// <summary>
        /// ProtoEnum Value fixes the wire numbers 1 and 2, independent of member order in the
        /// declaration.
        /// </summary>
        [ProtoContract(Name="Type")]
        public enum Type
        {
            [ProtoEnum(Name="DoubleSkill", Value=1)]
            DoubleSkill = 1,
            [ProtoEnum(Name="SwitchSkill", Value=2)]
            SwitchSkill = 2
        }

        [DefaultValue(OperSkillClientCmd.Type.DoubleSkill), ProtoMember(1, IsRequired = false, Name="type", DataFormat=DataFormat.TwosComplement)]
        public OperSkillClientCmd.Type type
        {
            get { return this._type; }
            set { this._type = value; }
        }
        
        private ErrorCode _ret;
        
        [DefaultValue(ErrorCode.ERR_SUCCESS), ProtoMember(2, IsRequired = false, Name="ret", DataFormat=DataFormat.TwosComplement)]
        public ErrorCode ret
        {
            get { return this._ret; }
            set { this._ret = value; }
        }
        
        

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

    }

    /// <summary>
    /// skill_id is required, so it is written even when 0.
    /// </summary>
    [ProtoContract(Name = "RequestSkillLevelUpClientCmd")]
    [global::System.Serializable]
    public class RequestSkillLevelUpClientCmd : IExtensible
    {
        private uint _skill_id;

        [ProtoMember(1, IsRequired = true, Name = "skill_id", DataFormat = DataFormat.TwosComplement)]
        public uint skill_id
        {
            get { return this._skill_id; }
            set { this._skill_id = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

    }

    /// <summary>
    /// Carries the same single required skill_id as the request above, under the same tag 1.
    /// </summary>
    [ProtoContract(Name = "RspSkillLevelUpClientCmd")]
    [global::System.Serializable]
    public class RspSkillLevelUpClientCmd : IExtensible
    {
        private uint _skill_id;

        [ProtoMember(1, IsRequired = true, Name = "skill_id", DataFormat = DataFormat.TwosComplement)]
        public uint skill_id
        {
            get { return this._skill_id; }
            set { this._skill_id = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

    }

    /// <summary>
    /// Both fields are required and always written, so a grid_index of 0 is sent explicitly rather
    /// than omitted.
    /// </summary>
    [ProtoContract(Name = "RequestSwapSkillClientCmd")]
    [global::System.Serializable]
    public class RequestSwapSkillClientCmd : IExtensible
    {
        private uint _skill_id;

        [ProtoMember(1, IsRequired = true, Name = "skill_id", DataFormat = DataFormat.TwosComplement)]
        public uint skill_id
        {
            get { return this._skill_id; }
            set { this._skill_id = value; }
        }

        private uint _grid_index;

        [ProtoMember(2, IsRequired = true, Name = "grid_index", DataFormat = DataFormat.TwosComplement)]
        public uint grid_index
        {
            get { return this._grid_index; }
            set { this._grid_index = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

    }
}
