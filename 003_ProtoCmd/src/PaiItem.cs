/*
 * Shows one formation tile on a page owned by a CheckInfoSacrifice window and opens its detail
 * view on click. InitItemSelf draws one of the viewer's formations from SacrificeCSVMgr.
 * InitItemOtherBySpreadDetailInfo rebuilds another player's formation into fm and then calls
 * InitItemOther, which draws the tile and attaches the click handler unless the tile is locked. A
 * click hides the page, creates the detail prefab under the window and records it in
 * m_lstTmpDetail. Closing the detail destroys it, removes it from that list and shows the page
 * again.
 */
using System;
using System.Collections.Generic;
using ProtoCmd;
using UnityEngine;

/// <summary>
/// prefab:CardFm/Paizhen
/// 排阵界面item控制类
/// </summary>
public class PaiItem : MonoBehaviour
{
    public UITexture m_texturePaiZhen;
    public UILabel m_labelZhenName;
    public UILabel m_labelLock;

    /// <summary>
    /// Tile textures load from this folder plus "fm" and the formation id, so id 3 gives
    /// Textures/CardFM/fm3.
    /// </summary>
    private const string texturePath = "Textures/CardFM/";

    private CheckInfoSacrifice m_ui;

    /// <summary>
    /// 排阵战斗力
    /// </summary>
    public int Power = 0;

    private CardFormation fm;
    private GameObject goDetail;

    private void Start()
    {

    }

	/// <summary>
    /// 排阵界面自己初始化
    /// </summary>
    /// <param name="data"></param>
    /// <param name="lv"></param>
    public void InitItemSelf(CardFMCSVInfo data, int lv, CheckInfoSacrifice ui)
    {
        m_ui = ui;
        m_texturePaiZhen.mainTexture = CommonTool.LoadResource(
            texturePath + ( "fm" + data.fmId)) as Texture2D;
        m_labelZhenName.text = data.name;
        // This local fm hides the field, so the field stays unset on this path, and InitItemSelf
        // attaches no click handler.
        CardFormation fm = SacrificeCSVMgr.GetInstance().FindFMById(data.fmId);
        // An unlocked tile shows the AUTO_250 text followed by its power. An uninitialized one
        // shows the opening level in red, and any other state leaves the label as it was.
        if (ECardFMState.EN_CARD_FM_STATE_UNLOCK == fm.State)
        {
            Power = fm.GetPower();
            if (Power > 0)
            {
                m_labelLock.text = LanguageMgr.Instance.GetText("AUTO_250") + Power.ToString();
            }
            else
            {
                //直接返回，Label没加上点击回调，不能点开详细信息
                m_labelLock.text = string.Empty;
                return;
            }
        }
        else if (ECardFMState.EN_CARD_FM_STATE_UNINIT == fm.State)
        {
            string tmp = LanguageMgr.Instance.GetText("SACRIFICE_ARRAY_UNLOCK");
            m_labelLock.text = "[f72525]" + string.Format(tmp, data.openLv.ToString());
        }
    }

