using System;
using System.Collections.Generic;
using UnityEngine;
using ProtoCmd;

/// <summary>
/// A card formation: its table row, its slots laid out on a grid (a slot's Pos is its row and column) in the order
/// the server numbers them, its state and the attributes the server computed for it (Attr). Two cards side by side
/// make a pair when the edges they turn to each other have the same colour. Changes of state and attributes are
/// told through updateHandler (FMAttrUpdateArgs for the attributes).
/// </summary>
public class CardFormation
{
    public CardFMCSVInfo fmCsvInfo;
    public List<CardSlot> slotList = new List<CardSlot>();
    /// <summary>
    /// The rows and columns the slots span, and the first of each.
    /// </summary>
    public int ROW;
    public int COL;
    public int MIN_ROW;
    public int MIN_COL;
    private ECardFMState state;
    private List<SpreadAttrInfo> attr = new List<SpreadAttrInfo>();

    public event EventHandler updateHandler;

    public CardFormation(CardFMCSVInfo info, ECardFMState state)
    {
        fmCsvInfo = info;
        this.state = state;
        int maxRow = int.MinValue, maxCol = int.MinValue;
        MIN_ROW = int.MaxValue;
        MIN_COL = int.MaxValue;
        foreach (int[] s in info.slots)
        {
            CardSlot slot = new CardSlot(new Vector3(s[0], s[1], 0), (ECardType)s[2]);
            slot.id = slotList.Count;
            slotList.Add(slot);
            MIN_ROW = Math.Min(MIN_ROW, s[0]);
            MIN_COL = Math.Min(MIN_COL, s[1]);
            maxRow = Math.Max(maxRow, s[0]);
            maxCol = Math.Max(maxCol, s[1]);
        }
        if (slotList.Count == 0)
        {
            MIN_ROW = MIN_COL = 0;
        }
        else
        {
            ROW = maxRow - MIN_ROW + 1;
            COL = maxCol - MIN_COL + 1;
        }
    }

    public ECardFMState State
    {
        get { return state; }
        set
        {
            if (state != value)
            {
                state = value;
                if (updateHandler != null)
                {
                    updateHandler(this, EventArgs.Empty);
                }
            }
        }
    }

    /// <summary>
    /// The formation's attributes as the server computed them.
    /// </summary>
    public List<SpreadAttrInfo> Attr
    {
        get { return attr; }
        set
        {
            attr = value;
            if (updateHandler != null)
            {
                updateHandler(this, new FMAttrUpdateArgs(value));
            }
        }
    }

    /// <summary>
    /// Puts the card into the slot of that number (the server's numbering); an unknown number is ignored.
    /// </summary>
    public void EquipCard(int slot, Card card)
    {
        if (slot < 0 || slot >= slotList.Count || card == null)
        {
            TestSacrifice.error("<牌阵> 卡槽不存在 = " + slot);
            return;
        }
        slotList[slot].EquipCard(card);
    }

    /// <summary>
    /// The slots beside this one, by its edges: top, right, bottom, left (null where there is none).
    /// </summary>
    public CardSlot[] FindNearSlotWithSort(CardSlot slot)
    {
        CardSlot[] near = new CardSlot[4];
        if (slot == null)
        {
            return near;
        }
        near[0] = FindSlotByPos(slot.Pos.x - 1, slot.Pos.y);
        near[1] = FindSlotByPos(slot.Pos.x, slot.Pos.y + 1);
        near[2] = FindSlotByPos(slot.Pos.x + 1, slot.Pos.y);
        near[3] = FindSlotByPos(slot.Pos.x, slot.Pos.y - 1);
        return near;
    }

    /// <summary>
    /// The pairs of matching edges: one entry per two cards side by side whose facing edges have the same
    /// colour, x and y the two slots' numbers and z the colour.
    /// </summary>
    public List<Vector3> GetLightBorderList()
    {
        List<Vector3> list = new List<Vector3>();
        foreach (CardSlot slot in slotList)
        {
            if (slot.Card == null)
            {
                continue;
            }
            CardSlot[] near = FindNearSlotWithSort(slot);
            // Right and bottom only, so that each pair counts once.
            for (int edge = 1; edge <= 2; edge++)
            {
                CardSlot other = near[edge];
                if (other == null || other.Card == null)
                {
                    continue;
                }
                byte mine = slot.Card.EdgeElem[edge];
                byte theirs = other.Card.EdgeElem[(edge + 2) % 4];
                if (mine != 0 && mine == theirs)
                {
                    list.Add(new Vector3(slot.id, other.id, mine));
                }
            }
        }
        return list;
    }

    /// <summary>
    /// The cards in the formation whose four edges are all orange.
    /// </summary>
    public int GetOrangeBorderCnt()
    {
        int count = 0;
        foreach (CardSlot slot in slotList)
        {
            if (slot.Card != null && slot.Card.IsAllBorderOriange())
            {
                count++;
            }
        }
        return count;
    }

    /// <summary>
    /// The formation's fighting power: its cards' power together.
    /// </summary>
    public int GetPower()
    {
        int power = 0;
        foreach (CardSlot slot in slotList)
        {
            if (slot.Card != null)
            {
                power += slot.Card.Power;
            }
        }
        return power;
    }

    private CardSlot FindSlotByPos(float row, float col)
    {
        foreach (CardSlot slot in slotList)
        {
            if (slot.Pos.x == row && slot.Pos.y == col)
            {
                return slot;
            }
        }
        return null;
    }

    public class FMAttrUpdateArgs : EventArgs
    {
        public readonly List<SpreadAttrInfo> attr;
        public FMAttrUpdateArgs(List<SpreadAttrInfo> attr)
        {
            this.attr = attr;
        }
    }
}
