/*
 * Confirmation dialog for auto-upgrading a mythical pet a chosen number of times, in level mode or
 * quality mode depending on bIfLevUpKind. The count is kept as text in the AutoNum label and
 * changes in steps of 10 between 10 and 100. Each change recomputes the diamond cost shown in
 * CostNum from the bag and config tables. Confirming sends the count to the mythical animal
 * window, and cancelling closes the dialog and resets the count to 10.
 */
using UnityEngine;

public class WindowAutoConfirmUI : MonoBehaviour
{
    /// <summary>
    /// Indexed by LabelKind and ButtonKind, so both arrays must be filled in the inspector in enum
    /// order.
    /// </summary>
    public UILabel[]             labels;
    public GameObject[]         buttons;              
    /// <summary>
    /// Set by other code before the dialog is enabled; OnEnable reads it to choose which cost to
    /// show.
    /// </summary>
    [HideInInspector]public bool bIfLevUpKind;          //等级提升
    /// <summary>
    /// Running total for quality mode, summed over the two cost items by InitCostLabelNum.
    /// </summary>
    private int iCostValue;

    #region MonoBehaviour functions
    void Start()
    {
        Debug.Log("重新初始化了   dev   ");
        AddButtonEventListener();
    }

    /// <summary>
    /// Recomputes the cost each time the dialog opens, parsing the count from the AutoNum label,
    /// which must hold an integer.
    /// </summary>
    void OnEnable()
    {
        if (bIfLevUpKind)
        {
            InitLvUpCostDiamondSum(int.Parse(labels[(int)LabelKind.AutoNum].text));
            labels[(int)LabelKind.Title].text = LanguageMgr.Instance.GetText("SUPERPET_AUTO_INTRODUCE");
        }
        else
        {
            // Quality mode resets the total to 0 first, because both cost functions only add to it
            // and add nothing when the bag already holds enough.
            iCostValue = 0;
            labels[(int)LabelKind.CostNum].text = iCostValue.ToString();

            labels[(int)LabelKind.Title].text = LanguageMgr.Instance.GetText("SUPERPET_EVOLVE_AUTO_INTRODUCE");
            InitQuaUpCostDiamondSumA(int.Parse(labels[(int)LabelKind.AutoNum].text));
            InitQuaUpCostDiamondSumB(int.Parse(labels[(int)LabelKind.AutoNum].text));
        }
    }
    #endregion //--funs

    #region partial funs
    private void AddButtonEventListener()
    {
        UIEventListener.Get(buttons[(int)ButtonKind.Ensure]).onClick     += onClickEnsureAutoUpPet;
        UIEventListener.Get(buttons[(int)ButtonKind.Cancel]).onClick     += onClickCancelAutoUpPet;
        UIEventListener.Get(buttons[(int)ButtonKind.AddNum]).onClick     += onClickAddAutoNum;
        UIEventListener.Get(buttons[(int)ButtonKind.ReduceNum]).onClick  += onClickReduceAutoNum;
    }

    void onClickAddAutoNum(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        int value = int.Parse(labels[(int)LabelKind.AutoNum].text);
        // Steps up by 10 only while below 100, so from 10 the count climbs through 20, 30 and so
        // on to 100, then stays.
        if (value < 100)
        {
            value = value + 10;
            labels[(int)LabelKind.AutoNum].text = value.ToString();
            if (bIfLevUpKind)
            {
                InitLvUpCostDiamondSum(value);
            }
            else
            {
                iCostValue = 0;
                labels[(int)LabelKind.CostNum].text = iCostValue.ToString();

                InitQuaUpCostDiamondSumA(value);
                InitQuaUpCostDiamondSumB(value);
            }
        }
    }

    void onClickReduceAutoNum(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        int value = int.Parse(labels[(int)LabelKind.AutoNum].text);
        // Steps down by 10 only while above 10, so the count never drops below 10.
        if (value > 10)
        {
            value = value - 10;
            labels[(int)LabelKind.AutoNum].text = value.ToString();
            if (bIfLevUpKind)
            {
                InitLvUpCostDiamondSum(value);
            }
            else
            {
                iCostValue = 0;
                labels[(int)LabelKind.CostNum].text = iCostValue.ToString();

                InitQuaUpCostDiamondSumA(value);
                InitQuaUpCostDiamondSumB(value);                
            }
        }
    }

