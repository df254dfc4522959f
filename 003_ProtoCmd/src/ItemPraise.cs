/*
 * List entry showing a news text. Its praise button sends the stored news id and record to
 * FriendUIData, so InitItem must run before any click.
 */
using UnityEngine;
using ProtoCmd;

public class ItemPraise : MonoBehaviour
{
    public UILabel m_labeDescription;

    public GameObject m_goButtonPraise;

    public NewsData m_newsData;
    public UISprite m_spriteHeart;
    void Start()
    {
        UIEventListener.Get(m_goButtonPraise).onClick = onClickPraise;
    }

    public void InitItem(NewsData data)
    {
        m_newsData = data;
        m_labeDescription.text = data.text;
    }


    void onClickPraise(GameObject go)
    {//get the message id and the content
        FriendUIData.GetSingleton().OnRequestPraiseFriend(m_newsData.id, m_newsData);

    }
}
