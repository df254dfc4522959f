/*
 * An exchange entry built on PropItem. SetData fills the base item display and name, shows
 * exchangeCount as the count, sets a 24-unit cost icon from exchangeId, and stores both values as
 * m_iCostBaseid and m_iCostCount. Start wires up the exchange button.
 */
using UnityEngine;

public class ExchangeEquipItem : PropItem
{
    public UILabel m_labelName;
    public UISprite m_spriteCostIcon;
    public GameObject m_goBtnExchange;

    public int m_iCostBaseid;
    public int m_iCostCount;

    public ItemClickDelegate m_ExchangeClick;

    public void SetData(ItemData itemData, int exchangeId, int exchangeCount)
    {
        SetData(itemData);
        m_labelName.text = itemData.m_name;
        SetLabelCount(string.Empty + exchangeCount);
        m_spriteCostIcon.spriteName = IconMgr.GetInstance().GetSpriteName(exchangeId);
        m_spriteCostIcon.transform.localScale = Vector3.one * 24;

        m_iCostBaseid = exchangeId;
        m_iCostCount = exchangeCount;
    }

	// Use this for initialization
	void Start () {
        OnStart();
        UIEventListener.Get(m_goBtnExchange).onClick = OnExchangeClick;
	}
	
	// Update is called once per frame
	void Update () {

	}

    /// <summary>
    /// Without a handler the click is ignored; the handler receives this entry's GameObject.
    /// </summary>
    private void OnExchangeClick(GameObject go)
    {
        if (m_ExchangeClick != null)
        {
            m_ExchangeClick(this.gameObject);
        }
    }
}
