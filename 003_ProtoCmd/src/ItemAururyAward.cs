/*
 * Shows one augury reward's count, money, guild contribution and name, and toggles its selection
 * marker.
 */
using UnityEngine;

public class ItemAururyAward : MonoBehaviour {

    public UILabel label_count;
    public UILabel label_money;
    public UILabel label_exp;
    public UILabel label_name;
    public GameObject m_sel;

    public void InitAugury(AuguryAward data)
    {
        label_count.text = "x" + data.m_count;
        // Appends 10 minus the count to the object's name; for example, a count of 3 adds 7.
        this.gameObject.name = this.gameObject.name + (10-data.m_count);
        label_exp.text = data.m_GuildContribution.ToString();
        label_money.text = data.m_money.ToString();
        label_name.text = data.m_name;
    }

    //设置被选中状态
    public void SetSel(bool isTrue)
    {
        m_sel.SetActive(isTrue);
    }
}
