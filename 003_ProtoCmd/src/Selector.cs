/*
 * Shows a pop-up chooser of candidate cards or skills, or a wash-edge panel, over a grid inside a
 * dragging panel. Awake registers the instance and hides the chooser by moving it off screen. The
 * card and skill Create calls first call Clear to destroy the previous items, then clone a
 * template per card into the grid. Clicking a skill item sends a load-skill request for the slot
 * saved by CreateSkillSelector, and any click handled by OnClickCallback clears and hides the
 * chooser.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class Selector : MonoBehaviour 
{
    public UIGrid grid;
    public UIPanel dragPanel;
    public GameObject cardTemplate;
    public GameObject skillTemplate;
    public GameObject xibianTemplate;    
 
    /// <summary>
    /// Set in Awake; the last Selector to wake is the one GetSingleton returns.
    /// </summary>
    private static Selector Instacne;
    private List<GameObject> go_list = new List<GameObject>();
    private int skillSlot = -1;

    private XiBianUI xibianUI;

    void Awake()
    {
        Instacne = this;
        ActiveBg(false);
    }

    public static Selector GetSingleton()
    {
        return Instacne;
    }

    /// <summary>
    /// Hides by moving 1000 units down rather than deactivating, so the object stays active.
    /// </summary>
    void ActiveBg(bool bActive)
    {
        if (bActive)
        {
            gameObject.transform.localPosition = Vector3.zero;
        }
        else
        {
            gameObject.transform.localPosition = new Vector3(0, -1000, 0);
        }
    }


    //卡牌选择候选器
    public void CrateCardSelector(CardSlot slot, int fmId, List<Card> cardList)
    {
        // An empty list shows a tip and returns before Clear, leaving any open chooser as it is.
        if (cardList == null || cardList.Count == 0)
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(51002);
            TestSacrifice.info("卡片候选为0 卡片候选器无法创建");
            return;
        }
        Clear();
        CardFormation fm = SacrificeCSVMgr.GetInstance().FindFMById(fmId);
        // Slots next to the target slot, used to light matching borders on each card.
        CardSlot[] nearSlot = fm.FindNearSlotWithSort(slot);

        //按卡牌权重排序
        cardList.Sort(SortCardPower);
        gameObject.SetActive(true);
        gameObject.transform.localPosition = Vector3.zero;
        ActiveBg(true);


        foreach (Card card in cardList)
        {
            GameObject cardObj = Instantiate(cardTemplate) as GameObject;
            Transform t = cardObj.transform;
            t.parent = grid.transform;
            t.localScale = Vector3.one;
            t.localPosition = Vector3.zero;

            // Removes the clone's own UIPanel so its widgets fall under the enclosing drag panel.
            UIPanel panel = cardObj.GetComponent<UIPanel>();
            if (panel != null)
            {
                GameObject.Destroy(panel);
            }

            CardTemplateInFM temp = t.GetComponent<CardTemplateInFM>();
            temp.Init(card, slot, fmId, this);
            NGUITools.SetActive(temp.lb_card_power.gameObject, true);
            temp.lb_card_power.text = "[40B5DB]" + LanguageMgr.Instance.GetText("AUTO_31") + card.Power;
            temp.LightBorderByNearSlots(nearSlot);
            go_list.Add(cardObj);

        }
        grid.Reposition();
        UIEventListener.Get(gameObject).onClick += OnClickCallback;
    }

    /// <summary>
    /// Orders by Power from high to low; for example, powers 30, 50, 40 sort to 50, 40, 30, and
    /// equal powers return 0.
    /// </summary>
    int SortCardPower(Card cardA, Card cardB)
    {
        if (cardA.Power < cardB.Power)
        {
            return 1;
        }
        else if (cardA.Power > cardB.Power)
        {
            return -1;
        }
        return 0;
    }

    //技能牌选择候选器
    public void CreateSkillSelector(int skillSlot, List<Card> cardList)
    {
        if (cardList == null || cardList.Count == 0)
        {
            TestSacrifice.info("技能候选为0 卡片候选器无法创建");
            return;
        }
        Clear();
        this.skillSlot = skillSlot;
        gameObject.SetActive(true);

        // The template is active only while clones are made, so each clone starts active.
        skillTemplate.SetActive(true);
        ActiveBg(true);
        foreach (Card card in cardList)
        {
            GameObject skillObj = Instantiate(skillTemplate) as GameObject;
            UISprite sp_icon = skillObj.transform.FindChild("sp_card_icon").GetComponent<UISprite>();
            sp_icon.spriteName = card.Icon.m_IconName;

            Transform t = skillObj.transform;
            t.parent = grid.transform;
            t.localScale = Vector3.one;
            t.localPosition = Vector3.zero;

            int playerCareer = PlayerManager.Instance.GetMainPlayerProp().career;
            // The name carries the skill id, for example "skill1203", which OnClickCallback parses
            // back.
            skillObj.name = "skill" + card.data.FindSkillIdByCarrerAndSlot(playerCareer, skillSlot);
            UIEventListener.Get(skillObj).onClick += OnClickCallback;
            go_list.Add(skillObj);
        }
        UIEventListener.Get(gameObject).onClick += OnClickCallback;

        skillTemplate.SetActive(false);
        grid.Reposition();
    }

    public void CreateXiBianSelector(Card card)
    {
        gameObject.SetActive(true);
        xibianTemplate.SetActive(true);
        xibianUI = xibianTemplate.GetComponent<XiBianUI>();
        xibianUI.Init(card);        
    }

    public void Clear()
    {
        if (go_list != null && go_list.Count > 0)
        {
            for (int i = go_list.Count - 1; i >= 0; i--)
            {
                GameObject.Destroy(go_list[i]);
            }
            go_list.Clear();
        }
        ActiveBg(false);
        

        if (xibianUI != null)
        {
            xibianUI.PlayTweenPos(false);         
        }    
        // Resets the drag panel position and clip offset while keeping the clip size, so each new
        // list starts from the same scroll position.
        dragPanel.gameObject.transform.localPosition = new Vector3(0, 0, -500);
        dragPanel.clipRange = new Vector4(5.25f, 39.7f, dragPanel.clipRange.z, dragPanel.clipRange.w);
    }


    public void OnClickCallback(GameObject btn)
    {
        if (btn.name.Contains("skill"))
        {
            TestSacrifice.info("点击技能候选器 skillid = " + btn.name);
            // Skips the five characters of "skill", so "skill1203" gives 1203, which is sent with
            // the saved skillSlot.
            int skillId = int.Parse(btn.name.Substring(5, btn.name.Length - 5));
            SacrificeNetwork.GetInstance().OnReqLoadSkillMsg((uint)skillId, (uint)skillSlot);
        }
        Clear();
    }
}
