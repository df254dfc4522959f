/*
 * Reports the bag total for base id 1700001 as a readout with icon id 36, formatted through
 * CommonTool.FormatNumber.
 */
using UnityEngine;
using Games.GlobeDefine;
using GCGame;
using GCGame.Table;

public class LockBorderFProperty : PlayerProperty {

    public LockBorderFProperty() 
    {

    }

    #region implemented abstract members of PlayerProperty

    public override int GetCurValue()
    {
        // Calls GetBagInfoTotalCountByBaseId, while the other bag-backed readouts call
        // GetBagInfoNumByBaseId.
        return BagDataMgr.GetInstance().GetBagInfoTotalCountByBaseId(1700001);
    }

    public override int GetIconId()
    {
        return 36;
    }

    public override string GetValue()
    {
        return CommonTool.FormatNumber(GetCurValue());
    }
    public override string GetChangeEventName()
    {
        return "UPDATE_BACKPACK;REMOVE_BAGINFO";
    }
    #endregion
}
