/*
 * Lets the player pick a reward count and a difficulty, each from 1 to 4, before creating a
 * DragonLand team room. Each change updates iNum or iDifficulty and its labels. It then rebuilds
 * the key iNum * 10 + iDifficulty, reading costs and six drop items from DictMgr's DragonDropDic.
 * The direct difficulty buttons set the value from the button clicked. The plus and minus buttons
 * instead recover it by matching the difficulty label text. When bIfDragonSingleSel is set, Ensure
 * sends the create-team request, and both Ensure and Cancel close the panel with a scale tween.
 */
using UnityEngine;

public class DragonSelRewardUI : MonoBehaviour
{
    /// <summary>
    /// Values index the labels array; RequireLevel is slot 4 and LabelDifficulty slot 5, so the
    /// inspector array must follow this order.
    /// </summary>
    private enum LabelKind
    {
        RewardNum,//奖励数量
        CostGold,//花费金币
        CostDiamond,//花费钻石
        CostStrength,//花费体力
        RequireLevel,//需要等级
        LabelDifficulty,
    }

    /// <summary>
    /// Values index the buttons array, so it needs eleven entries in this order.
    /// </summary>
    private enum ButtonKind
    {
        AddNum,
        ReduceNum,
        SelDifficulty,
        DifficultyA,
        DifficultyB,
        DifficultyC,
        DifficultyD,
        Ensure,
        Cancel,
        AddDifficulty,
        ReduceDifficulty,
    }


    public UILabel[] labels;//0.界面标识数量 1.金币2.钻石3.体力花费
    public GameObject[] buttons;
    public GameObject[] goDropItems;
    public GameObject goSelDifficulty;
    public UISprite goSelIcon;
    /// <summary>
    /// Read only inside addButtonEventListener, so it must be set before Start runs to have any
    /// effect.
    /// </summary>
    public bool bIfDragonSingleSel = false;

    /// <summary>
    /// iNum and iDifficulty together form the DragonDropDic key; both start at 1, the lowest value
    /// the handlers allow.
    /// </summary>
    [HideInInspector]
    public int iNum = 1;
    [HideInInspector]
    public int iDifficulty = 1;

    // Use this for initialization
    void Start()
    {
        // Order matters: handlers are wired first, then costs and drops load for key 11 (count 1,
        // difficulty 1). The simulated click on difficulty A then fills the difficulty labels and
        // refreshes again.
        addButtonEventListener();
        initDropInfo();
        initCostInfo();
        onClickSelDifficulty(buttons[(int)ButtonKind.DifficultyA]);
    }

#region EventListen
    void addButtonEventListener()
    {
        // Handlers are added with +=, so each call to this method attaches another copy.
        UIEventListener.Get(buttons[(int)ButtonKind.AddNum]).onClick += onClickAddRewardNum;
        UIEventListener.Get(buttons[(int)ButtonKind.ReduceNum]).onClick += onClickReduceRewardNum;
        UIEventListener.Get(buttons[(int)ButtonKind.AddDifficulty]).onClick += onClickAddDifficulty;
        UIEventListener.Get(buttons[(int)ButtonKind.ReduceDifficulty]).onClick += onClickReduceDifficulty;
        UIEventListener.Get(buttons[(int)ButtonKind.SelDifficulty]).onClick += onClickOpenSelDifficultyUI;
        UIEventListener.Get(buttons[(int)ButtonKind.DifficultyA]).onClick += onClickSelDifficulty;
        UIEventListener.Get(buttons[(int)ButtonKind.DifficultyB]).onClick += onClickSelDifficulty;
        UIEventListener.Get(buttons[(int)ButtonKind.DifficultyC]).onClick += onClickSelDifficulty;
        UIEventListener.Get(buttons[(int)ButtonKind.DifficultyD]).onClick += onClickSelDifficulty;
        if (bIfDragonSingleSel)
        {
            UIEventListener.Get(buttons[(int)ButtonKind.Ensure]).onClick += onClickEnsureSel;
            UIEventListener.Get(buttons[(int)ButtonKind.Cancel]).onClick += onClickCancelSel;
        }
    }
    
