/*
 * Shows a popup for another player's trade with that trader's level, name, power and the rewards a
 * rob would bring. Clicking rob sends a rob request for the stored player id. Clicking rob or the
 * background hides the popup.
 */
using UnityEngine;
using ProtoCmd;
using Game.UI;

public class RobTips : MonoBehaviour {
    public uint m_id;
    public UILabel label_lv;
    public UILabel label_name;
    public UILabel label_power;
    public UILabel label_reward1;
    public UILabel label_reward2;
    public GameObject btn_rob;
    public GameObject bg;
	
  // Use this for initialization
    void Start()
    {
        UIEventListener.Get(btn_rob).onClick=OnClickRob;
        UIEventListener.Get(bg).onClick=OnClickBg;
    }

    public void InitTips(ProtoCmd.BusinessData data)
    {
        label_lv.text = "Lv " + data.level;
        label_name.text = data.player_name + LanguageMgr.Instance.GetText("AUTO_344");
        label_power.text = LanguageMgr.Instance.GetText("AUTO_99") + data.fight;
        // Kept so OnClickRob can send the id of the trader this popup was filled for.
        m_id = data.playerid;
        uint lootRobPercent = (uint)GlobalValueMgr.GetInt("BUSINESS_ROB_LOSS_PERCENT1", 0);
        uint lootMoneyPercent = (uint)GlobalValueMgr.GetInt("BUSINESS_ROB_LOSS_PERCENT2", 0);
        // When the main player outranks the target, both percentages shrink by target level over
        // own level, using integer division; e.g. 20 * 30 / 60 = 10 for a level 30 target and a
        // level 60 player.
        if (PlayerManager.Instance.GetMainPlayerProp().level > data.level)
        {
            lootRobPercent = lootRobPercent * data.level / (uint)PlayerManager.Instance.GetMainPlayerProp().level;
            lootMoneyPercent = lootMoneyPercent * data.level / (uint)PlayerManager.Instance.GetMainPlayerProp().level;
        }
        int baseGuildMoney = GlobalValueMgr.GetInt("BUSINESS_BASE_GUILD_MONEY", 0);
        int baseMoney = GlobalValueMgr.GetInt("BUSINESS_BASE_MONEY", 0);
        // Reward is quality times percent times base, divided by 100 and raised to at least 1;
        // e.g. 2 * 10 * 500 / 100 = 100.
        uint legionReward = ((uint)(data.quality * lootRobPercent * baseGuildMoney)) / 100;
        if (legionReward == 0)
        {
            legionReward = 1;
        }
        uint moneyReward = ((uint)(data.quality * lootMoneyPercent * baseMoney)) / 100;
        if (moneyReward == 0)
        {
            moneyReward = 1;
        }
        string text = string.Empty;
        // The legion reward line is shown only to players who have a legion and is blanked
        // otherwise.
        if (LegionMgr.Instance.HasLegion)
        {
            text = LanguageMgr.Instance.GetText("TEXT_LANJIEITEM_1");
            label_reward1.text = string.Format(text, legionReward);
        }
        else
        {
            label_reward1.text = string.Empty;
        }
        text = LanguageMgr.Instance.GetText("TEXT_LANJIEITEM_2");
        label_reward2.text = string.Format(text, moneyReward);
    }

    void OnClickRob(GameObject go)
    {
        TraderMgr.GetInstance().SendRobBusiness(m_id);
        gameObject.SetActive(false);
    }

    void OnClickBg(GameObject go)
    {
        gameObject.SetActive(false);
    }
}
