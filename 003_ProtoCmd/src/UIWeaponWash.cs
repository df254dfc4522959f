/*
 * Drives a weapon reform panel built on NGUI. It reads the main player's equipped weapon from the
 * bag data and shows its strength level and reform attributes. It also shows the coin cost and the
 * material count, and sends a reform request to the server when the reform button is clicked.
 * InitBox is the full rebuild: it destroys the tracked material icons, clears the labels and then
 * redraws everything. UpdateWeaponStatus and RefreshMaterialCount are the lighter refresh paths
 * that run after the server replies. The mask click unregisters the panel from WeaponStrengthMgr
 * and destroys it.
 */
using UnityEngine;
using System.Collections.Generic;
using Attr;
using EngineX.AssetSystem;
using EngineX.TimeSystem;

public class UIWeaponWash : MonoBehaviour
{
    public GameObject root_weapon;
    public GameObject root_material;
    public GameObject root_talisman;

    public UILabel label_Coin;
    public GameObject m_goButtonRefrom;

    public UILabel[] label_name;
    public GameObject[] m_spriteNamedi;

    public UILabel[] label_lv;

    public UILabel label_solid;

    public GameObject m_goMask;

    public UILabel label_Diamond;

    public GameObject m_goCheckBox;

    public GameObject m_goDiamondPanel;
    public GameObject m_goDiamondMask;
    public GameObject m_goDiamondYesButton;
    public UILabel m_labelDiamondCostTips;

    /// <summary>
    /// Holds the material and talisman icons this panel spawns, so InitBox can destroy them and
    /// UpdateMaterialItem can relabel them; the weapon icon made in ShowWeaponItem is not added
    /// here.
    /// </summary>
    List<GameObject> LocalGo = new List<GameObject>();

    bool ShowTalisman = false;               //是否显示符咒
    /// <summary>
    /// Passed unchanged to WeaponStrengthMgr.SendStrengthenRequest by StrengthUseDiamond.
    /// </summary>
    bool useTalisman = true;               //强化时是否使用符咒
    int CurWeaponLv;
    ulong CostCoin;
    /// <summary>
    /// Diamond price of the missing materials, recomputed from 0 on every ShowMaterialItem call.
    /// </summary>
    int CostDiamond = 0;
    int LeftMaterialCount = 0;              //玩家缺少材料的数量
    /// <summary>
    /// Remembers the material icon from the last ShowMaterialItem so RefreshMaterialCount can
    /// remove exactly that one before drawing a new one.
    /// </summary>
    GameObject m_goStrengthStone;

    bool containsTalisman = false;        //玩家包裹中是否报含强化符咒
    bool useDiamond = false;

    static readonly int m_nStrengthTickId = 1800001;
    public GameObject m_goStrengthEffect;
    public UILabel m_labelWeaponAttr;
    public GameObject m_ItemGuideBtnPos;
    public GameObject m_goEffect;

    public WeaponUI.MoveAniDelegate m_moveAniCallback = null;

    void Start()
    {
        // The reform handler is assigned, replacing any earlier handler, while Quit is appended to
        // the mask's existing handlers.
        UIEventListener.Get( m_goButtonRefrom ).onClick = StrenthenReform;

        UIEventListener.Get(m_goMask).onClick += Quit;
    }

    public void ShowItem()
    {
        ShowWeaponItem();
        initWeaponAttrTextInfo();
        ShowMaterialItem();
        ShowStrengthTalisman();
    }

    string getViewName(BagItemInfo bagInfo)
    {
        // The quality colour prefix is prepended to the item name, so the label draws the name in
        // its quality colour.
        string viewName = CommonColor.GetItemQualityColor(bagInfo.itemData.m_qulity) + bagInfo.itemData.m_name;
        return viewName;
    }

