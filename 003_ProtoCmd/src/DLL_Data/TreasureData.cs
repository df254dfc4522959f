using System.Collections.Generic;
using ProtoCmd;
using UnityEngine;

namespace DLL_Data
{
    /// <summary>
    /// The treasure chest draw (the wish window, eWitch_Treasure): the chests' costs, free draws and cool-downs the
    /// server sends (index 0 the gold chest, 1 the diamond chest), when each chest's info came, the last draw asked
    /// for, and the player's choice to skip the animation. A draw's result goes to the window.
    /// </summary>
    public class TreasureData
    {
        private static TreasureData instance;

        public static List<TreasureChestInfo> m_listTreasureChestInfo = new List<TreasureChestInfo>();
        /// <summary>The game time (realtimeSinceStartup) each chest type's info came at; its cool-down runs from there.</summary>
        public static Dictionary<uint, float> m_dicTimeGetTreasures = new Dictionary<uint, float>();
        public static bool m_bSkipAnimate;
        /// <summary>The chest index of the last draw asked for.</summary>
        public static int m_iLastTimeType;
        public static bool m_bIsLastTimeTen;

        public static TreasureData GetSingleton()
        {
            if (instance == null)
            {
                instance = new TreasureData();
            }
            return instance;
        }

        public void InitNetwork()
        {
            GameNetwork.m_service.RegParseFun(OnReceiveChestInfo, CmdNumber.SendTreasureChestInfoClientCmd_S);
            GameNetwork.m_service.RegParseFun(OnReceiveLottery, CmdNumber.RspTreasureChestLotteryClientCmd_S);
        }

        private bool OnReceiveChestInfo(Message message)
        {
            SendTreasureChestInfoClientCmd data = (SendTreasureChestInfoClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(SendTreasureChestInfoClientCmd));
            for (int i = 0; i < data.info.Count; i++)
            {
                TreasureChestInfo info = data.info[i];
                int index = m_listTreasureChestInfo.FindIndex(chest => chest.type == info.type);
                if (index < 0)
                {
                    m_listTreasureChestInfo.Add(info);
                }
                else
                {
                    m_listTreasureChestInfo[index] = info;
                }
                m_dicTimeGetTreasures[info.type] = Time.realtimeSinceStartup;
            }
            m_listTreasureChestInfo.Sort((a, b) => a.type.CompareTo(b.type));
            return true;
        }

        /// <summary>
        /// The items drawn go to the window with the chest drawn from; a failed draw shows its error.
        /// </summary>
        private bool OnReceiveLottery(Message message)
        {
            RspTreasureChestLotteryClientCmd data = (RspTreasureChestLotteryClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspTreasureChestLotteryClientCmd));
            if (data.ret != ErrorCode.ERR_SUCCESS)
            {
                TipsMessageMgr.GetInstance().DisplayTipsById((int)data.ret);
                return true;
            }
            TreasureUI wnd = UIManager.GetInstance().FindWndBaseByEnWndID(EnWndID.eWitch_Treasure) as TreasureUI;
            if (wnd != null && m_iLastTimeType >= 0 && m_iLastTimeType < m_listTreasureChestInfo.Count)
            {
                wnd.ShowTreasureGetUI(data.item, m_listTreasureChestInfo[m_iLastTimeType], data.crits, data.wish_score);
            }
            return true;
        }
    }
}