	/// <summary>
    /// 排阵界面初始化本函数与下面的函数由下面的函数调用
    /// 处理
    /// </summary>
    /// <param name="info"></param>
    /// <param name="lv"></param>
    public void InitItemOtherBySpreadDetailInfo(SpreadDetailInfo info, int lv, CheckInfoSacrifice ui, int fmId = 0)
    {
        m_ui = ui;
        CardFMCSVInfo data = null;
        if (null == info)
        {
            // Without info, the tile shows an empty formation of fmId with fight value 0, which
            // leaves the label blank but still makes the tile clickable.
            data = DictMgr.GetInstance().m_formationDict[fmId];
            fm = new CardFormation(data, ECardFMState.EN_CARD_FM_STATE_UNLOCK);
            InitItemOther(data, lv, 0);
        }
        else
        {
            data = DictMgr.GetInstance().m_formationDict[(int)info.id];
            // fm is built before InitItemOther, so it is ready by the time the click handler is
            // attached.
            fm = new CardFormation(data, ECardFMState.EN_CARD_FM_STATE_UNLOCK);
            InitItemOther(data, lv, (int)info.score);
            fm.Attr = info.attr;
            List<ProtoCmd.CardInfoSlot> Slots = info.card;
            // A slot's card is equipped only when its comp_id exists in m_cardDict, and unknown
            // ids are skipped.
            foreach (ProtoCmd.CardInfoSlot slot in Slots)
            {
                if (DictMgr.GetInstance().m_cardDict.ContainsKey((int)slot.comp_id))
                {
                    CardCSVInfo card_info = DictMgr.GetInstance().m_cardDict[(int)slot.comp_id];
                    Card a = new Card(card_info, ECardState.EN_CARD_STATE_ACTIVE);
                    // The integer edge_types is converted into the byte array that the card keeps
                    // in EdgeElem.
                    a.EdgeElem = SacrificeCSVMgr.GetInstance().ConvertIntToByteArray((int)slot.edge_types);
                    fm.EquipCard((int)slot.slot, a);
                }
            }
        }
    }

    // 排阵格子显示数据
    public void InitItemOther(CardFMCSVInfo data, int lv,int fightvalue)
    {
        m_texturePaiZhen.mainTexture = CommonTool.LoadResource(
            texturePath + ("fm" + data.fmId)) as Texture2D;
        m_labelZhenName.text = data.name;
        // A fight value of -1 marks a locked tile, which shows the red opening-level text and gets
        // no click handler. A value of 0 shows a blank label but stays clickable.
        if (-1 != fightvalue)
        {
            Power = fightvalue;
            if (Power > 0)
            {
                m_labelLock.text = LanguageMgr.Instance.GetText("AUTO_250") + Power.ToString();
            }
            else
            {
                m_labelLock.text = string.Empty;
            }
            // Assigning with = replaces any earlier handler, so initializing again still leaves
            // exactly one.
            UIEventListener.Get(gameObject).onClick = OnClickCallBack;
        }
        else
        {
            string tmp = LanguageMgr.Instance.GetText("SACRIFICE_ARRAY_UNLOCK");
            m_labelLock.text = "[f72525]" + string.Format(tmp, data.openLv.ToString());
        }
    }

    private void OnClickCallBack(GameObject go)
    {
        if (go == gameObject)
        {
            m_ui.SetPaiZhengPageVisiable(false);
            goDetail = CommonTool.AddGameObject("Prefabs/UI_New/Sacrifice/CardFm_Detail",
                new Vector3(0, 0, -100), Vector3.one, Quaternion.identity, true, m_ui.gameObject, "cardFm" + fm.fmCsvInfo.fmId);
            CardFMDetailUI _detail = goDetail.transform.FindChild("cardFM_detail").GetComponent<CardFMDetailUI>();
            _detail.CreateFMDetail(fm);
            _detail.backDelegate = OnCloseDetailUI;

            // Three-column formations place the origin 100 to the right of the five-column
            // position, and other column counts keep the prefab's position.
            if (fm.COL == 3)
            {
                goDetail.transform.FindChild("cardFM_detail/origin").transform.localPosition = new Vector3(100, 150, -20);
            }
            else if (fm.COL == 5)
            {
                goDetail.transform.FindChild("cardFM_detail/origin").transform.localPosition = new Vector3(0, 150, -20);
            }
            // The detail is tracked in the window's m_lstTmpDetail until OnCloseDetailUI removes
            // it.
            m_ui.m_lstTmpDetail.Add(goDetail);
        }
    }

    private void OnCloseDetailUI()
    {
        if (goDetail != null)
        {
            // goDetail still holds the destroyed object afterward, and Unity's null comparison
            // treats that as null, so a later close skips this block but still shows the page.
            DestroyImmediate(goDetail);
            if (m_ui.m_lstTmpDetail.Contains(goDetail))
            {
                m_ui.m_lstTmpDetail.Remove(goDetail);
            }
        }
        m_ui.SetPaiZhengPageVisiable(true);
    }

    private void Update()
    {

    }
}
