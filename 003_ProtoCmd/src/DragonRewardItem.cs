/*
 * Recolours the seven labels of one reward row as a group: ResetState paints them all white and
 * InitSelState paints them all yellow. The labels array is indexed through the private LabelKind
 * enum, so it needs at least seven entries, in the enum's order.
 */
using UnityEngine;

public class DragonRewardItem : MonoBehaviour
{
    /// <summary>
    /// Values 0 to 6 are used directly as indexes into labels.
    /// </summary>
    private enum LabelKind
    {
        SelNum, //选择难度
        Money,
        TextMoney,
        Durablility, //体力
        TextDurablility,
        Diamond,
        TextDiamond,
    }

    public int MId;
    public UILabel[] labels;
    // Use this for initialization
    void Start()
    {

    }

    public void ResetState()
    {
        labels[(int)LabelKind.SelNum].color = Color.white;
        labels[(int)LabelKind.Money].color = Color.white;
        labels[(int)LabelKind.TextMoney].color = Color.white;
        labels[(int)LabelKind.Durablility].color = Color.white;
        labels[(int)LabelKind.TextDurablility].color = Color.white;
        labels[(int)LabelKind.Diamond].color = Color.white;
        labels[(int)LabelKind.TextDiamond].color = Color.white;
    }

    public void InitSelState()
    {
        labels[(int)LabelKind.SelNum].color = Color.yellow;
        labels[(int)LabelKind.Money].color = Color.yellow;
        labels[(int)LabelKind.TextMoney].color = Color.yellow;
        labels[(int)LabelKind.Durablility].color = Color.yellow;
        labels[(int)LabelKind.TextDurablility].color = Color.yellow;
        labels[(int)LabelKind.Diamond].color = Color.yellow;
        labels[(int)LabelKind.TextDiamond].color = Color.yellow;
    }
}