    public void initWeaponAttrTextInfo()
    {
        // The weapon is found by its equip slot on every call, so the text follows whatever weapon
        // is currently equipped.
        int id = PlayerManager.Instance.GetMainPlayerProp().GetEquThisIdByPart((int)ProtoCmd.EquipPostion.EquipPosition_Weapon);
        BagItemInfo equip = BagDataMgr.Get(id);

        label_name[0].text = getViewName(equip);
        
        string info = string.Empty;
        // With reform data, each attribute becomes one line of coloured "name : value"; without
        // it, four placeholder lines are shown instead.
        if (equip.ReformAttr != null)
        {
            foreach (var attr in equip.ReformAttr.attr_pair)
            {
                string propName = CommonTool.GetEquipBaseAttrName(attr.type);
                string propVal = attr.val.ToString();
                string color = CommonColor.GetItemQualityColor((int)attr.quality);
                info += string.Format("{0}{1} : {2}", CommonColor.GetItemQualityColor((int)attr.quality), propName, propVal);
                info += "\n";
            }
        }
        else
        {
            info += LanguageMgr.Instance.GetText("REFORM_UNKNOWN");
            info += "\n";
            info += LanguageMgr.Instance.GetText("REFORM_UNKNOWN");
            info += "\n";
            info += LanguageMgr.Instance.GetText("REFORM_UNKNOWN");
            info += "\n";
            info += LanguageMgr.Instance.GetText("REFORM_UNKNOWN");
        }
        m_labelWeaponAttr.text = info;
    }

    /// <summary>
    /// Registers this object with WeaponStrengthMgr and rebuilds the panel from scratch.
    /// </summary>
    public void InitBox()
    {
        WeaponStrengthMgr.Instance.weaponStrengthUI = this.gameObject;

        m_goButtonRefrom.GetComponent<UIImageButton>().isEnabled = true;

        // Destroys the icons from the previous build; otherwise each rebuild would stack new icons
        // on top of the old ones.
        foreach( GameObject list_go in LocalGo )
        {
            Destroy( list_go );
        }
        LocalGo.Clear();

        //符咒相关
        m_goCheckBox.SetActive(false);
    
        // ClearLabel must run before the Show calls, because it blanks the level labels that
        // ShowWeaponItem fills and hides label_solid, which ShowMaterialItem turns back on.
        ClearLabel();
        ShowWeaponItem();
        ShowMaterialItem();
        ShowStrengthTalisman();

        //正确的武器属性信息
        initWeaponAttrTextInfo();
    }

    /// <summary>
    /// Refresh after a reform reply: rewrites the attribute text and the material counts and plays
    /// the particle effect, without rebuilding any icons.
    /// </summary>
    public void UpdateWeaponStatus()
    {
        Debug.Log("UpdateWeaponStatus");
        initWeaponAttrTextInfo();
        UpdateMaterialItem();

        if (m_goEffect != null)
        {
            ParticleTool.EmmitPartical(m_goEffect);
        }
    }
    void setEffectUnActive()
    {
        m_goEffect.SetActive(false);
    }

    void ClearLabel()
    {
        // Also resets the diamond flag, so a rebuild starts as if no materials were missing.
        useDiamond = false;

        label_Coin.text = string.Empty;
        label_Diamond.text = string.Empty;

        for (int i = 0; i < label_name.Length; i++)
        {
            label_name[i].text = string.Empty;
        }

        for (int i = 0; i < label_lv.Length; i++)
        {
            label_lv[i].text = string.Empty;
        }

        label_solid.gameObject.SetActive(false);
        

        for (int i = 0; i < m_spriteNamedi.Length; i++)
        {
            m_spriteNamedi[i].SetActive(false);
        }
    }

    void ShowWeaponItem()
    {
        // Clearing this makes the later ShowStrengthTalisman call return at once, so the talisman
        // icon is not built on this path.
        ShowTalisman = false;

        int id = PlayerManager.Instance.GetMainPlayerProp().GetEquThisIdByPart((int)ProtoCmd.EquipPostion.EquipPosition_Weapon);
        BagItemInfo equip = BagDataMgr.Get(id);

        // Example: strength_lv 8 gives Lv.8 on the first label and Lv.9 on the second.
        CurWeaponLv = (int)equip.commAttr.strength_lv;     //强化等级

        int NextWeaponLv = CurWeaponLv + 1;              //下一级的名称里面需要加上下一等级

        //根据武器等级更改文字颜色
        ShowLvText(CurWeaponLv, label_lv[0]);
        ShowLvText(NextWeaponLv, label_lv[1]);

        // With count 1 only index 0 runs, so only the current-weapon icon is created and the i ==
        // 1 branch is not reached.
        uint count = 1;
        Vector3[] pos = new Vector3[] { new Vector3(-89, 132, 0f), new Vector3(94, 150, 0f) };

        for (int i = 0; i < count; i++)
        {
            PropItemType itemType = PropItemType.Tips;
            bool NextWeaponSkill = false;
            if (i == 1)
            {
                NextWeaponSkill = true;
            }

            PropItemTips pit = PropItemMgr.Instance.AddPropItem<PropItemTips>(itemType, root_weapon, true);
            if (NextWeaponSkill)
            {
                pit.m_bShowNextWeaponLevelInfo = NextWeaponSkill;
            }

            pit.gameObject.name = id.ToString();
            pit.gameObject.transform.localPosition = pos[i];

            // Scans the whole bag for the entry whose id matches the equipped weapon; when it is
            // found, label_lv[i] is blanked, which overwrites the Lv text set above for index 0.
            foreach (BagItemInfo item in BagDataMgr.GetInstance().BagItemDic.Values)
            {
                if (item.m_id == id)
                {
                    m_spriteNamedi[i].SetActive(false);
                    label_lv[i].text = string.Empty;
                    pit.SetData(item);
                    pit.m_labelCount.text = string.Empty;
                    pit.m_goSelected.SetActive(false);
                    pit.m_spriteNew.gameObject.SetActive(false);
                    pit.m_spriteMask.gameObject.SetActive(false);
                    pit.m_spriteTips.gameObject.SetActive(false);

                }
            }
            pit.m_Click = onWeaponPropitemClick;
        }
    }