    /// <summary>
    /// Sends the count to the mythical animal window; this handler does not close the dialog.
    /// </summary>
    void onClickEnsureAutoUpPet(GameObject go)
    {
        AudioManager.PlayAudioByKey("SHOUHU_SJ");
        int iNum = int.Parse(labels[(int)LabelKind.AutoNum].text);
        if (bIfLevUpKind)
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSpriter_MythicalAnimal, EnWndMsgID.MSG_MYTHICAL_LEV_AUTO_UP, iNum);
        }
        else
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSpriter_MythicalAnimal, EnWndMsgID.MSG_MYTHICAL_QUA_AUTO_UP, iNum);
        }
    }

    void onClickCancelAutoUpPet(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        // Closes through the scale tween and puts the count back to 10 for the next opening.
        this.gameObject.GetComponent<ScaleTweenOn>().GetScaleDownClose(false);
        labels[(int)LabelKind.AutoNum].text = "10";
    }

    //计算 进阶 钻石 使用数目
    void InitLvUpCostDiamondSum(int iNum)
    {
        if (GlobalDataMgr.instance.ItemDic.ContainsKey(DictMgr.GetInstance().MythicalPetDic[SpriteDataMgr.GetInstance().GetPetNameIndex(SpriteDataMgr.GetInstance().CurPetData, true)].iCostItemId))
        {
            ItemData itemData = GlobalDataMgr.instance.ItemDic[DictMgr.GetInstance().MythicalPetDic[SpriteDataMgr.GetInstance().GetPetNameIndex(SpriteDataMgr.GetInstance().CurPetData, true)].iCostItemId];
            int ownItemNum = 0;
            if (GearUIMgr.GetInstance().GetBagItemInfoByBaseId(itemData.m_baseId) != null)
            {
                ownItemNum = GearUIMgr.GetInstance().GetBagItemInfoByBaseId(itemData.m_baseId).num;
            }

            int iNeedItemNum = DictMgr.GetInstance().MythicalPetDic[SpriteDataMgr.GetInstance().GetPetNameIndex(SpriteDataMgr.GetInstance().CurPetData, true)].iCostItemNum;
            iNeedItemNum *= iNum;
            if (ownItemNum >= iNeedItemNum)
            {
                labels[(int)LabelKind.CostNum].text = 0.ToString();   
            }
            else
            {
                int iSumMiss = iNeedItemNum - ownItemNum;
                int iValue = iSumMiss * GlobalValueMgr.GetInt("INHERITANCE_COST", 0);
                labels[(int)LabelKind.CostNum].text = iValue.ToString();
            }
        }
    }

    /// <summary>
    /// Quality-mode cost for item A, keyed by pet id times 10 plus quality, so pet 7 at quality 3
    /// gives 73. A shortfall is priced at EVOLUTION_COST and added to the total.
    /// InitQuaUpCostDiamondSumB does the same for item B using ENERGY_COST.
    /// </summary>
    void InitQuaUpCostDiamondSumA(int iNum)
    {
        int iMythicalID = (int)SpriteDataMgr.GetInstance().CurPetData.id * 10 + (int)SpriteDataMgr.GetInstance().CurPetData.quality;
        if (GlobalDataMgr.instance.ItemDic.ContainsKey(DictMgr.GetInstance().MythicalQuaDataDic[iMythicalID].iCostItemIdA))
        {
            ItemData itemData = GlobalDataMgr.instance.ItemDic[DictMgr.GetInstance().MythicalQuaDataDic[iMythicalID].iCostItemIdA];
            int ownItemNum = 0;
            if (GearUIMgr.GetInstance().GetBagItemInfoByBaseId(itemData.m_baseId) != null)
            {
                ownItemNum = GearUIMgr.GetInstance().GetBagItemInfoByBaseId(itemData.m_baseId).num;
            }
            int iNeedItemNum = DictMgr.GetInstance().MythicalQuaDataDic[iMythicalID].iCostItemNumA;
            iNeedItemNum *= iNum;

            if (ownItemNum < iNeedItemNum)
            {
                int iSumMiss = iNeedItemNum - ownItemNum;
                int iValue = iSumMiss * GlobalValueMgr.GetInt("EVOLUTION_COST", 0);
                this.InitCostLabelNum(iValue);
            }
        }
        
    }

    void InitQuaUpCostDiamondSumB(int iNum)
    {
        int iMythicalID = (int)SpriteDataMgr.GetInstance().CurPetData.id * 10 + (int)SpriteDataMgr.GetInstance().CurPetData.quality;
        if (GlobalDataMgr.instance.ItemDic.ContainsKey(DictMgr.GetInstance().MythicalQuaDataDic[iMythicalID].iCostItemIdB))
        {
            ItemData itemData = GlobalDataMgr.instance.ItemDic[DictMgr.GetInstance().MythicalQuaDataDic[iMythicalID].iCostItemIdB];
            int ownItemNum = 0;
            if (GearUIMgr.GetInstance().GetBagItemInfoByBaseId(itemData.m_baseId) != null)
            {
                ownItemNum = GearUIMgr.GetInstance().GetBagItemInfoByBaseId(itemData.m_baseId).num;
            }
            int iNeedItemNum = DictMgr.GetInstance().MythicalQuaDataDic[iMythicalID].iCostItemNumB;
            iNeedItemNum *= iNum;

            if (ownItemNum < iNeedItemNum)
            {
                int iSumMiss = iNeedItemNum - ownItemNum;
                int iValue = iSumMiss * GlobalValueMgr.GetInt("ENERGY_COST", 0);
                this.InitCostLabelNum(iValue);
            }
        }

    }

    /// <summary>
    /// Adds to the running total rather than replacing it, so callers reset iCostValue before a new
    /// calculation.
    /// </summary>
    void InitCostLabelNum(int iValue)
    {
        iCostValue += iValue;
        labels[(int)LabelKind.CostNum].text = iCostValue.ToString();
    }

    #endregion //--partial funs
    enum ButtonKind
    {
        Ensure,
        Cancel,
        AddNum,
        ReduceNum
    }

    enum LabelKind
    {
        Title,
        AutoNum,
        CostNum
    }
}
