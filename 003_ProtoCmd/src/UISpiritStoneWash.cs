/*
 * A Unity panel for washing a spirit stone with a second stone and for reverting the result.
 * InitUI loads the stone, the revert cost and the before text; SelectBeWashItem fills the second
 * slot, and the wash button passes both ids to WeaponMgr. OnWashSpiritStoneOver fills the after
 * text and starts a timed chain: effects for 1 s, two icon copies moving to the explosion point in
 * 0.3 s, the explosion for 2.5 s, then the result layer scaling in. Revert and OK both scale the
 * layer down, and washSpiritStoneHideOver then hides it and slides the panel out.
 */
using UnityEngine;
using ProtoCmd;

public class UISpiritStoneWash : MonoBehaviour {

    // 洗灵的灵魂信息
    public PropItem m_propitemWashAfter = null;
    // 洗灵前的灵魂圆点图
    public PropItem m_propitemWash = null;
    // 被洗灵的灵魂信息
    public PropItem m_propitemBeWash = null;
    //关闭按钮
    public GameObject m_goBtnClose = null;
    //洗灵按钮
    public GameObject m_goBtnWash = null;
    //洗灵结果层
    public GameObject m_goWashResultLayer = null;
    //回退按钮
    public GameObject m_goBtnRecover = null;
    //确认按钮
    public GameObject m_goBtnOk = null;
    //洗灵前属性展示
    public UILabel m_labelBeforeAttr = null;
    //洗灵后属性展示
    public UILabel m_labelAfterAttr = null;
    //回退花费金钱
    public UILabel m_labelRecoveCost = null;
    // 被洗灵的灵魂
    public PropItem m_propitemSelBeWash = null;
    /// <summary>
    /// Owning weapon UI, whose item list is highlighted on init and after a revert.
    /// </summary>
    private WeaponUI m_uiWeapon = null;
    // 当前操作的灵魂id
    private uint m_iCurOperateId = 0;
    // 当前操作的灵魂数据
    private SpiritStoneData m_spiritstoneCurData = null;
    // 判断灵魂是在包裹里还是在武器栏里
    private bool m_bIsInWeapon = false;
    //洗灵特效动画1
    public GameObject m_goWashEffect1 = null;
    //洗灵特效动画2
    public GameObject m_goWashEffect2 = null;
    /// <summary>
    /// Explosion effect whose local position is where both moving icon copies meet.
    /// </summary>
    public GameObject m_goEffectExplosives = null;
    /// <summary>
    /// Shown from the start of the effect chain until the explosion ends.
    /// </summary>
    public GameObject m_goAniCollision = null;

    /// <summary>
    /// First moving icon copy, kept so onWashSpiritstoneOver can destroy it after the explosion;
    /// the second copy is destroyed as soon as it arrives.
    /// </summary>
    private UISprite m_spriteTmp = null;

    /// <summary>
    /// List item currently checked as the second stone; unchecked when another is picked and
    /// cleared on reset.
    /// </summary>
    private PropItemMultipleEquip m_propitemSel = null;
    private bool m_bIsMoving = false;
    //动画完成委托
    public WeaponUI.MoveAniDelegate m_moveAniCallback = null;
    void Start()
    {
        UIEventListener.Get(m_goBtnClose).onClick = onCloseClick;
        UIEventListener.Get(m_goBtnWash).onClick = onWashClick;
        UIEventListener.Get(m_goBtnRecover).onClick = onRecoveWashClick;
        UIEventListener.Get(m_goBtnOk).onClick = onOkClick;

        m_propitemWash.m_Click = onSpiritStonePropitemClick;
        m_propitemBeWash.m_Click = onSpiritStonePropitemClick;
    }

    void Update()
    {
       
    }

