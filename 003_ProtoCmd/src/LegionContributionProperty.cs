/*
 * Reports LegionCTB from LegionMgr.Instance as a readout with icon id 23 and change event
 * UPDATE_LEGION_CONTRIBUTE.
 */
using UnityEngine;
using Games.GlobeDefine;
using GCGame;
using GCGame.Table;
/// <summary>
/// 公会贡献
/// </summary>
public class LegionContributionProperty : PlayerProperty {

    public LegionContributionProperty() {
    }
    #region implemented abstract members of PlayerProperty

    public override int GetCurValue() {
        return LegionMgr.Instance.LegionCTB;
    }

    public override int GetIconId() {
        return 23;
    }

    public override string GetValue() {
        // Reads LegionCTB through GetCurValue rather than directly, so any change there carries
        // over to the text.
        return CommonTool.FormatNumber(GetCurValue());
    }

    public override string GetChangeEventName() {
        return "UPDATE_LEGION_CONTRIBUTE";
    }
    #endregion
}
