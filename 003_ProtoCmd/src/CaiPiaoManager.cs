using System;
using System.Collections.Generic;
using ProtoCmd;

/// <summary>
/// The scratch cards' state: the player's tickets, the jackpot, the ranking, the last scratch and the reward the
/// server offers. CaiPiaoNetwork fills it; the window listens to updateHandler.
/// </summary>
public class CaiPiaoManager
{
    /// <summary>Sent with updateHandler when the ranking changed.</summary>
    public class CaiPiaoRankingEventHandler : EventArgs
    {
    }

    /// <summary>Sent with updateHandler when a scratch result arrived.</summary>
    public class CaiPiaoScratchEventHandler : EventArgs
    {
    }

    /// <summary>Sent with updateHandler when the list of scratched numbers arrived.</summary>
    public class CaiPiaoScratchListEventHandler : EventArgs
    {
    }

    /// <summary>The reward the server offers; bEnable while it can be claimed.</summary>
    public class CaiPiaoReward
    {
        public bool bEnable;
        public uint firstCount;
        public uint firstMoney;
        public uint luckyCount;
        public uint luckyMoney;
        public uint otherCount;
        public uint otherMoney;
    }

    /// <summary>Digits of a ticket number, one per rolling label.</summary>
    public const int DIGIT_COUNT = 6;

    private static CaiPiaoManager instance;

    public event EventHandler updateHandler;

    public uint MyTicketCount;
    public uint MyMaxTicketNum;
    public uint JackPot;
    public List<uint> Ranking = new List<uint>();
    public CaiPiaoReward Reward;
    public int[] scratchResult;
    public List<int> scratchResultList = new List<int>();

    public static CaiPiaoManager GetInstance()
    {
        if (instance == null)
        {
            instance = new CaiPiaoManager();
        }
        return instance;
    }

    /// <summary>
    /// All digits back to 0.
    /// </summary>
    public void ResetScratchResult()
    {
        scratchResult = new int[DIGIT_COUNT];
    }

    /// <summary>
    /// The digits of the number scratched last, most significant first.
    /// </summary>
    public void SetScratchResult(int number)
    {
        ResetScratchResult();
        for (int i = DIGIT_COUNT - 1; i >= 0; i--)
        {
            scratchResult[i] = number % 10;
            number /= 10;
        }
    }

    public void Notify(EventArgs args)
    {
        if (updateHandler != null)
        {
            updateHandler(this, args);
        }
    }

    /// <summary>
    /// Forgets the player's data (account or role switch).
    /// </summary>
    public void Clear()
    {
        MyTicketCount = 0;
        MyMaxTicketNum = 0;
        JackPot = 0;
        Ranking.Clear();
        Reward = null;
        scratchResult = null;
        scratchResultList.Clear();
    }
}
