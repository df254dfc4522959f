/*
 * Shows every formation from cardFMDict as a clone under the grid, along with the combined
 * attribute panel and two wolf skill slots. Start runs the setup once, guarded by bCaching, and
 * subscribes EventUpdateCallBack to SacrificeMgr and to each formation; OnDestroy removes the same
 * subscriptions. The callback redraws the skills or the attributes depending on the type of its
 * arguments. Clicking a formation clone passes its id to detailDelegate, and clicking a skill slot
 * either shows that skill's tips or opens a skill selector.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 图阵预览CS
/// </summary>
public class CardFMOverViewUI : MonoBehaviour
{
    private const string areaTexturePath = "Textures/CardFM/";
    public CardFMInfo fmInfo;
    public GameObject cardFMTemplate;
    public GameObject btn_skill_1;
    public GameObject btn_skill_2;
    
    public UISprite sp_skill_1;

    public UISprite sp_skill_2;

    public UILabel m_labelSkill1;

    public UILabel m_labelSkill2;

    public UIGrid gridRoot;

    public UIDraggablePanel dragPanel;

    private bool bCaching = false;

    public OnShowDetailDelegate detailDelegate;

    public Selector selector;
    void Start()
    {
        if (!bCaching)
        {
            bCaching = true;
            UIEventListener.Get(btn_skill_1).onClick += OnClickCallBack;
            UIEventListener.Get(btn_skill_2).onClick += OnClickCallBack;
            CreateFM();
            InitFMInfo();
            InitWolfSkill();
            SacrificeMgr.GetInstance().updateHandler += EventUpdateCallBack;
        }        
    }

    public void CreateFM()
    {
        TestSacrifice.info("（牌阵概览UI）----------------------初始化.牌阵概览UI----------------------");   
        Dictionary<int, CardFormation> cardfmDict = SacrificeCSVMgr.GetInstance().cardFMDict;
        cardFMTemplate.SetActive(true);
        foreach (var de in cardfmDict)
        {
            CardFormation fm = de.Value;
            GameObject source = Instantiate(cardFMTemplate) as GameObject;
            UIPanel panel = source.GetComponent<UIPanel>();
            // The clone's own UIPanel is removed so its widgets draw through an ancestor panel.
            if (panel != null)
            {
                Destroy(panel);
            }
            Transform tfClone = source.transform;
            source.name = fm.fmCsvInfo.fmId+"";
            tfClone.parent = gridRoot.transform;
            tfClone.localPosition = Vector3.zero;
            tfClone.localEulerAngles = Vector3.zero;
            tfClone.localScale = Vector3.one;
            CardFmTemplate ft = source.GetComponent<CardFmTemplate>();
            // detailDelegate is read at the click: the parent UI adds to it in its own Start.
            ft.Init(fm, dragPanel, fmId => { if (detailDelegate != null) detailDelegate(fmId); });
            // Each formation's updates reach this view, so attribute changes in any of them redraw
            // the combined panel.
            fm.updateHandler += EventUpdateCallBack;
        }    
    }

    public void ActiveInfo(bool bActive)
    {
        fmInfo.gameObject.SetActive(bActive);
        btn_skill_1.gameObject.SetActive(bActive);
        btn_skill_2.gameObject.SetActive(bActive);
        // A non-empty skill list is read at indices 0 and 1, so it must hold at least two ids; an
        // id of 0 marks an empty slot and hides its sprite.
        List<int> idList = SacrificeMgr.GetInstance().WolfSkillId;
        if (idList.Count == 0)
        {
            sp_skill_1.gameObject.SetActive(false);
            sp_skill_2.gameObject.SetActive(false);
        }
        else
        {
            sp_skill_1.gameObject.SetActive(idList[0] == 0 ? false : true);
            sp_skill_2.gameObject.SetActive(idList[1] == 0 ? false : true);
        }       
    }

    /// <summary>
    /// 实时更新狼人技能 和 阵术属性
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    public void EventUpdateCallBack(object sender, EventArgs args)
    {
        // The argument type is tested, so the same callback serves both the SacrificeMgr and the
        // formation events.
        if (args is SacrificeMgr.WolfSkillUpdateHandler)
        {
            InitWolfSkill();
        }
        else if (args is CardFormation.FMAttrUpdateArgs)
        {
            InitFMInfo();
        }
    }

    /// <summary>
    /// 初始化.排阵属性
    /// </summary>
    public void InitFMInfo()
    {
        // The panel shows the combined list from GetAllFormationAttr rather than a single
        // formation's attributes.
        fmInfo.Init(SacrificeCSVMgr.GetInstance().GetAllFormationAttr());
    }

    private void InitWolfSkill()
    {
        List<int> idList = SacrificeMgr.GetInstance().WolfSkillId;
        // A null list leaves the slots as they are; an empty list resets both to their default
        // labels.
        if (idList != null)
        {            
            if (idList.Count == 0)
            {
                ActiveWolfSkill(0, false, null, null);
                ActiveWolfSkill(1, false, null, null);
            }
            else
            {                
                for (int i = 0; i < idList.Count; i++)
                {
                    string pngName = null;
                    string skillName = null;
                    // For a non-zero id the icon and name come from the skill table; id 0 passes
                    // nulls and shows the slot empty.
                    if (idList[i] != 0)
                    {
                        pngName = SacrificeCSVMgr.GetInstance().FindWolfSkillById(idList[i]).m_IconName;
                        skillName = SacrificeCSVMgr.GetInstance().FindWolfSkillById(idList[i]).m_strSkillName;
                    }
                    ActiveWolfSkill(i, idList[i] == 0 ? false : true, pngName, skillName);               
                }    
            }
        }       
    }

    /// <summary>
    /// Slots other than 0 and 1 are ignored. An inactive slot shows the localized placeholder label
    /// instead of a skill name.
    /// </summary>
    private void ActiveWolfSkill(int slot, bool bActive, string pngName, string skillName)
    {
        if (slot == 0)
        {
            sp_skill_1.spriteName = pngName;
            sp_skill_1.gameObject.SetActive(bActive);
            m_labelSkill1.text = bActive ? skillName : LanguageMgr.Instance.GetText("ROLE_FETE_SKILL_1");
        }
        else if (slot == 1)
        {
            sp_skill_2.spriteName = pngName;
            sp_skill_2.gameObject.SetActive(bActive);
            m_labelSkill2.text = bActive? skillName : LanguageMgr.Instance.GetText("ROLE_FETE_SKILL_2");
        }
    }

    private void OnClickCallBack(GameObject btn)
    {
        // Each button has three cases. With no skill list yet, the selector opens and the slot is
        // cached and blanked. A slot holding a skill caches the slot and shows that skill's tips,
        // and an empty slot opens the selector.
        if (btn == btn_skill_1)
        {
            TestSacrifice.info("（图阵预览UI）点击技能1");
            List<int> idList = SacrificeMgr.GetInstance().WolfSkillId;
            if (idList.Count == 0)
            {
                TrigWolfSkillSelector(0);
                SacrificeMgr.GetInstance().cachSkillSlot = 0;
                ActiveWolfSkill(0, false, null, null);
            }
            else if (idList[0] != 0)
            {
                SacrificeMgr.GetInstance().cachSkillSlot = 0;
                SacrificeMgr.GetInstance().OnClickSkillTips(idList[0]);
            }
            else
            {
                TrigWolfSkillSelector(0);
            }
        }
        else if (btn == btn_skill_2)
        {
            TestSacrifice.info("（图阵预览UI）点击技能2");
            List<int> idList = SacrificeMgr.GetInstance().WolfSkillId;
            if (idList.Count == 0)
            {
                TrigWolfSkillSelector(1);
                SacrificeMgr.GetInstance().cachSkillSlot = 1;
                ActiveWolfSkill(1, false, null, null);
            }
            else if (idList[1] != 0)
            {
                SacrificeMgr.GetInstance().cachSkillSlot = 1;
                SacrificeMgr.GetInstance().OnClickSkillTips(idList[1]);
            }
            else
            {
                TrigWolfSkillSelector(1);
            }
        }
    }
   

    private void TrigWolfSkillSelector(int slotId)
    {
        // With no candidate list the method logs and returns before touching cachSkillSlot;
        // otherwise it caches the slot and opens the selector with the candidate cards.
        List<Card> cardList = SacrificeCSVMgr.GetInstance().FindUnEquipBossCardList(slotId);
        if (cardList == null)
        {
            TestSacrifice.info("没有候选的狼人技能");
            return;
        }
        SacrificeMgr.GetInstance().cachSkillSlot = slotId;        
        selector.CreateSkillSelector(slotId, cardList);     
    }

    /// <summary>
    /// Removes the handlers that Start added; removing a handler that was never added has no
    /// effect, so this holds even if Start did not run its setup.
    /// </summary>
    void OnDestroy()
    {
        UIEventListener.Get(btn_skill_1).onClick -= OnClickCallBack;
        UIEventListener.Get(btn_skill_2).onClick -= OnClickCallBack;
        SacrificeMgr.GetInstance().updateHandler -= EventUpdateCallBack;
        Dictionary<int, CardFormation> cardfmDict = SacrificeCSVMgr.GetInstance().cardFMDict;
        foreach (var de in cardfmDict)
        {
            de.Value.updateHandler -= EventUpdateCallBack;
        }   
    }
}
