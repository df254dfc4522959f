/*
 * Window for the succinct, transfer and equip operations on two items. LeftPart and RightPart each
 * carry an AttrUI whose thisId names its item. InitAttrUI records the type in SuccinctMgr, fills
 * both sides, prices the action with GetXilianCost and switches layers and button text by type.
 * OnClickSuccinct sends the request for the current type. Results return through ShowBox, which
 * reads SuccinctMgr.rev, and through onTransOver, which reopens the window in Equip mode. OnMsg
 * with M_RefershWithItemBagId pairs a bag item with the piece equipped at its position.
 */
using UnityEngine;
using System.Collections;
using EngineX.SocketSystem;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Events;
using Games.Item;

public class SuccinctUI : WndBase
{
    public UILabel label_btn;
    public UILabel label_oldAttr, label_newAttr, label_costOfRecover;
    public GameObject BtnSuccinct, BtnRecover, BtnSure, BtnBack;
    public UILabel priceObj;
    public GameObject messageUI;
    public GameObject LeftPart,RightPart;
    public Transform AllObj;
    public GameObject xilianLayer, transferLayer;
    public GameObject BgObj;

    public GameObject m_goGoldSprite;
    public GameObject m_goAniCollision;
    // Use this for initialization
    void Start()
    {
        UIEventListener.Get(BtnSuccinct).onClick += OnClickSuccinct;
        UIEventListener.Get(BtnRecover).onClick += OnClickRecover;
        UIEventListener.Get(BtnSure).onClick += OnClickSure;

        // Assigned with '=', unlike the handlers above, so it replaces any existing click handler
        // on BtnBack.
        UIEventListener.Get(BtnBack).onClick = OnClickBack;
    }
	
    /// <summary>
    /// id fills the right side and idOfLeft the left; the left item is the one priced. selectAll
    /// and useAni are passed on to the AttrUI updates.
    /// </summary>
    public void InitAttrUI(int id, int idOfLeft, TypeOfSuccinct type, bool selectAll, bool useAni = false)
    {
        SuccinctMgr.GetInstance().type = type;
        AllObj.gameObject.SetActive(true);
        messageUI.gameObject.SetActive(false);
        AttrUI script2 = RightPart.GetComponent<AttrUI>();       
        script2.UpdateAttrUI(id, selectAll, false, useAni);

        AttrUI script1 = LeftPart.GetComponent<AttrUI>();
        BagItemInfo info = BagDataMgr.Get(idOfLeft);

        float cost = SuccinctMgr.GetInstance().GetXilianCost(idOfLeft, type);

        // Example: a cost of 5400 against 5000 gold disables the main button and shows the
        // AUTO_322 text instead of AUTO_209.
        if (cost > (int)(GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Money))
        {
            Debug.Log("洗练金币不够");
            priceObj.text = LanguageMgr.Instance.GetText("AUTO_322") + cost.ToString();
            UIImageButton script7 = BtnSuccinct.GetComponent<UIImageButton>();
            script7.isEnabled = false;
        }
        else
        {
            priceObj.text = LanguageMgr.Instance.GetText("AUTO_209") + cost.ToString();
            UIImageButton script8 = BtnSuccinct.GetComponent<UIImageButton>();
            script8.isEnabled = true;
        }
        

        // The left AttrUI gets (false, true) for Succinct but (true, false) for Transfer and
        // Equip; Equip also hides the price and gold sprite. A type outside these three leaves the
        // layers as they were.
        if (type == TypeOfSuccinct.Succinct)
        {
            label_btn.text = LanguageMgr.Instance.GetText("AUTO_210");
            script1.UpdateAttrUI(idOfLeft, false, true, useAni);
            xilianLayer.SetActive(true);
            transferLayer.SetActive(false);
            priceObj.gameObject.SetActive(true);
            m_goGoldSprite.SetActive(true);
        }
        else if (type == TypeOfSuccinct.Transfer)
        {
            label_btn.text = LanguageMgr.Instance.GetText("AUTO_211");
            script1.UpdateAttrUI(idOfLeft, true, false, useAni);
            xilianLayer.SetActive(false);
            transferLayer.SetActive(true);
            priceObj.gameObject.SetActive(true);
            m_goGoldSprite.SetActive(true);
        }
        else if (type == TypeOfSuccinct.Equip)
        {
            label_btn.text = LanguageMgr.Instance.GetText("AUTO_212");
            script1.UpdateAttrUI(idOfLeft, true, false, useAni);
            xilianLayer.SetActive(false);
            transferLayer.SetActive(true);
            priceObj.gameObject.SetActive(false);
            m_goGoldSprite.SetActive(false);
        }
    }
	
    /// <summary>
    /// Coroutine that swaps the main panel for the result box after waitTime. An old value of 0
    /// shows the AUTO_208 text and disables Recover, as does having less gold than
    /// REVERT_GEAR_REFORGE_COST. It re-enables the main button that OnClickSuccinct turned off.
    /// </summary>
    public IEnumerator ShowBox(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        
        AllObj.gameObject.SetActive(false);
                
        ProtoCmd.EquipImproveReformResultClientCmd rev = SuccinctMgr.GetInstance().rev;
        Debug.Log("属性 旧   " + rev.old_attr.val);
        if (rev.old_attr.val == 0)
        {
            label_oldAttr.text = LanguageMgr.Instance.GetText("AUTO_208");
        }
        else
        {
            label_oldAttr.text = CommonColor.GetItemQualityColor((int)rev.old_attr.quality) + CommonTool.GetEquipBaseAttrName(rev.old_attr.type) + " + " + rev.old_attr.val;
        }

        label_newAttr.text = CommonColor.GetItemQualityColor((int)rev.new_attr.quality) + CommonTool.GetEquipBaseAttrName(rev.new_attr.type) + " + " + rev.new_attr.val;
        int cost = GlobalValueMgr.GetInt("REVERT_GEAR_REFORGE_COST");
        if ((int)GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Money < cost || rev.old_attr.val == 0)
        {
            UIImageButton script = BtnRecover.GetComponent<UIImageButton>();
            script.isEnabled = false;
        }
        else
        {
            UIImageButton script = BtnRecover.GetComponent<UIImageButton>();
            script.isEnabled = true;
        }
        label_costOfRecover.text = cost.ToString();
        messageUI.SetActive(true);
        BtnSuccinct.GetComponent<UIImageButton>().isEnabled = true;
    }