    /// <summary>
    /// Picks the colour tier from the level: 0–3 uses colour 0, 4–6 colour 1, 7–9 colour 2, 10–12
    /// colour 3, and 13 or higher, or any negative level, colour 4; for example, 11 gives colour 3
    /// and "Lv.11".
    /// </summary>
    void ShowLvText(int curlv, UILabel label)
    {
        if (curlv >= 0 && curlv <= 3)
        {
            label.text = CommonColor.GetItemQualityColor(0) + "Lv." + curlv.ToString();
        }
        else if (curlv >= 4 && curlv <= 6)
        {
            label.text = CommonColor.GetItemQualityColor(1) + "Lv." + curlv.ToString();
        }
        else if (curlv >= 7 && curlv <= 9)
        {
            label.text = CommonColor.GetItemQualityColor(2) + "Lv." + curlv.ToString();
        }
        else if (curlv >= 10 && curlv <= 12)
        {
            label.text = CommonColor.GetItemQualityColor(3) + "Lv." + curlv.ToString();
        }
        else if (curlv >= 13 && curlv <= 16)
        {
            label.text = CommonColor.GetItemQualityColor(4) + "Lv." + curlv.ToString();
        }
        else
        {
            label.text = CommonColor.GetItemQualityColor(4) + "Lv." + curlv.ToString();
        }
    }


    /// <summary>
    /// 更新材料显示
    /// </summary>
    public void UpdateMaterialItem()
    {
        // Does nothing until ShowMaterialItem has spawned at least one icon.
        if (LocalGo.Count > 0)
        {
            int mSum = GlobalValueMgr.GetInt("REFORM_WEAPON_ITEM_COST", 0);
            int[] materailId = new int[] { 5300005 };//洗练石6300008.玄铁5300005

            foreach (GameObject obj in LocalGo)
            {
                PropItemTips itemTips = obj.GetComponent<PropItemTips>();
                // index is reset to 0 for every object, so each tracked icon is labelled with the
                // count of the first material id.
                int index = 0;
                int count = 0;
                // Sums the num of every bag stack with the material's base id, because one item
                // type can be split across several stacks.
                foreach (BagItemInfo item in BagDataMgr.GetInstance().BagItemDic.Values)
                {
                    if (item.csvData.m_baseId == materailId[index])
                    {
                        count += item.num;
                    }
                }

                // This path always uses the green format, unlike ShowMaterialItem, which turns a
                // shortage red.
                itemTips.m_labelCount.text = string.Format("[00ff00]{0}/{1}", count, mSum);

                index++;
            }
        }
    }