    private void setDefaultValue()
    {
        m_propitemWashAfter.SetDefaultValue();
        m_propitemWash.SetDefaultValue();
        m_propitemBeWash.SetDefaultValue();
        m_propitemSel = null;
        // Points the selection target back at the second-stone slot so SelectBeWashItem fills that
        // item.
        m_propitemSelBeWash = m_propitemBeWash;
    }

    private void updateSpiritStoneData()
    {
        // Stones in the weapon are read from the bag by id; others come from WeaponMgr.
        if (m_bIsInWeapon)
        {
            m_spiritstoneCurData = BagDataMgr.Get((int)m_iCurOperateId).m_spiritstoneData;
        }
        else
        {
            m_spiritstoneCurData = WeaponMgr.GetInstance().GetSpiritStoneData(m_iCurOperateId);
        }
    }
    // 显示洗灵的结果
    private void showWashSpiritStoneResult()
    {
        // Scales from 0.01 up to full size; Reset before activating and playing makes each showing
        // start from the small scale.
        TweenScale ts = m_goWashResultLayer.GetComponent<TweenScale>();
        ts.from = Vector3.one * 0.01f;
        ts.to = Vector3.one;

       
        ts.Reset();
        m_goWashResultLayer.SetActive(true);
        ts.Play(true);
    }
    // 隐藏洗灵的结果
    private void hideWashSpiritStoneResult()
    {
        // Restores the icons hidden during the move animation before the layer shrinks.
        m_propitemWash.m_spriteProp.gameObject.SetActive(true);
        m_propitemBeWash.m_spriteProp.gameObject.SetActive(true);
        TweenScale ts = m_goWashResultLayer.GetComponent<TweenScale>();
        ts.from = Vector3.one;
        ts.to = Vector3.one * 0.01f;
        ts.Reset();
        ts.Play(true);
    }

    //ui结果层隐藏完成后处理方法
    private void washSpiritStoneHideOver()
    {
        // Acts only when the scale is below 1, that is after shrinking; after growing to 1 it does
        // nothing. Scale is put back to one for the next showing.
        float f = m_goWashResultLayer.transform.localScale.x;

        if (f < 1)
        {
            m_goWashResultLayer.SetActive(false);
            m_goWashResultLayer.transform.localScale = Vector3.one;
            //这里把UI给关了
            HideUI();
        }

    }

    public void InitUI(uint spiritStoneID, bool isInWeapon, WeaponUI _weaponUI)
    {
        m_iCurOperateId = spiritStoneID;
        m_uiWeapon = _weaponUI;
        m_bIsInWeapon = isInWeapon;

        updateSpiritStoneData();
        // Revert cost from global config, 0 if missing; onRecoveWashClick reads the same value
        // again.
        m_labelRecoveCost.text = GlobalValueMgr.GetInt("REVERT_SPIRIT_STONE_REFORM_COST", 0).ToString();
        setDefaultValue();
        initCurSpiritStoneData();
    }

    //初始化选中的灵魂数据
    private void initCurSpiritStoneData()
    {
        m_propitemWash.SetData(m_spiritstoneCurData);
        m_propitemWash.SpiritStoneData = m_spiritstoneCurData;
        m_labelBeforeAttr.text = getSpiritStoneDesc(m_spiritstoneCurData);
        if (m_uiWeapon != null)
            m_uiWeapon.SetItemListSelect((int)m_iCurOperateId);
    }

    private string getSpiritStoneDesc(SpiritStoneData data)
    {
        string str = string.Empty;
        string strAttr = CommonGoodDetailMgr.GetInstance().GetPropSpiritStoneDisplayAttr(data);
        string strName = CommonGoodDetailMgr.GetInstance().GetPropSpiritStoneName(data);
        string strColor = LanguageMgr.Instance.GetText("TEXT_SPIRITSTONE_DESC");
        str = string.Format(strColor, strName, data.level, strAttr);

        return str;
    }