    void onClickEnsureSel(GameObject go)
    {
        // Sends the chosen iNum and iDifficulty as room parameters, with the other literal
        // arguments passed as they stand, then closes the panel.
        TeamWorkNet.GetInstance().RequestCreateTeam(string.Empty, 1, 1, 0, ProtoCmd.RoomType.RoomType_DragonLand, (uint)iNum, (uint)iDifficulty, ProtoCmd.RoomSubType.RoomSubType_Normal);
        GetComponent<ScaleTweenOn>().GetScaleDownClose();
    }


    void onClickCancelSel(GameObject go)
    {
        GetComponent<ScaleTweenOn>().GetScaleDownClose();
    }

    void onClickOpenSelDifficultyUI(GameObject go)
    {
        // Only shows the difficulty sub-panel; nothing here hides it again.
        goSelDifficulty.SetActive(true);//显示选择难度的界面
    }

    /// <summary>
    /// Matches the clicked object against the four difficulty buttons. Example: button C sets
    /// iDifficulty 3, the "dragonpurple" icon and the DEGREE3TEXT requirement. Any other object
    /// leaves iDifficulty unchanged but still refreshes labels, drops and costs.
    /// </summary>
    void onClickSelDifficulty(GameObject go)
    {
        if (go == buttons[(int)ButtonKind.DifficultyA])
        {
            iDifficulty = 1;
            goSelIcon.spriteName = "dragongreen";
            labels[(int)LabelKind.RequireLevel].text = LanguageMgr.Instance.GetText("LONGQI_ENTRANCE_DEGREE1TEXT");
        }
        else if (go == buttons[(int)ButtonKind.DifficultyB])
        {
            iDifficulty = 2;
            goSelIcon.spriteName = "dragonblue";
            labels[(int)LabelKind.RequireLevel].text = LanguageMgr.Instance.GetText("LONGQI_ENTRANCE_DEGREE2TEXT");
        }
        else if (go == buttons[(int)ButtonKind.DifficultyC])
        {
            iDifficulty = 3;
            goSelIcon.spriteName = "dragonpurple";
            labels[(int)LabelKind.RequireLevel].text = LanguageMgr.Instance.GetText("LONGQI_ENTRANCE_DEGREE3TEXT");
        }
        else if (go == buttons[(int)ButtonKind.DifficultyD])
        {
            iDifficulty = 4;
            goSelIcon.spriteName = "dragonyellow";
            labels[(int)LabelKind.RequireLevel].text = LanguageMgr.Instance.GetText("LONGQI_ENTRANCE_DEGREE4TEXT");
        }
        // Builds the key from the number, e.g. "LONGQI_ENTRANCE_DEGREE3". This is the same text
        // the plus and minus handlers compare against, which keeps the label and iDifficulty in
        // step.
        labels[(int)LabelKind.LabelDifficulty].text = LanguageMgr.Instance.GetText("LONGQI_ENTRANCE_DEGREE" + iDifficulty);
        initDropInfo();
        initCostInfo();
    }

    /// <summary>
    /// Recovers the current difficulty by comparing the label with the four localized strings; if
    /// none match, the field keeps its value. Below 4 it steps up one and rewrites both labels.
    /// Example: the label shows DEGREE2, so iDifficulty becomes 3 and the labels switch to DEGREE3.
    /// At 4 nothing changes, but drops and costs still refresh.
    /// </summary>
    void onClickAddDifficulty(GameObject go)
    {
        string str = labels[(int)LabelKind.LabelDifficulty].text;
        if (str == LanguageMgr.Instance.GetText("LONGQI_ENTRANCE_DEGREE1"))
        {
            iDifficulty = 1;
        }
        else if (str == LanguageMgr.Instance.GetText("LONGQI_ENTRANCE_DEGREE2"))
        {
            iDifficulty = 2;
        }
        else if (str == LanguageMgr.Instance.GetText("LONGQI_ENTRANCE_DEGREE3"))
        {
            iDifficulty = 3;
        }
        else if (str == LanguageMgr.Instance.GetText("LONGQI_ENTRANCE_DEGREE4"))
        {
            iDifficulty = 4;
        }
        if (iDifficulty < 4)
        {
            iDifficulty+=1;
            if (iDifficulty == 1)
            {
                labels[(int)LabelKind.LabelDifficulty].text = LanguageMgr.Instance.GetText("LONGQI_ENTRANCE_DEGREE1");
                labels[(int)LabelKind.RequireLevel].text = LanguageMgr.Instance.GetText("LONGQI_ENTRANCE_DEGREE1TEXT");
            }
            else if (iDifficulty == 2)
            {
                labels[(int)LabelKind.LabelDifficulty].text = LanguageMgr.Instance.GetText("LONGQI_ENTRANCE_DEGREE2");
                labels[(int)LabelKind.RequireLevel].text = LanguageMgr.Instance.GetText("LONGQI_ENTRANCE_DEGREE2TEXT");
            }
            else if (iDifficulty == 3)
            {
                labels[(int)LabelKind.LabelDifficulty].text = LanguageMgr.Instance.GetText("LONGQI_ENTRANCE_DEGREE3");
                labels[(int)LabelKind.RequireLevel].text = LanguageMgr.Instance.GetText("LONGQI_ENTRANCE_DEGREE3TEXT");
            }
            else if (iDifficulty == 4)
            {
                labels[(int)LabelKind.LabelDifficulty].text = LanguageMgr.Instance.GetText("LONGQI_ENTRANCE_DEGREE4");
                labels[(int)LabelKind.RequireLevel].text = LanguageMgr.Instance.GetText("LONGQI_ENTRANCE_DEGREE4TEXT");
            }
        }
        initDropInfo();
        initCostInfo();
    }