    /// <summary>
    /// The bag item goes on the right and the piece equipped at its matching position on the left,
    /// always in Succinct mode.
    /// </summary>
    void SetAttrUI(int bagId)
    {
        BagItemInfo info = BagDataMgr.Get(bagId);
        ProtoCmd.EquipPostion pos = (ProtoCmd.EquipPostion)(info.itemData.m_SubType - 1);// 现在要减去一，因为m_subtype和服务器端有些不一样
        int curEquipId = GearUIMgr.GetInstance().GetCurEquipPosEquipId(pos);
        InitAttrUI(bagId, curEquipId, TypeOfSuccinct.Succinct, false, false);
    }

    /// <summary>
    /// Confirms the left item with false, where OnClickSure sends true; both then close the result
    /// box and the window.
    /// </summary>
    void OnClickRecover(GameObject go)
    {
        AttrUI script = LeftPart.GetComponent<AttrUI>();
        GameItemNetWork.GetInstance().SendImproveConfirm((uint)script.thisId, false);
        messageUI.gameObject.SetActive(false);
        gameObject.SetActive(false);
    }
	
    /// <summary>
    /// Back is ignored while the result box is open or while the right AttrUI reports IsSuccesing.
    /// </summary>
    void OnClickBack(GameObject go)
    {		
        if (messageUI.activeSelf)
        {
            return;
        }
        AttrUI script = RightPart.GetComponent<AttrUI>();
        if (script.IsSuccesing())
        {
            return;
        }
        gameObject.SetActive(false);
    }
	
    void OnClickSure(GameObject go)
    {
        AttrUI script = LeftPart.GetComponent<AttrUI>();
        GameItemNetWork.GetInstance().SendImproveConfirm((uint)script.thisId, true);
        messageUI.gameObject.SetActive(false);
        gameObject.SetActive(false);
    }
	
    /// <summary>
    /// After the delay, sends the same succinct request as OnClickSuccinct, without disabling the
    /// button.
    /// </summary>
    private IEnumerator WaitAndPrint(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        AttrUI script = LeftPart.GetComponent<AttrUI>();
        AttrUI script2 = RightPart.GetComponent<AttrUI>();
        GameItemNetWork.GetInstance().SendXiLianItem((uint)script.thisId, (uint)script.CurSelItem.id, (uint)script2.thisId);        
    }

    /// <summary>
    /// Succinct sends the left id, the chosen attribute id and the right id, then disables the
    /// button until ShowBox. Transfer shows the collision blocker until onTransOver. Equip forwards
    /// the right id to the eSuccinctResult window and closes this one.
    /// </summary>
    void OnClickSuccinct(GameObject go)
    {       
        AttrUI script1 = LeftPart.GetComponent<AttrUI>(); 
        AttrUI script2 = RightPart.GetComponent<AttrUI>();
        if (SuccinctMgr.GetInstance().type == TypeOfSuccinct.Succinct)
        {
            // 没有选中任何一条属性的时候不能够进行洗练
            if (script1.CurSelItem == null)
            {
                TipsMessageMgr.GetInstance().DisplayTipsById(16009);
                return;
            }
            GameItemNetWork.GetInstance().SendXiLianItem((uint)script1.thisId, (uint)script1.CurSelItem.id, (uint)script2.thisId);
            BtnSuccinct.GetComponent<UIImageButton>().isEnabled = false;
        }
        else if (SuccinctMgr.GetInstance().type == TypeOfSuccinct.Transfer)
        {
            GameItemNetWork.GetInstance().SendTransferItem((uint)script1.thisId, (uint)script2.thisId);
            m_goAniCollision.SetActive(true);
        }
        else if (SuccinctMgr.GetInstance().type == TypeOfSuccinct.Equip)
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSuccinctResult, EnWndMsgID.M_Sendmsg, script2.thisId);
            gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Removes the blocker and reopens with the same two ids in Equip mode, with selectAll and
    /// animation on.
    /// </summary>
    public void onTransOver()
    {
        m_goAniCollision.SetActive(false);
        AttrUI script1 = LeftPart.GetComponent<AttrUI>();
        AttrUI script2 = RightPart.GetComponent<AttrUI>();
        InitAttrUI(script2.thisId, script1.thisId, TypeOfSuccinct.Equip, true, true); 
    }
    

    public void RollEffect(bool isTrue)
    {
        AttrUI script = RightPart.GetComponent<AttrUI>();
        script.LaunchRollEffect(isTrue);
    }

    /// <summary>
    /// Handles only M_RefershWithItemBagId, whose objParam must be a boxed int or the cast throws;
    /// every message returns true.
    /// </summary>
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        switch (eMsgID)
        {
            case EnWndMsgID.M_RefershWithItemBagId:
                {
                    SetAttrUI((int)objParam);
                }
                break;
            default:
                break;
        }

        return true;
    }
}
