/*
 * Pages through VIP levels 0 to 12, showing each level's silver reward and perk text from the VIP
 * table, and lets the player claim a level's gift. Next and previous call SetVipLvl, which stores
 * lvl and refreshes both labels. The claim button sends a gift request for the level shown.
 */
using UnityEngine;

public class VipAward : MonoBehaviour
{
    public  UILabel VipPerk;
    public  UILabel SilverAward;
    public  UILabel ItemAwardName;
    public  GameObject ButtonNext;
    public  GameObject ButtonPrevious;
    public GameObject ButtonGetAward;
    public GameObject ButtonGetAwardDisabled;
    /// <summary>
    /// Current page. GetAward and the next/previous bounds read it, so setting it through SetVipLvl
    /// keeps the labels in step.
    /// </summary>
    public int lvl = 0;

    void Start()
    {
        UIEventListener.Get(ButtonNext).onClick+=OnClickNext;
        UIEventListener.Get(ButtonPrevious).onClick += OnClickPrevious;
        UIEventListener.Get(ButtonGetAward).onClick += GetAward;
    }
    void GetAward(GameObject go)
    {
        // Gift ids are 30000 plus the level, e.g. level 5 sends 30005.
        GiftNetWork.GetInstance().SendGiftRequest((uint)(30000 + lvl));
    }
    void OnClickNext(GameObject go)
    {
        // Level 12 is the highest page; at 12 the click does nothing.
        if (lvl < 12)
        {
            SetVipLvl(lvl+1);
        }
    }
    void OnClickPrevious(GameObject go)
    {
        if (lvl > 0)
        {
            SetVipLvl(lvl - 1);
        }
    }

    public void SetVipLvl(int VIPlvl)
    {
        lvl = VIPlvl;
        // VIPlvl is used directly as the table key, so every level from 0 to 12 needs an entry.
        SilverAward.text = "" + DictMgr.GetInstance().VIPDict[VIPlvl].SilverAward;

        string strDescVip = LanguageMgr.Instance.GetText("GENERAL_0105");
        string strDescVipLevel = LanguageMgr.Instance.GetText("GENERAL_0104");
        string strDescPoint = LanguageMgr.Instance.GetText("GENERAL_0106");
        string strDescPotionNum = LanguageMgr.Instance.GetText("GENERAL_0107");
        string strDescLotusNum = LanguageMgr.Instance.GetText("GENERAL_0108");
        string strDescInstanceNum = LanguageMgr.Instance.GetText("GENERAL_0109");

        // Builds a header line, then newline-separated pairs of localized text and table value,
        // and closes with the header again.
        VipPerk.text = string.Concat("----", "VIP", VIPlvl, strDescVip,
            strDescVipLevel, DictMgr.GetInstance().VIPDict[VIPlvl].VIPpoint,
            "\n", strDescPoint, DictMgr.GetInstance().VIPDict[VIPlvl].PotionNum,
            "\n", strDescPotionNum, DictMgr.GetInstance().VIPDict[VIPlvl].LotusNum,
            "\n", strDescLotusNum, DictMgr.GetInstance().VIPDict[VIPlvl].FreeInstanceNum,
            "\n", strDescInstanceNum, DictMgr.GetInstance().VIPDict[VIPlvl].FreeArenaNum,
            "\n", "----", "VIP", VIPlvl, strDescVip);
    }
}
