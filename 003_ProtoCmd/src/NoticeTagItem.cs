/*
 * Drives one tab of a notice list: shows the tag text of a NoticeItem, switches between selected
 * and unselected looks, and shows a new marker only when the item is flagged new and NoticeUIMgr
 * reports its tag unread.
 */
using UnityEngine;

public class NoticeTagItem : MonoBehaviour
{
    public UISprite m_spriteBg;

    public UILabel m_labelTag;

    public GameObject m_goNew;

    public NoticeItem m_ItemData;


    public void InitData(NoticeItem item)
    {
        m_ItemData = item;

        m_labelTag.text = item.m_strTag;
        Select = false;
        RefreshIsNew();
    }

    /// <summary>
    /// Writes the flag into the shared NoticeItem, so other holders of that item see the change.
    /// </summary>
    public void SetNewTips(bool bValue)
    {
        m_ItemData.m_bNew = bValue;
        m_goNew.SetActive(bValue);
    }

    /// <summary>
    /// A read state of 0 is the only value that keeps the marker; any other state, or an item not
    /// flagged new, hides it.
    /// </summary>
    public void RefreshIsNew()
    {
        if(m_ItemData.m_bNew)
        {
            int readState = NoticeUIMgr.GetInstance().GetTagIsRead(m_ItemData.m_strTag);
            if(readState == 0)
            {
                m_goNew.SetActive(true);
                return;
            }
        }

        m_goNew.SetActive(false);   
    }

    /// <summary>
    /// Write-only; each look sets its own sprite, label offset, colour and background position,
    /// then MakePixelPerfect resizes the background to the new sprite.
    /// </summary>
    public bool Select
    {
        set
        {
            if (value)
            {
                m_spriteBg.spriteName = "yeqian-dangqianchakan";
                m_labelTag.transform.localPosition = new Vector3(43.4f, 1.5f, -15.0f);
                m_labelTag.color = Color.white;
                m_spriteBg.transform.localPosition = new Vector3(-95f, 1f, 0f);
            }
            else
            {
                m_spriteBg.spriteName = "yeqian-weichakan";
                m_labelTag.transform.localPosition = new Vector3(29.3f, 1.5f, -15.0f);
                m_labelTag.color = Color.gray;
                m_spriteBg.transform.localPosition = new Vector3(-89.85f, 1f, 0f);
            }

            m_spriteBg.MakePixelPerfect();
        }
    }
}