    public void OnWashSpiritStoneOver(int resultCode)
    {
        // The chain starts whatever resultCode is; the after text comes from reloaded data.
        updateSpiritStoneData();
        m_labelAfterAttr.text = getSpiritStoneDesc(m_spiritstoneCurData);

        m_goWashEffect1.SetActive(true);
        m_goWashEffect2.SetActive(true);

        m_goAniCollision.SetActive(true);
        // One-shot 1 s timer before the icons start moving.
        EngineX.TimeSystem.TimerManager.GetInstance().StartTimer(1f, 1, onWashSpiritStoneEffectOver);
    }

    private void onWashSpiritStoneEffectOver()
    {
        m_goWashEffect1.SetActive(false);
        m_goWashEffect2.SetActive(false);

        //图片特效动画
        startSpiritStoneSpriteMove();
    }

    /// <summary>
    /// Adds two sprites copying the item icons, places them at the items' positions with z -10,
    /// tweens both to the explosion point in 0.3 s and hides the originals.
    /// </summary>
    private void startSpiritStoneSpriteMove()
    {
        GameObject objCenter = UIManager.GetInstance().CenterZ200Anchor;
        UISprite s1 = NGUITools.AddSprite(gameObject, m_propitemWash.m_spriteProp.atlas, m_propitemWash.m_spriteProp.spriteName);
        UISprite s2 = NGUITools.AddSprite(gameObject, m_propitemBeWash.m_spriteProp.atlas, m_propitemBeWash.m_spriteProp.spriteName);
       
        Vector3 pos1 = m_propitemWash.transform.localPosition;
        Vector3 pos2 = m_propitemBeWash.transform.localPosition;
        pos1.z = -10;
        pos2.z = -10;
        s1.transform.localPosition = pos1;
        s2.transform.localPosition = pos2;
        Vector3 posCenter = m_goEffectExplosives.transform.localPosition;
        posCenter.z = -10;
        m_spriteTmp = s1;
        EMove.Begin(s1.gameObject, posCenter, 0.3f, onSprite1MoveOver);
        EMove.Begin(s2.gameObject, posCenter, 0.3f, onSprite2MoveOver);
        m_propitemWash.m_spriteProp.gameObject.SetActive(false);
        m_propitemBeWash.m_spriteProp.gameObject.SetActive(false);
    }

    /// <summary>
    /// Only the first copy's arrival starts the explosion and the 2.5 s timer, so the chain
    /// continues once.
    /// </summary>
    private void onSprite1MoveOver(GameObject obj)
    {
        m_goEffectExplosives.SetActive(true);
        EngineX.TimeSystem.TimerManager.GetInstance().StartTimer(2.5f, 1, onWashSpiritstoneOver);
    }

    private void onSprite2MoveOver(GameObject obj)
    {
        DestroyImmediate(obj);
    }

    private void onWashSpiritstoneOver()
    {
        DestroyImmediate(m_spriteTmp.gameObject);
        m_goEffectExplosives.SetActive(false);
        m_goAniCollision.SetActive(false);
        showWashSpiritStoneResult();
    }

    public void OnSpiritStoneRecoverOver(int resultCode)
    {
        // Clears the selection and redraws the before view from m_spiritstoneCurData.
        setDefaultValue();
        initCurSpiritStoneData();
        if (m_uiWeapon != null)
            m_uiWeapon.SetItemListSelect((int)m_iCurOperateId);
    }
    //被洗灵灵魂选择事件
    public void SelectBeWashItem(PropItemMultipleEquip itemScript)
    {
        // Returns when there is no target slot to fill.
        if (m_propitemSelBeWash == null)
        {
            Debug.Log("no sel item");
            return;
        }
        // An id of 0 skips the same-stone check; the stone being washed can't be its own partner.
        if (itemScript.m_iSpiritStoneId != 0 && itemScript.m_iSpiritStoneId == m_iCurOperateId)
        {
            Debug.Log("is SameXD");
            return;
        }
        m_propitemSelBeWash.SetData(WeaponMgr.GetInstance().GetSpiritStoneData(itemScript.m_iSpiritStoneId));
        

        // Single selection: the previous list item is unchecked before the new one is checked.
        if (m_propitemSel != null)
            m_propitemSel.IsCheck = false;
        m_propitemSel = itemScript;
        m_propitemSel.IsCheck = true;
    }

