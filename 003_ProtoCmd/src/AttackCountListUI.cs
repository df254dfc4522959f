using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The damage ranking of a world or guild boss fight in the battle HUD: the best attackers the
/// server sends (RspWBossHurtCmd, RspGBossHurtCmd) in the rank rows, the player in its own row.
/// </summary>
public class AttackCountListUI : MonoBehaviour
{
    public WorldBossDamageRankPlayerInfo[] rankItems;
    public WorldBossDamageRankPlayerInfo selfItem;

    /// <summary>
    /// Starts with empty rows.
    /// </summary>
    public void InitAttackCountList()
    {
        foreach (WorldBossDamageRankPlayerInfo item in rankItems)
        {
            item.gameObject.SetActive(false);
        }
        if (null != selfItem)
        {
            selfItem.gameObject.SetActive(false);
        }
    }

    public void UpdateList(object param)
    {
        List<ProtoCmd.WBossHurt> top = null;
        ProtoCmd.WBossHurt me = null;
        ProtoCmd.RspWBossHurtCmd world = param as ProtoCmd.RspWBossHurtCmd;
        ProtoCmd.RspGBossHurtCmd guild = param as ProtoCmd.RspGBossHurtCmd;
        if (null != world)
        {
            top = world.top;
            me = world.me.Count > 0 ? world.me[0] : null;
        }
        else if (null != guild)
        {
            top = guild.top;
            me = guild.me;
        }
        else
        {
            return;
        }
        for (int i = 0; i < rankItems.Length; i++)
        {
            bool shown = i < top.Count;
            rankItems[i].gameObject.SetActive(shown);
            if (shown)
            {
                rankItems[i].SetPlayerInfo(top[i]);
            }
        }
        if (null != selfItem)
        {
            selfItem.gameObject.SetActive(null != me);
            if (null != me)
            {
                selfItem.SetPlayerInfo(me);
            }
        }
    }
}
