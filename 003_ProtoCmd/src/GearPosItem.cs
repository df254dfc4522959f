using UnityEngine;
using ProtoCmd;

/// <summary>
/// One equipment slot of the player info window (CheckInfoUI): the slot name, the strengthen level, the
/// equipped item's icon and quality border over the empty slot background. The last slot shows the
/// military rank instead (isMilitary, militaryData). A click on an equipped item opens its gear tooltip.
/// </summary>
public class GearPosItem : MonoBehaviour
{
    public UISprite m_spriteBg;
    public UISprite m_spriteProp;
    public UISprite m_spritePropBorder;
    public UILabel m_labelPosName;
    public UILabel m_labelStrengthLv;
    public Collider m_goCollider;

    public bool isMilitary;
    public MilitaryExtraData militaryData;

    private BagItemInfo m_itemInfo;
    private uint m_actorId;

    void Start()
    {
        UIEventListener.Get(gameObject).onClick = OnClickItem;
    }

    /// <summary>
    /// Shows an equipped item in this slot; actorId is the main actor's id for one's own gear, 0 for another player's.
    /// </summary>
    public void InitItemInfo(BagItemInfo info, uint actorId)
    {
        m_itemInfo = info;
        m_actorId = actorId;
        ItemData itemData = info.itemData;
        m_spriteProp.atlas = IconMgr.GetInstance().LoadAtlasByIconId(itemData.m_baseId);
        m_spriteProp.spriteName = IconMgr.GetInstance().GetSpriteName(itemData.m_baseId);
        m_spriteProp.gameObject.SetActive(true);
        m_spritePropBorder.spriteName = "border" + itemData.m_qulity + "_" + itemData.m_qulity;
        m_spritePropBorder.gameObject.SetActive(true);
        if (m_spriteBg != null)
        {
            m_spriteBg.gameObject.SetActive(false);
        }
    }

    private void OnClickItem(GameObject go)
    {
        if (isMilitary || m_itemInfo == null)
        {
            return;
        }
        TipsFrame.Show().Init(m_itemInfo, m_actorId != 0);
    }
}
