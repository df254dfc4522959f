using System;

/// <summary>
/// One card of the album (SacrificeCSVMgr holds one per card, its chip id naming it through all its qualities):
/// its table row for the quality it has reached, its fragments (the chips in the bag), whether it has been called,
/// whether a formation slot holds it and the colours of its four edges (top, right, bottom, left; 1 white to 5
/// orange). Changes are told through updateHandler: StateEventArgs, ProgressEventArgs and LightBorderEventArgs.
/// </summary>
public class Card
{
    /// <summary>
    /// The quality from which a card cannot be upgraded any more (FateTips and SacrificeMgr stop below it).
    /// </summary>
    private const int MAX_QUALITY = 4;
    /// <summary>
    /// The table row of the quality the card has reached.
    /// </summary>
    public CardCSVInfo data;
    private ECardState state;
    private ECardHoldState holdState = ECardHoldState.EN_CARD_STATE_UNHOLD;
    private byte[] edgeElem = new byte[4];
    private int upgradeNum;
    private bool bCalled;

    public event EventHandler updateHandler;

    public Card(CardCSVInfo data, ECardState state = ECardState.EN_CARD_STATE_NOT_ACT)
    {
        this.data = data;
        this.state = state;
        bCalled = state >= ECardState.EN_CARD_STATE_CALLED;
        upgradeNum = data.upgradeNum;
    }

    public string Name
    {
        get { return data.name; }
    }

    public ECardType Type
    {
        get { return Enum.IsDefined(typeof(ECardType), data.type) ? (ECardType)data.type : ECardType.EN_CARD_TYPE_INVALID; }
    }

    /// <summary>
    /// The card's fighting power (the table's value for its quality).
    /// </summary>
    public int Power
    {
        get { return data.fight; }
    }

    public Icon Icon
    {
        get
        {
            Icon icon;
            DictMgr.GetInstance().m_IconDic.TryGetValue(data.icon, out icon);
            return icon;
        }
    }

    /// <summary>
    /// The fragments (chips) of this card in the bag. Setting it (any value) tells the card that the bag changed:
    /// it counts again, takes its new state and tells its progress.
    /// </summary>
    public int Num
    {
        get { return BagDataMgr.GetInstance().GetBagInfoTotalCountByBaseId(data.chipId); }
        set
        {
            UpdateState();
            if (updateHandler != null)
            {
                updateHandler(this, new ProgressEventArgs(upgradeNum > 0 ? Num / (float)upgradeNum : 0f));
            }
        }
    }

    /// <summary>
    /// The fragments calling the card, or upgrading it from its quality, takes.
    /// </summary>
    public int UpgradeNum
    {
        get { return upgradeNum; }
    }

    public ECardState State
    {
        get { return state; }
        set
        {
            if (state != value)
            {
                state = value;
                if (updateHandler != null)
                {
                    updateHandler(this, new StateEventArgs(value));
                }
            }
        }
    }

    public ECardHoldState HoldState
    {
        get { return holdState; }
        set { holdState = value; }
    }

    public byte[] EdgeElem
    {
        get { return edgeElem; }
        set
        {
            edgeElem = value;
            if (updateHandler != null)
            {
                updateHandler(this, new LightBorderEventArgs(value));
            }
        }
    }

    /// <summary>
    /// The card has been called (the server said so): from now on it can be fielded and upgraded.
    /// </summary>
    public void Call()
    {
        bCalled = true;
        UpdateState();
    }

    /// <summary>
    /// The fragments the card of this id (the quality it has reached) takes to call or upgrade it.
    /// </summary>
    public void SetUpgradeNumById(int id)
    {
        CardCSVInfo info;
        if (DictMgr.GetInstance().m_cardDict.TryGetValue(id, out info))
        {
            upgradeNum = info.upgradeNum;
        }
        UpdateState();
    }

    /// <summary>
    /// The common cards' fragments that can stand in for this card's: those of the common cards of its quality.
    /// </summary>
    public int GetCommNum()
    {
        int total = 0;
        foreach (Card card in SacrificeCSVMgr.GetInstance().FindCardListByType(ECardType.EN_CARD_TYPE_COMM))
        {
            if (card != this && card.data.quality == data.quality)
            {
                total += card.Num;
            }
        }
        return total;
    }

    /// <summary>
    /// All four edges are orange (5).
    /// </summary>
    public bool IsAllBorderOriange()
    {
        if (edgeElem == null || edgeElem.Length < 4)
        {
            return false;
        }
        for (int i = 0; i < 4; i++)
        {
            if (edgeElem[i] != 5)
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// The state from whether the card is called, its quality and its fragments (its own and the common cards').
    /// </summary>
    private void UpdateState()
    {
        if (Type == ECardType.EN_CARD_TYPE_COMM)
        {
            return;
        }
        int have = Num + GetCommNum();
        if (bCalled)
        {
            if (data.quality >= MAX_QUALITY)
            {
                State = ECardState.EN_CARD_STATE_MAX;
            }
            else
            {
                State = have >= upgradeNum ? ECardState.EN_CARD_STATE_UPGRADE : ECardState.EN_CARD_STATE_ACTIVE;
            }
        }
        else if (have >= upgradeNum)
        {
            State = ECardState.EN_CARD_STATE_INACTIVE;
        }
        else
        {
            State = Num > 0 ? ECardState.EN_CARD_STATE_LACK : ECardState.EN_CARD_STATE_NOT_ACT;
        }
    }

    public override string ToString()
    {
        return "card id = " + data.id + " name = " + data.name + " type = " + Type + " quality = " + data.quality
            + " state = " + state + " hold = " + holdState + " edges = " + string.Join(",", edgeElem);
    }

    public class StateEventArgs : EventArgs
    {
        public readonly ECardState state;
        public StateEventArgs(ECardState state)
        {
            this.state = state;
        }
    }

    /// <summary>
    /// The fragments went up or down: progress is fragments over the fragments the next step takes.
    /// </summary>
    public class ProgressEventArgs : EventArgs
    {
        public readonly float progress;
        public ProgressEventArgs(float progress)
        {
            this.progress = progress;
        }
    }

    /// <summary>
    /// The edges' colours changed (washed, or given by the server).
    /// </summary>
    public class LightBorderEventArgs : EventArgs
    {
        public readonly byte[] edges;
        public LightBorderEventArgs(byte[] edges)
        {
            this.edges = edges;
        }
    }
}
