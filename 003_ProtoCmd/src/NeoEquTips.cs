/*
 * Spawns the equipment tooltip prefab under the "CenterZ0Anchor" object, using one of three static
 * entry points (bag, mall, level). Show treats an item as the player's own when its id is in the
 * bag dictionary. For an unworn own item, it clones a left comparison tip from the piece the
 * player wears in the same sub-type slot. For another player's item, the left tip shows the viewed
 * item and the main tip shows the player's own gear. Each path fills m_tipsContext and hooks its
 * close and get-path callbacks back to this object. GetButtonText decides which action buttons a
 * tip offers.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class NeoEquTips : MonoBehaviour {
    //左边的子tips为当前身上穿的装备，右边的tips为新查看的装备
    //也可以查看别的玩家的装备信息
    public EquTipContext m_tipsContext; //当前装备tips信息
    public GameObject m_getPath;
    public GameObject m_block;
    public EquTipsPath m_tipsPath;
    public Transform m_centerAnchor;

    private EquTipContext m_tipsLeft;  //如果有查看另一件武器甲，此contex为玩家当前身上的甲
    /// <summary>
    /// Resource path shared by all three entry points; each call loads and adds a fresh instance.
    /// </summary>
    private static string path = "Prefabs/UI_New/ToolTips/NeoEquTips";
	// Use this for initialization
	void Start () {
        m_getPath.SetActive(false);
        UIEventListener.Get(m_block).onClick += OnClickBlock;

	}

    public static void Show(BagItemInfo bagInfo)
    {
        GameObject root = GameObject.Find("CenterZ0Anchor");
        var go = NGUITools.AddChild(root, Resources.Load(path) as GameObject);
        NeoEquTips tips = go.GetComponent<NeoEquTips>();
        // Only bag membership decides the branch: ids missing from the bag dictionary are shown as
        // another player's equipment.
        if (tips.BelongMyEquInfo(bagInfo.m_id))
        {
            tips.InitMyInfo(bagInfo);
        }
        else
        {
            tips.InitOtherInfo(bagInfo);
        }
    }

    public static void ShowInMall(ItemData itemData, Transform propItem)
    {
        GameObject root = GameObject.Find("CenterZ0Anchor");
        var go = NGUITools.AddChild(root, Resources.Load(path) as GameObject);
        NeoEquTips tips = go.GetComponent<NeoEquTips>();
        tips.m_tipsContext.InitMall(itemData, propItem);
    }

    /// <summary>
    /// Returns null and creates nothing when the id is not in the bag; otherwise it shows a single
    /// tip with no comparison and no action buttons, and hands the instance to the caller.
    /// </summary>
    public static NeoEquTips ShowInLevel(int thisId, Transform propItem)
    {
        if (!BagDataMgr.GetInstance().BagItemDic.ContainsKey(thisId)) return null;
        BagItemInfo bagInfo = BagDataMgr.GetInstance().BagItemDic[thisId];

        GameObject root = GameObject.Find("CenterZ0Anchor");
        var go = NGUITools.AddChild(root, Resources.Load(path) as GameObject);
        NeoEquTips tips = go.GetComponent<NeoEquTips>();
        tips.m_tipsContext.Init(bagInfo);
        tips.m_tipsContext.m_onClickPath = tips.OnPath;
        tips.m_tipsContext.m_onClose = tips.OnClose;
        return tips;
    }

    /// <summary>
    /// The comparison tip is built only when the viewed item is not worn and the same slot holds
    /// something; otherwise curEqu stays null and the main tip is initialised without a comparison.
    /// </summary>
    private void InitMyInfo(BagItemInfo bagInfo)
    {
        BagItemInfo curEqu = null;

        if (!bagInfo.IsMyEquipOnBody())  //查看的装备没有被穿着
        {
            curEqu = GetPlayerEqu(bagInfo.csvData.m_SubType);
            if (curEqu != null)  //用来做对比
            {
                m_tipsLeft = m_tipsContext.Clone(curEqu, m_tipsContext.m_leftTips, GetButtonText(curEqu,true), false);

                m_tipsLeft.m_onClose = OnClose;

                // The left tip's background y scale is read as its width; the main tip moves right
                // by 30% of it, e.g. 400 shifts it 120 units.
                float width = m_tipsLeft.m_bg.localScale.y;

                m_tipsLeft.InitPos(true);

                m_tipsContext.transform.localPosition = new Vector3(m_tipsContext.transform.localPosition.x + width * 0.3f,
                    m_tipsContext.transform.localPosition.y, m_tipsContext.transform.localPosition.z);
            }

        }
        m_tipsContext.Init(bagInfo, curEqu, GetButtonText(bagInfo));

        m_tipsContext.m_onClickPath = OnPath;
        m_tipsContext.m_onClose = OnClose;
    }

    /// <summary>
    /// When the player wears something in the same slot the roles swap. The left clone shows the
    /// viewed item (last argument true), and the main context shows the player's own piece with the
    /// viewed item as its comparison. Neither tip gets button texts.
    /// </summary>
    private void InitOtherInfo(BagItemInfo bagInfo)
    {
        BagItemInfo thisEqu = GetPlayerEqu(bagInfo.csvData.m_SubType);
        if (thisEqu != null)
        {
            m_tipsLeft = m_tipsContext.Clone(bagInfo, m_tipsContext.m_leftTips, null, true);
            
            m_tipsContext.Init(thisEqu, bagInfo, null);

            float width = m_tipsLeft.m_bg.localScale.y;

            m_tipsLeft.InitPos(true);

            m_tipsContext.transform.localPosition = new Vector3(m_tipsContext.transform.localPosition.x + width * 0.3f,
                m_tipsContext.transform.localPosition.y, m_tipsContext.transform.localPosition.z);
        }
        else 
        {
            // The flag is set before Init so the single tip is built as another player's view.
            m_tipsContext.m_otherPlayer = true;
            m_tipsContext.Init(bagInfo);
        }
        m_tipsContext.m_onClickPath = OnPath;
        m_tipsContext.m_onClose = OnClose;

    }

    /// <summary>
    /// Tapping the blocker destroys the tooltip immediately, while OnClose uses the deferred
    /// Destroy.
    /// </summary>
    public void OnClickBlock(GameObject go)
    {
        gameObject.SetActive(false);
        DestroyImmediate(gameObject);

    }

    private void OnClose()
    {
        gameObject.SetActive(false);
        Destroy(gameObject);
    }

    /// <summary>
    /// Returns null both for an empty slot (thisid 0) and for a slot id that is no longer in the
    /// bag dictionary.
    /// </summary>
    public BagItemInfo GetPlayerEqu(int equType)
    {
        int equId = PlayerManager.Instance.GetMainPlayerProp().GetEquThisIdByPart(equType);
        if (equId == 0)
        {
            return null;
        }

        if (!BagDataMgr.GetInstance().BagItemDic.ContainsKey(equId)) return null;

        return BagDataMgr.GetInstance().BagItemDic[equId]; 
    }

    private bool BelongMyEquInfo(int ThisId)
    {

        return BagDataMgr.GetInstance().BagItemDic.ContainsKey(ThisId);
       
    }

    /// <summary>
    /// Weapons get equip and sell only when not worn, and an empty list when worn. A worn
    /// non-weapon offers upgrade first. Only when no upgrade exists can it offer magic change and
    /// inherit; an item qualifies for those at or above GOLDEQUIP_LIMIT_LEVEL with quality exactly
    /// 5. The list is then adjusted by whether a comparison tip is shown. An unworn non-weapon gets
    /// equip and sell.
    /// </summary>
    private List<string> GetButtonText(BagItemInfo bagInfo, bool hasCompareTips = false)
    {
        List<string> listButton = new List<string>();
        //武器
        if (bagInfo.csvData.m_SubType == (int)WeaponMgr.WEAPON_TYPE.Weapon)
        {
           
            if (!bagInfo.IsEquipOnBody())
            {
                listButton.Add(LanguageMgr.Instance.GetText("EQUIP_WEAPON_ZHUANGBEI"));
                listButton.Add(LanguageMgr.Instance.GetText("EQUIP_CHANGE_SELL"));
            }
        }
        else //装备
        {
            string act = LanguageMgr.Instance.GetText("EQUIP_WEAPON_ZHUANGBEI");
            string sell = LanguageMgr.Instance.GetText("EQUIP_CHANGE_SELL");
            string transform = LanguageMgr.Instance.GetText("EQUIP_CHANGE_TRANSFER");
            string succinct = LanguageMgr.Instance.GetText("AUTO_230");
            if (bagInfo.IsEquipOnBody())
            {
                listButton.Clear();

                int levelLimit = GlobalValueMgr.GetInt("GOLDEQUIP_LIMIT_LEVEL", 0);
                int qualityLimit = GlobalValueMgr.GetInt("GOLDEQUIP_LIMIT_QUALITY", 0);
                EquipmentData equData = GlobalDataMgr.instance.EquipmentDic[bagInfo.itemData.m_baseId];
                //优先级 进阶 > 继承, 变化
                if (equData.m_iNextUpgradeStageId != 0 && GlobalDataMgr.instance.ItemDic.ContainsKey(equData.m_iNextUpgradeStageId))
                {
                    listButton.Add(LanguageMgr.Instance.GetText("GOLDEQUIP_SHENGJIE"));
                }
                else if (bagInfo.itemData.m_ItemLevel >= levelLimit && bagInfo.itemData.m_qulity == 5) 
                {

                    var dictMgr = DictMgr.GetInstance();
                    int curLv = bagInfo.m_goldTransLv;
                    int max = GearUIMgr.GetInstance().GetMagicChangeMaxLv(bagInfo);
                    // A max of -1 means no magic change for this item. Otherwise the change button
                    // appears only below the cap; e.g. max 3 with current level 2 adds it, and
                    // level 3 leaves the list empty.
                    if (max != -1)
                    {
                        if (curLv >= max)
                        {
                            listButton.Clear();
                        }
                        else
                        {
                            string strChange = LanguageMgr.Instance.GetText("GOLDEQUIP_HUANHUA");
                            listButton.Add(strChange);
                        }
                    }
                    else
                    {
                        listButton.Clear();
                    }

                    //this equipment can be inherited
                    if (equData.m_iNextInheritId != 0 && GlobalDataMgr.instance.ItemDic.ContainsKey(equData.m_iNextInheritId))
                    {
                        string gearInherit = LanguageMgr.Instance.GetText("GOLDEQUIP_INHERIT");
                        listButton.Add(gearInherit);
                    }
                }
                else
                {
                    listButton.Clear();
                }

                #region Transform and Succinct
                //transform
                if (BelongMyEquInfo(bagInfo.m_id) && bagInfo.IsMyEquipOnBody() && hasCompareTips)
                {
                    string strChange = LanguageMgr.Instance.GetText("GOLDEQUIP_HUANHUA");
                    string gearInherit = LanguageMgr.Instance.GetText("GOLDEQUIP_INHERIT");
                    //如果能够进行‘变化’操作，那么就不能进行‘继承’操作
                    if (listButton.Contains(strChange) && listButton.Contains(gearInherit))
                    {
                        listButton.Remove(gearInherit);
                    }

                    if (SuccinctMgr.GetInstance().CheckItemSuccinct(bagInfo.m_id, TypeOfSuccinct.Transfer))
                    {
                        listButton.Insert(0, transform);
                    }

                    if (SuccinctMgr.GetInstance().CheckItemSuccinct(bagInfo.m_id, TypeOfSuccinct.Succinct))
                    {
                        listButton.Add(succinct);
                    }
                }
                else if(BelongMyEquInfo(bagInfo.m_id) && bagInfo.IsMyEquipOnBody() && !hasCompareTips) 
                {
                    //只有装备身上等级达到的装备才有改造装备的说法
                    var reformLv = GlobalValueMgr.GetInt("REFORM_EQUP_LEVEL", 0);
                    // Without a comparison tip, a worn item gains the reform button only at or
                    // above the REFORM_EQUP_LEVEL item level.
                    if (bagInfo.itemData.m_ItemLevel >= reformLv)
                    {
                        string reform = LanguageMgr.Instance.GetText("REFORM_EQUIP_BUTTON");
                        listButton.Add(reform);
                    }
                }
                #endregion
            }
            else  
            {
                listButton.Add(bagInfo.IsEquipOnBody() ? transform : act);
                listButton.Add(bagInfo.IsEquipOnBody() ? succinct : sell);
                
				//如果不支持转职或易容 删除相应按钮
				if(!SuccinctMgr.GetInstance().CheckItemSuccinct(bagInfo.m_id, TypeOfSuccinct.Transfer))
				{
					listButton.Remove(LanguageMgr.Instance.GetText("EQUIP_CHANGE_TRANSFER"));
				}
				if(!SuccinctMgr.GetInstance().CheckItemSuccinct(bagInfo.m_id, TypeOfSuccinct.Succinct))
				{
					listButton.Remove(LanguageMgr.Instance.GetText("AUTO_230"));
				}
            }
        }
        return listButton;
    }

    /// <summary>
    /// Both visibilities are flipped. While the path panel and the left comparison tip start in
    /// opposite states, they keep alternating, so the path info replaces the comparison.
    /// </summary>
    private void OnPath(BagItemInfo info)
    {
        m_tipsPath.Show(info);
        if(m_tipsLeft!= null)
        m_tipsLeft.gameObject.SetActive(!m_tipsLeft.gameObject.activeSelf);
    }
	
}
