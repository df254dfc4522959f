/*
 * A reply with three optional signed int fields tagged 1 to 3: id, ratio and sum_fight. Each
 * property only reads or writes its backing field, and a 0 value is skipped on write.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.ComponentModel;

namespace ProtoCmd
{
  #region Messages
  /// <summary>
  ///查看摸金概率
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"RspStrongHoldRatioCmd")]
  [global::System.Serializable]
  public class RspStrongHoldRatioCmd : pb::IExtensible
  {
    /// <summary>
    /// All three fields are signed ints written as plain varints. A negative value such as -1 is
    /// sign-extended and always takes ten bytes, while 100 takes one.
    /// </summary>
    private int _id = default(int);

    private int _ratio = default(int);

    private int _sum_fight = default(int);

    private global::ProtoBuf.IExtension extensionObject;

    public RspStrongHoldRatioCmd() {}

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name=@"ratio", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ratio
    {
      get { return _ratio; }
      set { _ratio = value; }
    }

    /// <summary>
    /// No range is enforced on sum_fight or ratio here; whatever int the sender sets, including a
    /// negative one, is carried through unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=false, Name=@"sum_fight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sum_fight
    {
      get { return _sum_fight; }
      set { _sum_fight = value; }
    }

    #region IExtensible Members
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    #endregion
  }
  #endregion

}

#endregion
#pragma warning restore 1591, 0612, 3021
