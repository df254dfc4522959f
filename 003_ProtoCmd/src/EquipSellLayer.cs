/*
 * Quick-sell dialog in which each checkbox stands for one equipment quality, with its checked
 * state kept in player prefs. Confirming first runs checkPrompt over the bag. If that finds
 * valuable equipment, a yes/no box asks before selling; otherwise toSell runs at once. toSell
 * collects the matching bag items through GetSellList, sends them in one sell request and hides
 * the dialog.
 */
using System.Collections.Generic;
using UnityEngine;

public class EquipSellLayer : MonoBehaviour
{
    /// <summary>
    /// Checkbox i maps to prefs key enum_Int_QuickStall_White + i and, in GetSellList, to item
    /// quality i + 1 for i from 0 to 3.
    /// </summary>
    public List<UICheckbox> m_checkList;
    public UIImageButton btn_Sure;
    public UIImageButton btn_Cancle;
    public GameObject btn_bg;

    private List<uint> m_sellList = new List<uint>();

    void Start()
    {
        UIEventListener.Get(btn_Sure.gameObject).onClick += OnClickSure;
        UIEventListener.Get(btn_Cancle.gameObject).onClick += OnClickCancle;
        UIEventListener.Get(btn_bg.gameObject).onClick += OnClickCancle;
        InitCheckList();
    }

    /// <summary>
    /// Restores each checkbox from prefs, where 1 means checked and any other value unchecked, then
    /// sets the Sure button to match.
    /// </summary>
    void InitCheckList()
    {
        for (int i = 0; i < m_checkList.Count; i++)
        {
            if(PlayerPrefsManager.GetIntValue(enum_Int_PlayerPrefs.enum_Int_QuickStall_White + i) == 1)
            {
                m_checkList[i].isChecked = true;
            }
            else
            {
                m_checkList[i].isChecked = false;
            }

            // Assignment replaces any click handlers already on the checkbox, so only the
            // Sure-button refresh runs here.
            UIEventListener.Get(m_checkList[i].gameObject).onClick = onCheckBoxClick;
        }
        checkSureBtnEnable();
    }
    //获取所有要出售的道具id
    void GetSellList()
    {
        m_sellList.Clear();
        //检测白装
        UICheckbox box = m_checkList[0];
        GearUIMgr GearUIMgrInstance = GearUIMgr.GetInstance();
        int[] equipIds = PlayerManager.Instance.GetMainPlayerProp().GetPlayerAllEquipmentID();
        for (int i = 0; i < m_checkList.Count; i++)
        {
            if (m_checkList[i].isChecked)
            {
                PlayerPrefsManager.SetIntValue(enum_Int_PlayerPrefs.enum_Int_QuickStall_White + i, 1);
                foreach (BagItemInfo info in BagDataMgr.GetInstance().BagItemDic.Values)
                {
                    if(!GearUIMgrInstance.CanViewInBag(info, equipIds))
                    {
                        continue;
                    }
                    //不是消耗品
                    if (GearUIMgrInstance.IsEquipmentCostItem(info.itemData))
                    {
                        continue;
                    }

                    if (i == 0 && info.itemData.m_qulity == 1) //白装筛选
                    {
                        m_sellList.Add((uint)info.m_id);
                    }
                    else if(i == 1 && info.itemData.m_qulity == 2) //绿色筛选
                    {
                        m_sellList.Add((uint)info.m_id);
                    }
                    else if (i == 2 && info.itemData.m_qulity == 3) //蓝色筛选
                    {
                        m_sellList.Add((uint)info.m_id);
                    }
                    else if (i == 3 && info.itemData.m_qulity == 4) //紫色筛选
                    {
                        m_sellList.Add((uint)info.m_id);
                    }
                }
            }
            else
            {
                PlayerPrefsManager.SetIntValue(enum_Int_PlayerPrefs.enum_Int_QuickStall_White + i, 0);
            }
        }
    }

    /// <summary>
    /// Scans every visible equipment item in the bag, whichever boxes are checked. Below player
    /// level 10, any item of item level 5 or more and quality 1 or more triggers the prompt. From
    /// level 10 on, the item level must be at least the player's and the quality 3 or more; a level
    /// 30 player holding a level 30 quality 3 piece is prompted.
    /// </summary>
    bool checkPrompt()
    {
        FightProp playerInfo = PlayerManager.Instance.GetMainPlayerProp();
        int level = playerInfo.level;
        GearUIMgr GearUIMgrInstance = GearUIMgr.GetInstance();
        int[] equipIds = PlayerManager.Instance.GetMainPlayerProp().GetPlayerAllEquipmentID();

        if (level < 10)
        {
            foreach (BagItemInfo info in BagDataMgr.GetInstance().BagItemDic.Values)
            {
                if (!GearUIMgrInstance.CanViewInBag(info, equipIds))
                {
                    continue;
                }
                //不是装备
                if (info.itemData.m_Type != (int)ProtoCmd.ItemGeneType.ItemGeneType_Equip)
                {
                    continue;
                }

                if (info.itemData.m_ItemLevel >= 5 && info.itemData.m_qulity >= 1)
                {
                    return true;
                }
            }
        }
        else
        {
            foreach (BagItemInfo info in BagDataMgr.GetInstance().BagItemDic.Values)
            {
                if (!GearUIMgrInstance.CanViewInBag(info, equipIds))
                {
                    continue;
                }
                //不是装备
                if (info.itemData.m_Type != (int)ProtoCmd.ItemGeneType.ItemGeneType_Equip)
                {
                    continue;
                }

                if (info.itemData.m_ItemLevel >= level && info.itemData.m_qulity >= 3)
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Sure is enabled only while at least one box is checked.
    /// </summary>
    void checkSureBtnEnable()
    {
        bool find = false;
        for (int i = 0; i < m_checkList.Count; i++)
        {
            if (m_checkList[i].isChecked)
            {
                find = true;
                break;
            }
        }
        btn_Sure.GetComponent<UIImageButton>().isEnabled = find;
    }

    void onCheckBoxClick(GameObject go)
    {
        checkSureBtnEnable();
    }

    void OnClickSure(GameObject go)
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");       
        if (checkPrompt()) //判断是否装备售卖提示
        {
            string content = LanguageMgr.Instance.GetText("PROMPT_SELL_ALL_EQUIP");            
            Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, LanguageMgr.Instance.GetText("TEXT_PROMPT"), content, onSellAllEquipYes,
                                    LanguageMgr.Instance.GetText("TEXT_YES"), LanguageMgr.Instance.GetText("TEXT_CANCEL"));
        }
        else
        {
            toSell();
        }
    }

    void onSellAllEquipYes(MessageBox.EnButtonClick btn)
    {       
        // Only the yes button sells; any other choice just closes the prompt.
        if(btn == MessageBox.EnButtonClick.eYes)
        {
            toSell();
        }        
    }

    /// <summary>
    /// The list is built just before sending, so it reflects the boxes at confirm time; an empty
    /// list is still sent.
    /// </summary>
    void toSell()
    {
        GetSellList();
        GameItemNetWork.GetInstance().SendSellGameItemS(m_sellList);
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Closing also runs GetSellList, which writes the current checkbox states to prefs; no sell
    /// request is sent.
    /// </summary>
    void OnClickCancle(GameObject go)
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_BUTTON");
        gameObject.SetActive(false);

        GetSellList();
    }
}