    void ShowMaterialItem()
    {
        //钱
        CostCoin = (ulong)GlobalValueMgr.GetInt("REFORM_WEAPON_COIN_COST", 0);
        //材料数量
        int mSum = GlobalValueMgr.GetInt("REFORM_WEAPON_ITEM_COST", 0);
        // Having exactly the required coin counts as enough, since CheckCoin fails only when the
        // cost is greater than the balance.
        if (!CheckCoin())
        {
            label_Coin.text = "[ff0000]" + LanguageMgr.Instance.GetText("GENERAL_0126");
            //金钱不够 灰色强化按钮
            m_goButtonRefrom.GetComponent<UIImageButton>().isEnabled = false;
        }
        else
        {
            label_Coin.text = string.Format(LanguageMgr.Instance.GetText("EQUIP_WEAPON_USE"), "[00ff00]" + CostCoin);
            m_goButtonRefrom.GetComponent<UIImageButton>().isEnabled = true;
        }

        CostDiamond = 0;
        // The activation just above makes the following check true, so the material icon is built
        // on every call.
        label_solid.gameObject.SetActive(true);

        Vector3[] pos = new Vector3[] { new Vector3(0, 0, 0) };

        //道具id
        int[] materailId = new int[] { 5300005 };//洗练石6300008.玄铁5300005

        if (label_solid.gameObject.activeSelf)
        {
            int type = 0;
            PropItemTips pit = PropItemMgr.Instance.AddPropItem<PropItemTips>(PropItemType.Tips, root_material, true);
            m_goStrengthStone = pit.gameObject;
            pit.gameObject.transform.localPosition = pos[type];
            ItemData item = GlobalDataMgr.instance.ItemDic[materailId[type]];
            pit.SetData(item);
            pit.m_goSelected.SetActive(false);
            pit.m_spriteNew.gameObject.SetActive(false);
            pit.m_spriteMask.gameObject.SetActive(false);
            pit.m_spriteTips.gameObject.SetActive(false);

            int count = 0;
            foreach (BagItemInfo invitem in BagDataMgr.GetInstance().BagItemDic.Values)
            {
                if (invitem.csvData.m_baseId == materailId[type])
                {
                    count += invitem.num;
                }
            }

            // Example: need 5 and hold 3 gives a red "3/5", adds 2 × GetPrice to CostDiamond and
            // sets LeftMaterialCount to 2.
            if (count >= mSum)
            {
                pit.m_labelCount.text = string.Format("[00ff00]{0}/{1}", count, mSum);
            }
            //不足的材料变红
            else
            {
                pit.m_labelCount.text = string.Format("[ff0000]{0}/{1}", count, mSum);

                CostDiamond = CostDiamond + (mSum - count) * GetPrice(materailId[type]);         //材料钻石花费
                LeftMaterialCount = mSum - count;
            }

            // Tracked so the next InitBox destroys it and UpdateMaterialItem can update its count.
            LocalGo.Add(pit.gameObject);
        }

        // A shortage sets useDiamond; label_Diamond is left empty in both cases.
        if (CostDiamond > 0)
        {
            label_Diamond.text = string.Empty;
            useDiamond = true;
        }
        else
        {
            label_Diamond.text = string.Empty;
        }
    }

    /// <summary>
    /// Opens the item guide for the clicked icon's base id; icons without a PropItem component are
    /// ignored.
    /// </summary>
    void onMaterialPropItemClick(GameObject go)
    {
        var propItem = go.GetComponent<PropItem>();
        if (propItem != null)
        {
            ItemGuide.Show(propItem.m_iBaseId, true, null);
        }

    }

    int GetPrice(int id)
    {
        // Integer division by 1000, so a buy price of 2500 gives 2 and any price under 1000 gives
        // 0.
        int price = GlobalDataMgr.instance.ItemDic[id].m_iBuyPrice / 1000;
        return price;
    }

    void ShowStrengthTalisman()
    {
        // Only runs when ShowTalisman is true; ShowWeaponItem sets it to false.
        if (!ShowTalisman)
            return; 

        int materailId = m_nStrengthTickId;

        Vector3 pos = new Vector3(100, -25, 0);
        PropItemTips pit = PropItemMgr.Instance.AddPropItem<PropItemTips>(PropItemType.Tips, root_talisman, true);
        ItemData item = GlobalDataMgr.instance.ItemDic[materailId];
        pit.SetData(item);
        pit.m_goSelected.SetActive(false);
        pit.m_spriteNew.gameObject.SetActive(false);
        pit.m_spriteMask.gameObject.SetActive(false);
        pit.m_spriteTips.gameObject.SetActive(false);
        pit.gameObject.transform.localPosition = pos;

        LocalGo.Add(pit.gameObject);

        int count = 0;
        foreach (BagItemInfo invitem in BagDataMgr.GetInstance().BagItemDic.Values)
        {
            if (materailId == invitem.csvData.m_baseId)
            {
                count += invitem.num;
            }
        }

        BagItemInfo currEquip = BagDataMgr.Get(WeaponStrengthMgr.Instance.CurWeaponId);
        WeaponEnhance data = WeaponStrengthMgr.Instance.GetWeaponEnhanceData(CurWeaponLv + 1);
        int needTalisman = 0;
        // The required count stays 0 when there is no enhance data for the next level or the
        // weapon's item level cannot upgrade, and then any held amount passes the check.
        if (data != null)
        {
            if (data.CanUpgrade(currEquip.itemData.m_ItemLevel))
            {
                needTalisman = data.m_TalismanNum;
            }
        }
        // Example: hold 1 and need 3 gives a red "1/3", marks containsTalisman false and shows the
        // guide button for the talisman id.
        if (count >= needTalisman)
        {
            containsTalisman = true;
            pit.m_labelCount.text = "[00ff00]" + count.ToString() + "/" + needTalisman.ToString();
        }
        else
        {
            containsTalisman = false;
            pit.m_labelCount.text = "[ff0000]" + count.ToString() + "/" + needTalisman.ToString();
        }
        m_goCheckBox.SetActive(true);
        //符咒数量不够则点击符咒显示获取途径
        if (!containsTalisman)
        {
            m_ItemGuideBtnPos.SetActive(true);
            ItemGuideElem.Setup(m_ItemGuideBtnPos, m_nStrengthTickId);
        }
        else
        {
            m_ItemGuideBtnPos.SetActive(false);
        }
        
    }

