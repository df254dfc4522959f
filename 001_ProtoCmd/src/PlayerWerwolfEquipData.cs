/*
 * Defines a protobuf-net message with a single repeated list of ItemSerialize entries under tag 1.
 * PlayerExtraData nests it under werwolf_equip.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ProtoCmd {

    [global::ProtoBuf.ProtoContract(Name=@"PlayerWerwolfEquipData")]
    [global::System.Serializable]
    public class PlayerWerwolfEquipData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Getter-only list allocated once; protobuf-net appends to it when reading, so reading
        /// into a filled instance adds to what is already there.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ItemSerialize> _data = new global::System.Collections.Generic.List<ItemSerialize>();
        [global::ProtoBuf.ProtoMember(1, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ItemSerialize> data
        {
            get { return _data; }
        }
  
        /// <summary>
        /// Keeps unrecognised fields across a read and rewrite.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
