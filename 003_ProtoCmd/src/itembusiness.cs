/*
 * A caravan row. InitItem stores the owner id, fills the labels and chooses the carriage and title
 * sprites by quality, then starts the frame animation that Update runs. A click on the player's
 * own caravan asks for confirmation before calling TraderMgr.SendRobBusiness with that id. A click
 * on anyone else's sends that id to the mall business window.
 */
using UnityEngine;
using ProtoCmd;

public class ItemBusiness : MonoBehaviour
{
    public uint m_id;
    public UILabel label_lanjie;
    public UILabel label_power;

    public UISprite m_spriteHorse;
    public UISprite m_spriteTitle;

    public Transform m_pos;
    public GameObject m_effect;

    /// <summary>
    /// First frame number of the carriage animation for the current quality.
    /// </summary>
    private int m_index;
    /// <summary>
    /// Turns the Update animation on; set by InitItem.
    /// </summary>
    private bool m_go;
    private string strName = "carriage";
    /// <summary>
    /// Compared with elapsed realtimeSinceStartup, so it is a minimum interval in seconds between
    /// frame changes, not a rate.
    /// </summary>
    public float frameRate = 200;
    private int value;
    private float preTime; 

    private void Start()
    {
        UIEventListener.Get(gameObject).onClick += OnClickItem; 
    }

    private void Update()
    {
        // value cycles 0, 1, 2 every frame, whether or not the timer fires. The frame picked is
        // whichever offset is current when the interval passes.
        value = (value + 1)%3;
        if (m_go && (Time.realtimeSinceStartup - preTime > frameRate))
        {
            preTime = Time.realtimeSinceStartup;
            // Example: quality 2 gives m_index 4, so the sprite is one of "carriage04" to
            // "carriage06", zero-padded to two digits.
            m_spriteHorse.spriteName = strName + (m_index + value).ToString("00");
        }
    }

    void OnClickItem(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        // Own caravan: a yes/no box whose answer goes to FastBusiness. Anyone else's: the rob tips
        // for that player id are requested from the business window.
        if (m_id == PlayerManager.Instance.m_uintMainActorId)
        {
            Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, LanguageMgr.Instance.GetText("SHOP_MERCHANT_TITLE_CHALLENGE"), LanguageMgr.Instance.GetText("SHOP_MERCHANT_EXPLAIN_03"), FastBusiness);
        }
        else
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMall_Business, EnWndMsgID.WNDMSG_UI_ShowRobTips, m_id);
        }
        
    }

    public void InitItem(BusinessData rev)
    {
        m_id = rev.playerid;
        label_power.text = rev.fight.ToString();
        // The remaining-rob count is shown only for other players' caravans.
        if (rev.playerid == PlayerManager.Instance.m_uintMainActorId)
        {
            label_lanjie.text = string.Empty;
        }
        else
        {
            label_lanjie.text = string.Format(LanguageMgr.Instance.GetText("SHOP_MERCHANT_INTERCEPT_01"), rev.can_rob_times);
        }
        m_go = true;
        GameObject tempLoad = TraderMgr.GetInstance().CreateSprite(m_pos);

        // Quality 0 clears both sprites but leaves m_index as it was. Quality 4 also activates the
        // effect object. Any other value leaves the sprites unchanged.
        switch (rev.quality)
        {
            case 0:

                m_spriteHorse.spriteName = string.Empty;
                m_spriteTitle.spriteName = string.Empty;
                break;
            case 1:

                m_spriteHorse.spriteName = strName + "07";
                m_index = 7;
                m_spriteTitle.spriteName = "item_0";
            break;
            case 2:

                m_spriteHorse.spriteName = strName + "04";
                m_index = 4;
                m_spriteTitle.spriteName = "item_1";
            break;
            case 3:
                m_spriteHorse.spriteName = strName + "10";
                m_index = 10;
                m_spriteTitle.spriteName = "item_2";
            break;
            case 4:
                m_spriteHorse.spriteName = strName + "01";
                m_index = 1;
                m_spriteTitle.spriteName = "item_3";
                m_effect.SetActive(true);
            break;
            default:
            break;
        }
    }

    void FastBusiness(MessageBox.EnButtonClick enClick)
    {
        // Only the Yes button sends the request; any other button does nothing.
        if (enClick == MessageBox.EnButtonClick.eYes)
        {
            TraderMgr.GetInstance().SendRobBusiness(m_id);
        }

    }
}
