/*
 * Popup for choosing one of three support tiers for a hold. Init builds the three
 * LegionResSupportItem rows once and reads each tier's diamond, gold and cooldown from global
 * variables. It groups the row checkboxes as radio buttons under the grid and pre-checks the first
 * row. Later calls only replace the target level id. Clicking the mask hides the popup, and the
 * support button sends the checked tier for that level.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoCmd;

/// <summary>
/// 据点支援选择界面
/// </summary>
public class LegionResFightSupprotInfo : MonoBehaviour
{
    public GameObject mask;
    public UIGrid grid;
    public UILabel lb_title;
    public GameObject btn_support;
    private int levelId;
    List<UICheckbox> checkboxList = new List<UICheckbox>();

    // Use this for initialization
    void Start()
    {
        UIEventListener.Get(mask).onClick = OnClickCallback;
        UIEventListener.Get(btn_support).onClick = OnClickCallback;

        lb_title.text = LanguageMgr.Instance.GetText("LEGION_RESOURCE_TITLE");
    }

    /** 初始化数据*/
    public void Init(int levelID)
    {
        // Updated on every call so reused rows act on the newly chosen level.
        levelId = levelID;
        // Rows are built only while the grid is empty, so reopening reuses them with their current
        // check state.
        if (grid.gameObject.transform.childCount == 0)
        {
            string lb_sp_content = null;
            string lb_Time = null;

            for (int i = 0; i < 3; i++)
            {
                GameObject supportItem = CommonTool.AddGameObject("Prefabs/UI_New/Legion/LegionResSupportItem", Vector3.zero, Vector3.one, Quaternion.identity,
                 false, grid.gameObject, "item" + i);

                LegionResSupportItem item = supportItem.GetComponent<LegionResSupportItem>();

                int diamond = 0;
                int gold = 0;
                int time_cd = 0;
                bool checkbox = false;
                if (i == 0)
                {
                    diamond = DictMgr.GetInstance().m_GlobalVariablesDatas["ZIYUANZHAN_YI_DIAMOND"].m_iIntValue;
                    gold = DictMgr.GetInstance().m_GlobalVariablesDatas["ZIYUANZHAN_YI_MONEY"].m_iIntValue;
                    time_cd = DictMgr.GetInstance().m_GlobalVariablesDatas["ZIYUANZHAN_YI_TIME"].m_iIntValue;
                    checkbox = true;
                }
                else if (i == 1)
                {
                    diamond = DictMgr.GetInstance().m_GlobalVariablesDatas["ZIYUANZHAN_ER_DIAMOND"].m_iIntValue;
                    gold = DictMgr.GetInstance().m_GlobalVariablesDatas["ZIYUANZHAN_ER_MONEY"].m_iIntValue;
                    time_cd = DictMgr.GetInstance().m_GlobalVariablesDatas["ZIYUANZHAN_ER_TIME"].m_iIntValue;
                    checkbox = false;
                }
                else if (i == 2)
                {
                    diamond = DictMgr.GetInstance().m_GlobalVariablesDatas["ZIYUANZHAN_SAN_DIAMOND"].m_iIntValue;
                    gold = DictMgr.GetInstance().m_GlobalVariablesDatas["ZIYUANZHAN_SAN_MONEY"].m_iIntValue;
                    time_cd = DictMgr.GetInstance().m_GlobalVariablesDatas["ZIYUANZHAN_SAN_TIME"].m_iIntValue;
                    lb_sp_content = string.Format(lb_sp_content, diamond, gold);
                    lb_Time = string.Format(lb_Time, time_cd);
                    checkbox = false;
                }
                // Sharing the grid as radio root lets only one row in the group be checked.
                item.checkBox.radioButtonRoot = grid.gameObject.transform;
                checkboxList.Add(item.checkBox);
                // The localized templates are applied here for every row, replacing whatever these
                // strings held before.
                lb_sp_content = string.Format(LanguageMgr.Instance.GetText("LEGION_RESOURCE_SUPPORTCOST"), diamond, gold);
                lb_Time = string.Format(LanguageMgr.Instance.GetText("LEGION_RESOURCE_SUPPORTTIME"), time_cd);
                item.Init(lb_sp_content, lb_Time, checkbox);
            }
            grid.Reposition();
        }
    }

    public void OnClickCallback(GameObject btn)
    {
        if (btn == mask)
        {
            gameObject.SetActive(false);
        }
        else if (btn == btn_support)
        {
            // Every checked row sends a request with tier index + 1, so the first row is tier 1
            // and the third is tier 3.
            for (int i = 0; i < checkboxList.Count; i++)
            {
                if (checkboxList[i].isChecked)
                {
                    gameObject.SetActive(false);
                    LegionResFightNetWork.GetInstance().OnReqSupportHold(levelId, i + 1);
                }
            }
        }
    }
}
