/*
 * Main legion menu panel. Each button opens one legion window, mostly through
 * ShowWndUIAndCacheCurUI, and the level label and exp bar show progress from LegionNetwork's
 * Detail. Setting Visiable to true refreshes the level and bar, while every set, showing or
 * hiding, refreshes the red-dot prompts from PromptMgr.
 */
using UnityEngine;
using ProtoCmd;

public class UILegionMain : MonoBehaviour
{

    /// <summary>
    /// 基本信息
    /// </summary>
    public GameObject m_btnBaseInfo;
    /// <summary>
    /// 军团聊天按钮
    /// </summary>
    public GameObject m_btnChat;
    /// <summary>
    /// 世界boss
    /// </summary>
    public GameObject m_btnBossFight;
    /// <summary>
    /// 军团战场
    /// </summary>
    public GameObject m_btnFight;
    /// <summary>
    /// 黄金矿
    /// </summary>
    public GameObject m_btnDigOre;
    /// <summary>
    /// 军团商店按钮
    /// </summary>
    public GameObject m_btnShop;
    /// <summary>
    /// 军团宝藏
    /// </summary>
    public GameObject m_btnTreasure;
    /// <summary>
    /// 打坐算命
    /// </summary>
    public GameObject m_btnDivination;
    /// <summary>
    /// 军团技能
    /// </summary>
    public GameObject m_btnSkill;
    //直线进度条
    public UISprite m_spriteBar;
    public UILabel m_labelLv;

    void Start()
    {
        UIEventListener.Get(m_btnBaseInfo).onClick = onBaseInfoClick;
        UIEventListener.Get(m_btnChat).onClick = onLegionChatClick;
        UIEventListener.Get(m_btnBossFight).onClick = onBossFightClick;
        UIEventListener.Get(m_btnFight).onClick = onFightCLick;
        UIEventListener.Get(m_btnDigOre).onClick = onDigOreClick;
        UIEventListener.Get(m_btnShop).onClick = onLegionShopClick;
        UIEventListener.Get(m_btnTreasure).onClick = onLegionTreasureClick;
        UIEventListener.Get(m_btnDivination).onClick = onLegionDivinationClick;
        UIEventListener.Get(m_btnSkill).onClick = onLegionSkillClick;
    }

    public bool Visiable
    {
        get { return this.gameObject.activeSelf; }
        set
        {
            this.gameObject.SetActive(value);
            // Info refreshes only when the panel is shown; prompts refresh either way.
            if (value)
            {
                updateLegionInfo();
            }
            updatePrompt();
        }
    }

    void updateLegionInfo()
    {
        LegionDetail detail = LegionNetwork.GetInstance().Detail;
        m_labelLv.text = string.Format("Lv.{0}", detail.LegionLvl);
        float max = 1136;
        // The bar width is the exp ratio, capped at 1, times max: exp 500 of 1000 gives a ratio of
        // 0.5 and a width of 568.
        float rate = (float)detail.exp / detail.m_iNeedExp;
        if (rate > 1)
        {
            rate = 1;
        }
        float width = rate * max;
        // Zero exp hides the bar instead of scaling it to nothing.
        if (width <= 0)
        {
            m_spriteBar.gameObject.SetActive(false);
        }
        else
        {
            m_spriteBar.gameObject.SetActive(true);
            Vector3 scale = m_spriteBar.transform.localScale;
            // Width is applied through localScale.x, so the sprite's x scale acts as its pixel
            // width.
            scale.x = width;
            m_spriteBar.transform.localScale = scale;
        }
    }

    public void updatePrompt()
    {
        PromptMgr mgr = PromptMgr.Instance;
        bool hasPrompt = mgr.GetSubFunctionPrompt(PromptSubType.Legion_Apply);
        setBtnPrompt(m_btnBaseInfo, hasPrompt);
        hasPrompt = mgr.GetSubFunctionPrompt(PromptSubType.Legion_Mine);
        setBtnPrompt(m_btnDigOre, hasPrompt);
        hasPrompt = mgr.GetSubFunctionPrompt(PromptSubType.Legion_Augur);
        setBtnPrompt(m_btnDivination, hasPrompt);
        hasPrompt = mgr.GetSubFunctionPrompt(PromptSubType.Legion_Fight);
        setBtnPrompt(m_btnBossFight, hasPrompt);
        // The boss button's prompt is on if either Legion_Fight or Legion_Boss reports one;
        // Legion_Boss is checked only when Legion_Fight is off, so it cannot clear an earlier
        // true.
        if (!hasPrompt)
        {
            hasPrompt = mgr.GetSubFunctionPrompt(PromptSubType.Legion_Boss);
            setBtnPrompt(m_btnBossFight, hasPrompt);
        }
        hasPrompt = mgr.GetSubFunctionPrompt(PromptSubType.Legion_Shop);
        setBtnPrompt(m_btnShop, hasPrompt);
    }

    void setBtnPrompt(GameObject obj, bool isPrompt)
    {
        Transform promptTrans = obj.transform.FindChild("spritePrompt");
        // Buttons without a child named spritePrompt are left unchanged.
        if (promptTrans != null)
        {
            promptTrans.gameObject.SetActive(isPrompt);
        }
    }

    void onBaseInfoClick(GameObject go)
    {
        UIManager.GetInstance().ShowWndUIAndCacheCurUI(EnWndID.eLegionDetail);
    }

    void onLegionChatClick(GameObject go)
    {
        UIManager.GetInstance().ShowWndUIAndCacheCurUI(EnWndID.eChat_Main);

        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eChat_Main, EnWndMsgID.WM_SHOW_CHAT_TYPE, 1);
    }

    void onBossFightClick(GameObject go)
    {
        UIManager.GetInstance().ShowWndUIAndCacheCurUI(EnWndID.eLegionBoss);
    }

    void onFightCLick(GameObject go)
    {
        UIManager.GetInstance().ShowWndUIAndCacheCurUI(EnWndID.eLegionFight);
    }

    void onDigOreClick(GameObject go)
    {
        UIManager.GetInstance().ShowWndUIAndCacheCurUI(EnWndID.eLegionDigOre);
    }

    void onLegionShopClick(GameObject go)
    {
        FightProp prop = PlayerManager.Instance.GetMainPlayerProp();
        // Below level 10 the shop stays closed and a tip is shown instead.
        if (prop.level < 10)
        {
            TipsMessageMgr.GetInstance().DisplayTipsByCustom(13007, LanguageMgr.Instance.GetText("AUTO_169"));
        }
        else
        {
            UIManager.GetInstance().ShowWndUIAndCacheCurUI(EnWndID.eMallLegion);
        }
    }

    void onLegionTreasureClick(GameObject go)
    {
        UIManager.GetInstance().ShowWndUIAndCacheCurUI(EnWndID.eLegionTreasure);
    }

    void onLegionDivinationClick(GameObject go)
    {
        UIManager.GetInstance().ShowWndUIAndCacheCurUI(EnWndID.eAugury);
    }

    void onLegionSkillClick(GameObject go)
    {
        // Uses ShowWndUI, unlike the other buttons, which use ShowWndUIAndCacheCurUI.
        UIManager.GetInstance().ShowWndUI(EnWndID.eLegionSkill);

    }
}
