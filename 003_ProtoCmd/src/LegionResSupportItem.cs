/*
 * One option row in the support popup: Init writes the cost and cooldown text and sets whether its
 * checkbox starts checked, and OnActivate records the checkbox state in bChecked.
 */
using UnityEngine;

/// <summary>
/// 据点支援选项
/// </summary>
public class LegionResSupportItem : MonoBehaviour
{
    public UILabel lb_coolTime;
    public UILabelAndSprite lb_sp;
    bool bChecked;
    public UICheckbox checkBox;


    // Use this for initialization
    void Start()
    {

    }


    private void OnClickCallback(GameObject btn)
    {
        transform.parent.parent.gameObject.SetActive(false);
    }

    public void Init(string lb_sp_content, string lb_Time, bool chked)
    {
        lb_sp.AddString(lb_sp_content);
        lb_coolTime.text = lb_Time;
        bChecked = chked;
        checkBox.startsChecked = chked;
    }
    public void OnActivate(bool bChecked)
    {

        this.bChecked = bChecked;
    }
}
