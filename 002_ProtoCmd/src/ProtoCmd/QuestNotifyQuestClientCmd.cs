/*
 * Message type with two required fields: a quest id as field 1 and an ErrorCode result as field 2,
 * both encoded as plain two's-complement varints. Implementing IExtensible lets fields the reader
 * does not recognise be kept in an extension object.
 */
namespace ProtoCmd
{
    using ProtoBuf;
    using System;

    [Serializable, ProtoContract(Name=@"QuestNotifyQuestClientCmd")]
    public class QuestNotifyQuestClientCmd : IExtensible
    {
        private uint _quest_id;
        private ErrorCode _ret;
        /// <summary>
        /// Holds unrecognised fields; GetExtensionObject creates it only when createIfMissing is
        /// true and otherwise returns the current value.
        /// </summary>
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=true, DataFormat=DataFormat.TwosComplement)]
        public uint quest_id
        {
            get
            {
                return this._quest_id;
            }
            set
            {
                this._quest_id = value;
            }
        }

        [ProtoMember(2, IsRequired=true, DataFormat=DataFormat.TwosComplement)]
        public ErrorCode ret
        {
            get
            {
                return this._ret;
            }
            set
            {
                this._ret = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
