/*
 * Item tooltip window driven by window messages. A source message stores the clicked icon, and an
 * id message (base id, bag id or spirit-stone id) runs InitView. InitView picks the equip or prop
 * prefab, creates a BaseDetailUI child, fills it and sizes the background; calculatePosition then
 * places the window beside the icon. Unless m_bViewIcon is set, the source message must come
 * before the id message, because calculatePosition reads m_goFromObj. Closing animates back toward
 * the icon when one is known, then hides the window and destroys the child.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoCmd;

public class CommonGoodDetailUI : WndBase
{
    public delegate void ClickDelegate(GameObject go);
    public const string m_strBtnPrefab = "Prefabs/UI_New/GoodDetail/operateBtn";

    private GameObject m_goFromObj;

    public UISprite m_spriteBg;

    public ClickDelegate m_btnChangeClick;
    public ClickDelegate m_btnClick;

    public int m_iBagId;
    public int m_iGoodBaseId;
    public uint m_iSpiritStoneId;
    public int m_iPreRuneId;

    BaseDetailUI m_detailUI;

    public bool m_bViewIcon = false;

    public PropItem m_PropItem;

    public CallbackFunc3 m_operateBtnClick;

    ProtoCmd.RuneData m_runData;
    public ProtoCmd.RuneData RuneData1
    {
        get { return m_runData; }
        set { m_runData = value; }
    }

    public MallRuneData RunneData
    {
        get
        {
            if(m_PropItem != null)
            {
                return m_PropItem.RunneData;
            }
            return null;
        }
    }

    public SpiritStoneData SpiritStone
    {
        get
        {
            if(m_PropItem != null)
            {
                return m_PropItem.SpiritStoneData;
            }
            return null;
        }
    }

    /// <summary>
    /// Read by PropDetailUI: zero means no countdown, otherwise it is the stamp the countdown is
    /// computed from.
    /// </summary>
    public uint m_destroyStamp = 0;
	// Use this for initialization
	void Start () {
        UIEventListener.Get(this.gameObject).onClick = OnCloseClick;
	}

    /// <summary>
    /// Does nothing until InitView has built a panel; after adding buttons, the height and position
    /// are recomputed because the panel grew.
    /// </summary>
    public void SetBtns(List<string> btns, CallbackFunc3 callback)
    {
        if(m_detailUI != null)
        {
            m_detailUI.AddOperateBtns(btns, callback);
            calculateHeight();
            calculatePosition();
        }
    }

    /// <summary>
    /// Each call destroys the previous panel first. On a failed lookup it logs and returns with
    /// m_detailUI still null.
    /// </summary>
    void InitView(int id, bool bIsBagId, bool isSpiritStoneId)
    {
        if(m_detailUI != null)
        {
            Destroy(m_detailUI.gameObject);
            m_detailUI = null;
        }

        BagItemInfo bagInfo = null;
        ItemData itemData = null;
        if(bIsBagId)
        {
            m_iBagId = id;
            if (!BagDataMgr.Contains(m_iBagId))
            {
                Debug.LogError("no find bagid:" + id);
                return;
            }
            bagInfo = BagDataMgr.Get(m_iBagId);
            m_iGoodBaseId = bagInfo.m_baseId;
            itemData = bagInfo.itemData;
        }
        else if (isSpiritStoneId)
        {
            m_iSpiritStoneId = (uint)id;
            m_iBagId = 0;
            SpiritStoneData spiritInfo = WeaponMgr.GetInstance().GetSpiritStoneData(m_iSpiritStoneId);
            if (spiritInfo == null)
            {
                Debug.LogError("no find spiritstone id:" + m_iSpiritStoneId);
                return;
            }
            m_iGoodBaseId = (int)spiritInfo.baseid;
            // Unlike the base-id branch, this one indexes ItemDic without a ContainsKey check.
            itemData = GlobalDataMgr.instance.ItemDic[m_iGoodBaseId];
        }
        else
        {
            m_iBagId = 0;
            m_iGoodBaseId = id;
            if(!GlobalDataMgr.instance.ItemDic.ContainsKey(m_iGoodBaseId))
            {
                Debug.LogError("no find itemId: " + m_iGoodBaseId);
                return;
            }
            itemData = GlobalDataMgr.instance.ItemDic[m_iGoodBaseId];
        }

        string strPath = "Prefabs/UI_New/GoodDetail/";
        // Equipment gets the equip layout unless GearUIMgr marks it as a cost item, which then
        // uses the prop layout.
        if (itemData.m_Type == (int)ProtoCmd.ItemGeneType.ItemGeneType_Equip)
        {
            if(GearUIMgr.GetInstance().IsEquipmentCostItem(itemData))
                strPath += "PropLayerEx";
            else
                strPath += "EquipLayerEx";
        }
        else
        {
            strPath += "PropLayerEx";
        }
        GameObject ui = CommonTool.AddGameObject(
            strPath,
            new Vector3(0, 0, -3),
            Vector3.one,
            Quaternion.identity,
            true,
            gameObject,
            string.Empty);
        m_detailUI = ui.GetComponent<BaseDetailUI>();

        // Style is applied first and OnInit second, because PropDetailUI's data setters read the
        // owner that OnInit stores. Bag items go through SetData so the equip panel can add gem
        // lines.
        m_detailUI.SetPropItemStyle(this.m_bViewIcon);
        m_detailUI.OnInit(this);
        if(bagInfo != null)
        {
            m_detailUI.SetData(bagInfo);
        }
        else
        {
            m_detailUI.SetCommondData(itemData, null);
        }

        calculateHeight();

        transform.localScale = Vector3.one;
        transform.localPosition = new Vector3(0, 0, -700);
    }

    /// <summary>
    /// Adds 20 units of padding to the panel's content height and uses the result both as the
    /// layout height and as the background's y scale; e.g. 380 becomes 400.
    /// </summary>
    void calculateHeight()
    {
        float totalHeight = m_detailUI.GetTotalHeight();
        totalHeight += 20;
        m_detailUI.Reposition(totalHeight);
        Vector3 vec = m_spriteBg.transform.localScale;
        vec.y = totalHeight;
        m_spriteBg.transform.localScale = vec;
    }

    /// <summary>
    /// Finds the source icon's quadrant in the parent's space. It shifts the window sideways by
    /// half the background width plus half a fixed 94-unit icon, and vertically so an edge of the
    /// window lines up with the icon. E.g. icon at (-200,100) with a 300x400 background: x = -200 +
    /// 197 = -3, y = 100 - 153 = -53.
    /// </summary>
    void calculatePosition()
    {
        if(m_bViewIcon) return;
        
        Vector3 bgSize = m_spriteBg.transform.localScale;
        UISprite spriteFrom = m_goFromObj.GetComponent<UISprite>();
        Vector2 spritSize = spriteFrom.relativeSize;
        Vector3 spriteScale = spriteFrom.transform.localScale;
        Vector3 fromSpriteSize = new Vector3(94, 94, 0);
        int position = -1;
        
        Transform parent = transform.parent;//子节点的坐标系转换到父节点的坐标系统
        Vector3 convertPoint = parent.InverseTransformPoint(m_goFromObj.transform.position);//获得相对于父节点的本地坐标
        
        //左边还是右面
        Vector3 otherPoint = Vector3.zero;
        if (convertPoint.x < 0 && convertPoint.y > 0)
        {
            position = 1;
            otherPoint.x += bgSize.x / 2 + fromSpriteSize.x / 2;
            otherPoint.y -= bgSize.y / 2 - fromSpriteSize.y / 2;
        }
        else if (convertPoint.x > 0 && convertPoint.y > 0)
        {
            position = 2;
            otherPoint.x -= bgSize.x / 2 + fromSpriteSize.x / 2;
            otherPoint.y -= bgSize.y / 2 - fromSpriteSize.y / 2;
        }
        else if (convertPoint.x < 0 && convertPoint.y < 0)
        {
            position = 3;
            otherPoint.x += bgSize.x / 2 + fromSpriteSize.x / 2;
            // Lower-left only: a background at least 423 tall is pulled one extra icon height (94)
            // lower.
            if (423 > bgSize.y)
            {
                otherPoint.y += bgSize.y / 2 - fromSpriteSize.y / 2;
            }
            else
            {
                otherPoint.y += bgSize.y / 2 - fromSpriteSize.y * 1.5f;
            }
        }
        else if (convertPoint.x > 0 && convertPoint.y < 0)
        {
            position = 4;
            otherPoint.x -= bgSize.x / 2 + fromSpriteSize.x / 2;
            otherPoint.y += bgSize.y / 2 - fromSpriteSize.y / 2;
        }
        else if (convertPoint.x < 0 && convertPoint.y == 0)
        {
            position = 1;
            otherPoint.x += bgSize.x / 2 + fromSpriteSize.x / 2;
            otherPoint.y -= bgSize.y / 2 - fromSpriteSize.y / 2;
        }
        else if (convertPoint.x > 0 && convertPoint.y == 0)
        {
            position = 4;
            otherPoint.x -= bgSize.x / 2 + fromSpriteSize.x / 2;
            otherPoint.y += bgSize.y / 2 - fromSpriteSize.y / 2;
        }
        else if (convertPoint.y > 0 && convertPoint.x == 0)
        {
            position = 2;
            otherPoint.x -= bgSize.x / 2 + fromSpriteSize.x / 2;
            otherPoint.y -= bgSize.y / 2 - fromSpriteSize.y / 2;
        }
        else if (convertPoint.y < 0 && convertPoint.x == 0)
        {
            position = 3;
            otherPoint.x += bgSize.x / 2 + fromSpriteSize.x / 2;
            otherPoint.y += bgSize.y / 2 - fromSpriteSize.y / 2;
        }

        // An icon exactly at the parent origin matches no branch and falls back to the lower-right
        // placement.
        if (position == -1)
        {
            position = 4;
            otherPoint.x -= bgSize.x / 2 + fromSpriteSize.x / 2;
            otherPoint.y += bgSize.y / 2 - fromSpriteSize.y / 2;
        }

        convertPoint += otherPoint;

        Vector3 pos = transform.localPosition;
        convertPoint.z = -700;
        transform.localPosition = convertPoint;
    }

    bool bIsHiding = false;
    void OnHideAniOver()
    {
        CloseUI();
    }
    
    /// <summary>
    /// bIsHiding stops a second call from restarting the tweens. The scale tween runs 0.1 s longer
    /// than the move, and its completion calls OnHideAniOver and then CloseUI.
    /// </summary>
    void StartHideAnimation(float duration)
    {
        if (!bIsHiding)
        {
            Transform parent = gameObject.transform.parent;//子节点的坐标系转换到父节点的坐标系统
            Vector3 convertPoint = parent.InverseTransformPoint(m_goFromObj.transform.position);
            convertPoint.z = transform.localPosition.z;

            iTween.MoveTo(this.gameObject, iTween.Hash(
                                "position", convertPoint,
                                "time", duration,
                                "islocal", true
                                ));

            iTween.ScaleTo(gameObject, iTween.Hash(
                                "scale", Vector3.zero,
                                "time", (duration + 0.1f),
                                "oncompletetarget", gameObject,
                                "oncomplete", "OnHideAniOver"
                                ));
            bIsHiding = true;
        }
    }

    /// <summary>
    /// Clears the per-show state so the next open starts fresh. m_goFromObj is cleared only when a
    /// panel existed.
    /// </summary>
    void CloseUI()
    {
        m_iSpiritStoneId = 0;
        m_iPreRuneId = 0;
        m_runData = null;
        UIManager.GetInstance().HideWndUI(EnWndID.eGoodDetail); 
        
        m_bViewIcon = false;

        if(m_detailUI != null)
        {
            Destroy(m_detailUI.gameObject);
            m_detailUI = null;
            m_goFromObj = null;
        }

        bIsHiding = false;
    }

    void OnCloseClick(GameObject go)
    {
        CloseSelf();
    }
    
    /// <summary>
    /// Resets the spirit-stone id and icon mode right away, before any animation finishes.
    /// </summary>
    public void CloseSelf()
    {
        m_iSpiritStoneId = 0;
        m_bViewIcon = false;
        if (m_goFromObj != null)
        {// 显示动画
            StartHideAnimation(0.2f);  
        }
        else
        {
            CloseUI();
        }
    }

    public void OnChangeEquipClick(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
		GearUIMgr.GetInstance().Equip(m_iBagId);
        CloseUI();
    }

    public void OnBtnClick(GameObject go)
    {
        if(m_btnClick != null)
        {
            m_btnClick(this.gameObject);
        }
    }

    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        switch(eMsgID)
        {
            case EnWndMsgID.WND_MSG_ITEM_OF_COMMON_ITEM_ATTRIBUTE:
            {
                // Unboxing casts: this payload must be a boxed int, while the spirit-stone message
                // needs a boxed uint, or the cast throws.
                int id = (int)objParam;
                InitView(id, false, false);
                calculatePosition();
            }break;
            case EnWndMsgID.WND_MSG_ITEM_OF_COMMON_BAG_ATTRIBUTE://背包物品
            {
                int bagId = (int)objParam;
                InitView(bagId, true, false);
                calculatePosition();
            }break;
            case EnWndMsgID.WND_MSG_ITEM_OF_INIT_SPIRITSTONE:
            {
                uint spiritStoneId = (uint)objParam;
                InitView((int)spiritStoneId, false, true);
                calculatePosition();
            }break;
            case EnWndMsgID.WND_MSG_ITEM_OF_FROM_GO://传入背景节点gameobject
            {
                m_goFromObj = (GameObject)objParam;
                // The PropItem is looked up on the icon's parent. When found, its rune preview id
                // is copied for the panel.
                m_PropItem = m_goFromObj.transform.parent.GetComponent<PropItem>();
                if(m_PropItem != null)
                {
                    m_iPreRuneId = m_PropItem.m_iRunPreId;
                }
            }break;
            case EnWndMsgID.WND_MSG_ITEM_OF_SETTIPSTEXT:
            {
                // Assumes a panel already exists; the tips text changes its height, so the layout
                // is recomputed.
                m_detailUI.SetTipsText(objParam.ToString());
                calculateHeight();
                calculatePosition();
            }break;
            default:break;
        }

        // Reports every message as handled, including unknown ones.
        return true;
    }

    public override void OnInitUIData()
    {
        CommonGoodDetailMgr.GetInstance().InitData(this);
    }

    public override void OnShow(EnWndID wnId)
    {
    }
}
