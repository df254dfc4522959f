/*
 * Base component for friend list rows. It swaps a row's background between a raised highlight
 * sprite and a normal sprite, and keeps at most one row in a parent highlighted.
 */
using UnityEngine;

public class ItemBaseFriend : MonoBehaviour {

    public UISprite m_spriteBG;

    protected void SetBGHighlight()
    {
        m_spriteBG.spriteName = "common4";
        // The highlight raises the background by 8 units in y; the normal state puts it back at 0.
        m_spriteBG.transform.localPosition = new Vector3(100, 8, m_spriteBG.transform.localPosition.z);
    }

    protected void SetBGUnHighlight()
    {
        m_spriteBG.spriteName = "common3";
        m_spriteBG.transform.localPosition = new Vector3(100, 0, m_spriteBG.transform.localPosition.z);
    }

    /// <summary>
    /// Unhighlights every child of this row's parent, then highlights this one. Every sibling must
    /// carry an ItemBaseFriend, or GetComponent returns null.
    /// </summary>
    public void HighlightThisItem()
    {
        for (int i = 0; i < this.transform.parent.childCount; i++)
        {
            this.transform.parent.GetChild(i).GetComponent<ItemBaseFriend>().SetBGUnHighlight();
        }

        SetBGHighlight();
    }
}
