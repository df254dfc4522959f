/*
 * Shows two card templates, the first built from card1 alone and the second from card1 and card2.
 * Any click on the panel or on btn_ok closes and destroys it, and btn_ok first requests an upgrade
 * of card1's id.
 */
using UnityEngine;


public class CardCompareUI : MonoBehaviour
{
    public GameObject btn_ok;

    public CardTemplateInBJ card_template_1;

    public CardTemplateInBJ card_template_2;
    private int cardId;

    public void Init(Card card1, Card card2)
    {
        cardId = card1.data.id;
        card_template_1.Init(card1, null);
        card_template_2.Init(card1, card2); 
        UIEventListener.Get(btn_ok).onClick += OnClickCallBack;
        UIEventListener.Get(gameObject).onClick += OnClickCallBack;
    }

    private void OnClickCallBack(GameObject btn)
    {
        if (btn == btn_ok)
        {                        
            SacrificeNetwork.GetInstance().OnReqUpgradeCardMsg((uint)cardId);
        }
        NGUITools.SetActive(gameObject, false);
        NGUITools.Destroy(gameObject);

    }
}
