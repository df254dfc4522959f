/*
 * Fills one row of the world boss damage ranking from a WBossHurt entry and highlights the local
 * player's row; OnEnable blanks the row until data arrives.
 */
using UnityEngine;
using ProtoCmd;

public class WorldBossDamageRankPlayerInfo : MonoBehaviour {
    public UILabel labelIndex;
    public UILabel labelName;
    public UILabel labelDamage;
    string diming = string.Empty;

    public void SetPlayerInfo(WBossHurt hurtInfo) {
        // The rank format text is fetched once and reused, with the rank inserted through
        // string.Format.
        if (string.IsNullOrEmpty(diming)) {
            diming = LanguageMgr.Instance.GetText("GENERAL_0131");
        }

        string xformatColor = "[FFFFFF]";
        // The name arrives as UTF-8 bytes and is compared with the local player's name to pick the
        // color tag.
        string xName = System.Text.Encoding.UTF8.GetString(hurtInfo.name);
        if (xName == PlayerManager.Instance.GetMainPlayerProp().name) {
            xformatColor = "[F0FF10]";
        }

        labelIndex.text = string.Format(diming, hurtInfo.rank);
        labelName.text = xformatColor + xName;
        labelDamage.text =xformatColor + hurtInfo.hurt.ToString();
    }

    public void OnEnable() {
        labelIndex.text = " ";
        labelName.text = string.Empty;
        labelDamage.text = string.Empty;
    }
    
}