    public void StartInAnimation(WeaponUI.MoveAniDelegate callback)
    {
        if (!gameObject.activeSelf)
        {
            gameObject.SetActive(true);
        }
        if (m_bIsMoving)
        {
            Debug.Log("is movingXD");
        }
        // Same slide as the upgrade panel: from x -450 to x -0.48 in 0.3 s, with onMoveInOver
        // called by name.
        Transform ts = transform;
        ts.localPosition = new Vector3(-450, 0, -100);
        m_moveAniCallback = callback;
        iTween.MoveTo(gameObject, iTween.Hash("position", new Vector3(-0.48f, 0, -100), "time", 0.3f, "islocal", true,
                                               "easetype", iTween.EaseType.easeInSine, "oncompletetarget", gameObject,
                                                "oncomplete", "onMoveInOver"));
        m_bIsMoving = true;

    }

    private void onMoveInOver()
    {
        if (m_moveAniCallback != null)
            m_moveAniCallback(true, false);
        m_bIsMoving = false;
    }

    #region ====隐藏方法=====
    public void HideUI()
    {
        // Does nothing when already inactive; the callback stored by StartInAnimation is reused by
        // onHideOver.
        if (!gameObject.activeSelf)
        {
            return;
        }
        if (m_bIsMoving)
        {
            Debug.Log("is movingXD");
        }
        Transform ts = transform;
        ts.localPosition = new Vector3(-0.48f, 0, -100);

        iTween.MoveTo(gameObject, iTween.Hash("position", new Vector3(-450, 0, -100), "time", 0.3f, "islocal", true,
                                               "easetype", iTween.EaseType.easeInSine, "oncompletetarget", gameObject,
                                                "oncomplete", "onHideOver"));
        m_bIsMoving = true;
    }

    private void onHideOver()
    {
        if (m_moveAniCallback != null)
            m_moveAniCallback(false, false);
        gameObject.SetActive(false);
        m_bIsMoving = false;
    }
    #endregion

    #region ===按钮事件相关====
    private void onSpiritStonePropitemClick(GameObject go)
    {
        PropItem item = go.GetComponent<PropItem>();
        item.showPropDesc(true);
    }


    //洗灵按钮点击处理方法
    private void onWashClick(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        // The second stone's id is read from its slot item; a non-zero result shows the select
        // tip, and the success path continues in OnWashSpiritStoneOver.
        uint beWashId = m_propitemBeWash.m_iSpiritStoneId;
        int retResult = WeaponMgr.GetInstance().WashSpiritStone(m_bIsInWeapon,m_iCurOperateId, beWashId);
        if (retResult != 0)
        {
            string tips = LanguageMgr.Instance.GetText("TEXT_PLS_SELECT_SPIRITSTONE");
            TipsMessageMgr.GetInstance().DisplayTipsByCustom(11003, tips);
            return;
        }
    }

    //关闭按钮点击处理方法
    private void onCloseClick(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        HideUI();
    }
    //回退按钮点击处理方法
    private void onRecoveWashClick(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        //判断是否能够回退
        int cost = GlobalValueMgr.GetInt("REVERT_SPIRIT_STONE_REFORM_COST", 0);
        int retResult = WeaponMgr.GetInstance().RecoverSpiritStoneData(m_bIsInWeapon,m_iCurOperateId, cost);
        if (retResult != 0)
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(31);
            return;
        }
        hideWashSpiritStoneResult();
    }

    private void onOkClick(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        // OK only shrinks the result layer and keeps the washed result.
        hideWashSpiritStoneResult();
    }
    #endregion
}