    void StrenthenReform(GameObject go)
    {
        Debug.Log("点击武器洗练");

        // The server receives the equipped weapon's id; costs are only enforced here through the
        // button's enabled state set in ShowMaterialItem.
        uint id = (uint)PlayerManager.Instance.GetMainPlayerProp().GetEquThisIdByPart((int)ProtoCmd.EquipPostion.EquipPosition_Weapon);

        GearNetwork.GetInstance().sendReformWeaponClientCmd(id);

        // Hides the effect so that UpdateWeaponStatus can emit it again when the reply arrives.
        if (m_goEffect.activeSelf)
        {
            m_goEffect.SetActive(false);
        }
    }

    bool CheckCoin()
    {
        ulong coin = GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Money;
        if (CostCoin > coin)
            return false;

        return true;
    }

    bool CheckDiamond()
    {
        ulong Diamond = GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond;
        // CostDiamond is cast to ulong for the comparison, and holding exactly the cost passes.
        if ((ulong)CostDiamond > Diamond)
            return false;

        return true;
    }

    void Quit(GameObject go)
    {
        // The callback gets (false, true) before the panel clears its registration and destroys
        // itself.
        if (m_moveAniCallback != null)
        {
            m_moveAniCallback(false, true);
        }

        WeaponStrengthMgr.Instance.weaponStrengthUI = null;

        Destroy(gameObject);
    }

    void StrengthUseDiamond(GameObject go)
    {
        Debug.Log("useTalisman:" + useTalisman);
        // The second argument is always true on this path; the button stays disabled until a later
        // rebuild or ShowMaterialItem turns it back on.
        WeaponStrengthMgr.Instance.SendStrengthenRequest(useTalisman, true);

        m_goButtonRefrom.GetComponent<UIImageButton>().isEnabled = false;
        m_goDiamondPanel.SetActive(false);
    }

    void QuitStrengthUseDiamond(GameObject go)
    {
        m_goDiamondPanel.SetActive(false);
    }

    //强化失败的时候调用更新显示强化道具
    public void RefreshMaterialCount()
    {
        if (m_goStrengthStone != null)
        {
            // Removing the old icon first stops ShowMaterialItem from adding a second icon at the
            // same spot and leaving a destroyed entry in LocalGo.
            LocalGo.Remove(m_goStrengthStone);
            Destroy(m_goStrengthStone);
        }

        ShowMaterialItem();
    }

    //强化成功播放事件效果
    public void ShowSuccessEffect(int resultCode)
    {
        // Only a success code shows the effect; every other code leaves the panel unchanged.
        if (resultCode == (int)ProtoCmd.ErrorCode.ERR_SUCCESS)
        {
            m_goStrengthEffect.SetActive(true);
            
            // The timer calls onShowEffectOver to hide the effect again.
            TimerManager.GetInstance().StartTimer(1.0f, 1, onShowEffectOver);
        }
    }

    void onShowEffectOver()
    {
        // The null check covers the case where the panel was destroyed by Quit before the timer
        // fired.
        if (m_goStrengthEffect != null)
        {
            m_goStrengthEffect.SetActive(false);
        }
    }


     void onWeaponPropitemClick(GameObject go)
    {
        // Opens the description popup for the clicked weapon icon.
        PropItem _item = go.GetComponent<PropItem>();
        _item.showPropDesc(true);
    }
}
