/*
 * Popup that shows a mercenary's pending offline experience and lets the player claim it for free,
 * with gold or with diamonds. Init fills the labels from a MercenaryData record and remembers its
 * thisid. Each claim button sends a request through MercenaryNetwork and hides the popup, while a
 * click on the mask only hides it.
 */
using UnityEngine;

using ProtoCmd;

public class MercenaryOfflineLayer : MonoBehaviour
{
    public GameObject m_goMask;
    public UILabel m_labelOfflineExp;
    public GameObject m_btnGet;
    public GameObject m_btnGetByGold;
    public GameObject m_btnGetByDiamond;

    public UILabelAndSprite m_labelGetByGold;
    public UILabelAndSprite m_labelGetByDiamond;
    

    private int m_iCostGold;
    private int m_iCostDiamond;

    private uint mid;
    private uint thisId;

    public bool Visiable
    {
        set
        {
            this.gameObject.SetActive(value);
        }
        get
        {
            return this.gameObject.activeSelf;
        }
    }

	// Use this for initialization
    private void Start()
    {
        // All four objects share one handler, which tells them apart by the sender.
        UIEventListener.Get(m_btnGet).onClick = onGetClick;
        UIEventListener.Get(m_btnGetByGold).onClick = onGetClick;
        UIEventListener.Get(m_btnGetByDiamond).onClick = onGetClick;
        UIEventListener.Get(m_goMask).onClick = onGetClick;
	}

    public void Init(ProtoCmd.MercenaryData info)
    {
        thisId = info.base_data.thisid;
        mid = info.base_data.id;
        //show offline exp
        uint exp = MercenaryMgr.Instance.GetOfflineExp(info);
        m_labelOfflineExp.text = string.Format(LanguageMgr.Instance.GetText("HERO_EXPERIENCE"), exp);
        //show cost
        int modulus_gold = GlobalValueMgr.GetInt("OFFLINE_EXPERIENCE_COIN_TIMES");
        int modulus_diamond = GlobalValueMgr.GetInt("OFFLINE_EXPERIENCE_DIAMOND_TIMES");

        // The global multipliers are stored as hundredths and shown as decimals, e.g. 150 is shown
        // as 1.5.
        string costGold = string.Format(LanguageMgr.Instance.GetText("HERO_COINCOUNT"), info.base_data.cost_money, modulus_gold/100.0f);
        string getDiamond = string.Format(LanguageMgr.Instance.GetText("HERO_DIACOUNT"), info.base_data.cost_diamond, modulus_diamond / 100.0f);

        m_labelGetByGold.AddString(costGold, true);
        m_labelGetByDiamond.AddString(getDiamond, true);

        this.transform.localPosition = new Vector3(0, 0, -650);
    }

    /// <summary>
    /// The popup hides right after sending, without waiting for the server's reply; any other
    /// sender does nothing.
    /// </summary>
    private void onGetClick(GameObject obj)
    {
        if(obj.Equals(m_btnGet))
        {
            MercenaryNetwork.Instance.GetMercenaryExpByOffline(thisId, ProtoCmd.MercenaryAddExpType.MercenaryAddExpType_Null);
            Visiable = false;
        }
        else if(obj.Equals(m_btnGetByGold))
        {
            MercenaryNetwork.Instance.GetMercenaryExpByOffline(thisId, ProtoCmd.MercenaryAddExpType.MercenaryAddExpType_Money);
            Visiable = false;
        }
        else if( obj.Equals(m_btnGetByDiamond))
        {
            MercenaryNetwork.Instance.GetMercenaryExpByOffline(thisId, ProtoCmd.MercenaryAddExpType.MercenaryAddExpType_Diamond);
            Visiable = false;
        }
        else if(obj.Equals(m_goMask))
        {
            Visiable = false;
        }
    }
}