    /// <summary>
    /// Mirrors the add handler with a floor of 1. Example: the label shows DEGREE3, so it becomes
    /// 2; at DEGREE1 the value stays 1 and only the refresh runs.
    /// </summary>
    void onClickReduceDifficulty(GameObject go)
    {
        string str = labels[(int)LabelKind.LabelDifficulty].text;
        if (str == LanguageMgr.Instance.GetText("LONGQI_ENTRANCE_DEGREE1"))
        {
            iDifficulty = 1;
        }
        else if (str == LanguageMgr.Instance.GetText("LONGQI_ENTRANCE_DEGREE2"))
        {
            iDifficulty = 2;
        }
        else if (str == LanguageMgr.Instance.GetText("LONGQI_ENTRANCE_DEGREE3"))
        {
            iDifficulty = 3;
        }
        else if (str == LanguageMgr.Instance.GetText("LONGQI_ENTRANCE_DEGREE4"))
        {
            iDifficulty = 4;
        }


        if (iDifficulty > 1)
        {
            iDifficulty-=1;
            if (iDifficulty == 1)
            {
                labels[(int)LabelKind.LabelDifficulty].text = LanguageMgr.Instance.GetText("LONGQI_ENTRANCE_DEGREE1");
                labels[(int)LabelKind.RequireLevel].text = LanguageMgr.Instance.GetText("LONGQI_ENTRANCE_DEGREE1TEXT");
            }
            else if (iDifficulty == 2)
            {
                labels[(int)LabelKind.LabelDifficulty].text = LanguageMgr.Instance.GetText("LONGQI_ENTRANCE_DEGREE2");
                labels[(int)LabelKind.RequireLevel].text = LanguageMgr.Instance.GetText("LONGQI_ENTRANCE_DEGREE2TEXT");
            }
            else if (iDifficulty == 3)
            {
                labels[(int)LabelKind.LabelDifficulty].text = LanguageMgr.Instance.GetText("LONGQI_ENTRANCE_DEGREE3");
                labels[(int)LabelKind.RequireLevel].text = LanguageMgr.Instance.GetText("LONGQI_ENTRANCE_DEGREE3TEXT");
            }
            else if (iDifficulty == 4)
            {
                labels[(int)LabelKind.LabelDifficulty].text = LanguageMgr.Instance.GetText("LONGQI_ENTRANCE_DEGREE4");
                labels[(int)LabelKind.RequireLevel].text = LanguageMgr.Instance.GetText("LONGQI_ENTRANCE_DEGREE4TEXT");
            }
        }
        initDropInfo();
        initCostInfo();
    }

    /// <summary>
    /// The count is read back from the label with int.Parse, so the label must hold a plain integer
    /// or a FormatException is thrown. The cap is 4: 3 becomes 4, and 4 stays 4.
    /// </summary>
    void onClickAddRewardNum(GameObject go)
    {
        iNum = int.Parse(labels[(int)LabelKind.RewardNum].text);
        if (iNum < 4)
        {
            iNum+=1;
            labels[(int)LabelKind.RewardNum].text = iNum.ToString();
        }
        
        initDropInfo();
        initCostInfo();
    }

