/*
 * Claims a VIP level gift: a click sends a claim for m_VipId when it is in PayMgr's unclaimed
 * list, moves it to the claimed list and updates the label.
 */
using UnityEngine;

public class VipGiftButton : MonoBehaviour
{
    public int m_VipId;
    public UILabel ButtonName;

    void Start()
    {
        UIEventListener.Get(gameObject).onClick = OnSendMessageVipGift;
    }

    private void OnSendMessageVipGift(GameObject go)
    {
        for (int i = 0; i < PayMgr.GetInstance().VipGift.Count; i++)
        {
            // On a match, the gift is claimed, removed from VipGift and added to VipGiftLost, and
            // UPDATE_VIPGIFT is raised.
            if (m_VipId == PayMgr.GetInstance().VipGift[i])
            {
                PayMgr.GetInstance().GetVipRevard(PayMgr.GetInstance().VipGift[i]);
                PayMgr.GetInstance().VipGift.Remove(PayMgr.GetInstance().VipGift[i]);
                //通知viprevard界面更新
                EventsMgr.GetInstance().TriigerEvent("UPDATE_VIPGIFT", null);
                PayMgr.GetInstance().VipGiftLost.Add((uint)m_VipId);
                ChangeButtonName();
            }
        }
    }

    public void ChangeButtonName()
    {
        // The claimed check runs second, so an id in both lists shows as claimed; an id in neither
        // list keeps its label.
        if (PayMgr.GetInstance().VipGift.Contains((uint)m_VipId))
        {
            ButtonName.text = LanguageMgr.Instance.GetText("XUANSHANG_REWARD");
            gameObject.GetComponent<UIImageButton>().isEnabled = true;
        }
        if (PayMgr.GetInstance().VipGiftLost.Contains((uint)m_VipId))
        {
            ButtonName.text = LanguageMgr.Instance.GetText("BATTLE_REWARD_GOT");
            gameObject.GetComponent<UIImageButton>().isEnabled = false;
        }
    }
}
