using UnityEngine;

/// <summary>
/// The scratch cards' award panel: what the player's numbers won in this round (first, lucky and other prizes).
/// </summary>
public class CaiPiaoAwardUI : MonoBehaviour
{
    public UILabel lb_first;
    public UILabel lb_lucky;
    public UILabel lb_other;

    public void Init(CaiPiaoManager.CaiPiaoReward reward)
    {
        SetLabel(lb_first, reward.firstCount, reward.firstMoney);
        SetLabel(lb_lucky, reward.luckyCount, reward.luckyMoney);
        SetLabel(lb_other, reward.otherCount, reward.otherMoney);
    }

    private void SetLabel(UILabel label, uint count, uint money)
    {
        if (label != null)
        {
            label.text = count + " X " + money;
        }
    }
}