    /// <summary>
    /// Same parse as the add handler, with a floor of 1: 2 becomes 1, and 1 stays 1.
    /// </summary>
    void onClickReduceRewardNum(GameObject go)
    {
        iNum = int.Parse(labels[(int)LabelKind.RewardNum].text);
        if (iNum > 1)
        {
            iNum-=1;
            labels[(int)LabelKind.RewardNum].text = iNum.ToString();
        }
        initDropInfo();
        initCostInfo();
    }
#endregion

    /// <summary>
    /// Example: count 2 at difficulty 3 gives key 23. Reachable keys are 11 to 14, 21 to 24, 31 to
    /// 34 and 41 to 44, and the lookups expect each of them to be present.
    /// </summary>
    void initCostInfo()
    {
        int key = iNum * 10 + iDifficulty;
        labels[(int)LabelKind.CostGold].text = DictMgr.GetInstance().DragonDropDic[key].iCostMoney.ToString();
        labels[(int)LabelKind.CostDiamond].text = DictMgr.GetInstance().DragonDropDic[key].iCostDiamond.ToString();
        labels[(int)LabelKind.CostStrength].text = DictMgr.GetInstance().DragonDropDic[key].iCostStrength.ToString();
    }

    void initDropInfo()
    {
        // Each of the six slots is hidden first and shown again only if its drop id exists in
        // ItemDic, so an id missing from the item table leaves that slot empty. goDropItems needs
        // six entries, each with a PropItem.
        int key = iNum * 10 + iDifficulty;
        for (int i = 0; i < 6; ++i)
        {
            PropItem propItem = goDropItems[i].GetComponent<PropItem>();
            goDropItems[i].SetActive(false);

            // Slot index 0 to 5 maps in order to iDropItemA through iDropItemF.
            if (i == 0)
            {
                if (GlobalDataMgr.instance.ItemDic.ContainsKey(DictMgr.GetInstance().DragonDropDic[key].iDropItemA))
                {
                    ItemData tempItem = GlobalDataMgr.instance.ItemDic[DictMgr.GetInstance().DragonDropDic[key].iDropItemA];
                    propItem.SetData(tempItem);
                    goDropItems[i].SetActive(true);
                }
            }
            else if (i == 1)
            {
                if (GlobalDataMgr.instance.ItemDic.ContainsKey(DictMgr.GetInstance().DragonDropDic[key].iDropItemB))
                {
                    ItemData tempItem = GlobalDataMgr.instance.ItemDic[DictMgr.GetInstance().DragonDropDic[key].iDropItemB];
                    propItem.SetData(tempItem);
                    goDropItems[i].SetActive(true);
                }
            }
            else if (i == 2)
            {
                if (GlobalDataMgr.instance.ItemDic.ContainsKey(DictMgr.GetInstance().DragonDropDic[key].iDropItemC))
                {
                    ItemData tempItem = GlobalDataMgr.instance.ItemDic[DictMgr.GetInstance().DragonDropDic[key].iDropItemC];
                    propItem.SetData(tempItem);
                    goDropItems[i].SetActive(true);
                }
            }
            else if (i == 3)
            {
                if (GlobalDataMgr.instance.ItemDic.ContainsKey(DictMgr.GetInstance().DragonDropDic[key].iDropItemD))
                {
                    ItemData tempItem = GlobalDataMgr.instance.ItemDic[DictMgr.GetInstance().DragonDropDic[key].iDropItemD];
                    propItem.SetData(tempItem);
                    goDropItems[i].SetActive(true);
                }
            }
            else if (i == 4)
            {
                if (GlobalDataMgr.instance.ItemDic.ContainsKey(DictMgr.GetInstance().DragonDropDic[key].iDropItemE))
                {
                    ItemData tempItem = GlobalDataMgr.instance.ItemDic[DictMgr.GetInstance().DragonDropDic[key].iDropItemE];
                    propItem.SetData(tempItem);
                    goDropItems[i].SetActive(true);
                }
            }
            else if (i == 5)
            {
                if (GlobalDataMgr.instance.ItemDic.ContainsKey(DictMgr.GetInstance().DragonDropDic[key].iDropItemF))
                {
                    ItemData tempItem = GlobalDataMgr.instance.ItemDic[DictMgr.GetInstance().DragonDropDic[key].iDropItemF];
                    propItem.SetData(tempItem);
                    goDropItems[i].SetActive(true);
                }
            }
        }
    }
}
