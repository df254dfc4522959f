/*
 * Shows one card formation in detail: a grid of slot templates, its attribute panel and its
 * edge-pair panel. CreateFMDetail first calls Clear to drop any earlier grid and event link. It
 * then subscribes to the formation's updateHandler, centers and fills the grid, and fills both
 * panels; later attribute updates refresh only the attribute panel. Clear also runs on destroy and
 * from the back button, which first calls backDelegate.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ProtoCmd;


/// <summary>
/// 排阵 详细UI
/// </summary>
public class CardFMDetailUI : MonoBehaviour
{
    public delegate void OnBackCallBack();
    public OnBackCallBack backDelegate;

    public CardDuiBianInfo duibianInfo; 
    public CardFMInfo fmInfo;
    public GameObject cardTemplateInFM;
    public GameObject origin;
    public GameObject btn_back;
    public Selector selector;
    private Vector2 originMin = new Vector2(-435, 150);
    private Vector2 offset = new Vector2(120, 110);
    private Vector2 max_row_col = new Vector2(4, 5);
    private List<CardTemplateInFM> templateInFm = new List<CardTemplateInFM>();
    
    private void OnDestroy()
    {
      Clear();
    }
    public CardFormation fm;
    /// <summary>
    /// 初始化排阵详细信息
    /// </summary>
    public void CreateFMDetail(CardFormation fm)
    {
        Clear();
        this.fm = fm;
        this.fm.updateHandler += EventUpdateCallBack;
         // Removing before adding keeps a single click handler on btn_back however often
         // CreateFMDetail runs.
         UIEventListener.Get(btn_back).onClick -= OnBtnCallBack;
         UIEventListener.Get(btn_back).onClick += OnBtnCallBack;
        TestSacrifice.info("（牌阵UI）----------------------初始化.详细UI----------------------");   
        // Instantiate copies the active state, so the template is activated for the clones to
        // start active.
        cardTemplateInFM.SetActive(true);        
        // The origin shifts by half of each unused column and row of the 5 by 4 area to center the
        // grid: COL 3 and ROW 2 give offsets 2 and 2, so x = -435 + 120 = -315 and y = 150 - 110 =
        // 40.
        int verOffset = (int)max_row_col.y - fm.COL;
        int horOffset = (int)max_row_col.x - fm.ROW;
        float pos_x = originMin.x + verOffset * offset.x / 2.0f;
        float pos_y = originMin.y - horOffset * offset.y / 2.0f;
        origin.transform.localPosition = new Vector3(pos_x, pos_y, origin.transform.localPosition.z);
        foreach (CardSlot slot in fm.slotList)
        {
            GameObject clone = Instantiate(cardTemplateInFM) as GameObject;
            Transform tf = clone.transform;
            tf.parent = origin.transform;
            // Pos.y is the column and Pos.x the row, both measured from the formation's minimum;
            // rows go downward. Pos (2,3) with MIN_ROW and MIN_COL of 1 lands at (240, -110).
            tf.localPosition = new Vector3((slot.Pos.y - fm.MIN_COL) * offset.x, -(slot.Pos.x - fm.MIN_ROW) * offset.y, 0);
            tf.localEulerAngles = Vector3.zero;
            tf.localScale = Vector3.one;
            CardTemplateInFM script = clone.GetComponent<CardTemplateInFM>();
            script.Init(slot, fm.fmCsvInfo.fmId, this);
            script.hander += OnHanlderBtnCallBack;
            templateInFm.Add(script);            
        }
        InitFmInfo(fm.Attr);
        RefreshInfo();
    }

    /// <summary>
    /// 人魂的时候能够编辑
    /// </summary>
    public void SetContext(MonoBehaviour context)
    {
        foreach (CardTemplateInFM script in templateInFm)
        {
            script.context = context;
        }
    }

    /// <summary>
    /// 更新.整个牌阵的属性
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    public void EventUpdateCallBack(object sender, EventArgs args)
    {
        if (args is CardFormation.FMAttrUpdateArgs)
        {
            InitFmInfo(fm.Attr);
        }
    }

    /// <summary>
    /// 初始化 牌阵属性
    /// </summary>
    /// <param name="Attr"></param>
    public void InitFmInfo(List<ProtoCmd.SpreadAttrInfo> Attr)
    {
        // Only the first combination tier is used: once the orange border count reaches its
        // target, that tier's two bonus values are taken off the matching attributes before
        // display.
        CombinationCSVInfo combine = DictMgr.GetInstance().m_CombinationDict[fm.fmCsvInfo.combinationId[0]];
        bool bAllLight = fm.GetOrangeBorderCnt() >= combine.target ? true : false;
        // When Attr is null the attribute panel keeps its old text.
        if (Attr != null)
        {
           List<ProtoCmd.SpreadAttrInfo> spreadAttrInfo = new List<ProtoCmd.SpreadAttrInfo>();
            // The list is walked backward, so the panel shows the attributes in reverse order.
            for (int i = Attr.Count - 1; i >= 0; i--)
            {
                SpreadAttrInfo info = Attr[i];                
                EquipAttrType type = (EquipAttrType)info.key;  
                if (type == EquipAttrType.ATTR_EVERY_UP_LEVEL)
                {
                    //克隆出来后 不保存这个属性 因为这个属性是每提升一级牌阵属性所增加的属性 我们要对这个属性另外做处理
                    continue;
                }
                if (bAllLight)
                {
                    if ((int)type == combine.attrKey1)
                    {
                        if (info.value > combine.attrValue1)
                        {
                            // A new SpreadAttrInfo holds the reduced value so the entry in Attr is
                            // left unchanged. With attrValue1 of 50, a value of 120 shows as 70,
                            // and a value of 50 or less is left out.
                            info = new SpreadAttrInfo { key = info.key, value = info.value };
                            info.value -= combine.attrValue1;
                        }
                        else
                        {
                            continue;
                        }
                    }
                    else if ((int)type == combine.attrKey2)
                    {
                        if (info.value > combine.attrValue2)
                        {
                            info = new SpreadAttrInfo { key = info.key, value = info.value };
                            info.value -= combine.attrValue2;
                        }
                        else
                        {
                            continue;
                        }
                    }
                }
                spreadAttrInfo.Add(info);
            }
            fmInfo.Init(spreadAttrInfo);
        }
    }

    /// <summary>
    /// 刷新 对边数 + 第N阶对边数 + 属性
    /// </summary>
    public void RefreshInfo()
    {
        TestSacrifice.info("（牌阵UI) 刷新排阵属性");
        
        // The edge-pair panel is rebuilt from the current lit borders, then each slot refreshes
        // its add marker and all four of its borders.
        List<Vector3> lightBorderList = fm.GetLightBorderList(); 
        int borderCnt = lightBorderList.Count;
        duibianInfo.Init(fm, lightBorderList);
        for (int i = 0; i < templateInFm.Count; i++)
        {
            templateInFm[i].ShowAddCardPlus();
            for (int j = 0; j < 4; j++)
            {
               templateInFm[i].LightBorder(j);
            }
        }
    }

    public void OnBtnCallBack(GameObject btn)
    {
        if (backDelegate != null)
        {
            //清除 技能的残留
            backDelegate();
            
            // The selector is cleared only when a back handler is set; Clear runs in both cases.
            if (Selector.GetSingleton() != null)
            {
                Selector.GetSingleton().Clear();
            }
        }        
        Clear();
    }

    /// <summary>
    /// Unsubscribes from the formation and destroys every slot template, leaving the list empty; fm
    /// keeps its value.
    /// </summary>
    public void Clear()
    {
        if (fm != null)
        {
       
            fm.updateHandler -= EventUpdateCallBack;
        }
        if (templateInFm != null && templateInFm.Count > 0)
        {
            foreach (CardTemplateInFM script in templateInFm)
            {
                if (script != null)
                {
                    script.updateSlot -= RefreshInfo;
                    Destroy(script.gameObject);
                }
            }
            templateInFm.Clear();
        }
    }
    public void OnHanlderBtnCallBack(ECardType type, CardSlot slot)
    {
        // Cards of the slot's type that are not held are offered in the selector for this slot and
        // formation.
        List<Card> list = SacrificeCSVMgr.GetInstance().FindUnHoldCardListByType(type);
        
        selector.CrateCardSelector(slot, fm.fmCsvInfo.fmId,list);
    }    

    public void ActiveInfo(bool bActive)
    {
        fmInfo.gameObject.SetActive(bActive);
        duibianInfo.gameObject.SetActive(bActive);
    }
}
