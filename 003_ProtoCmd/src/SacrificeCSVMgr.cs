using System;
using System.Collections.Generic;
using ProtoCmd;

/// <summary>
/// The album's cards and the formations, built once from the card and formation tables (DictMgr.m_cardDict,
/// m_formationDict): one Card per card series (the cards sharing a chip id, from the lowest quality on) and one
/// CardFormation per formation, locked until the server sends it. SacrificeMgr and the windows find cards and
/// formations here; an edge set travels to and from the server packed in an int, a byte per edge.
/// </summary>
public class SacrificeCSVMgr
{
    private static SacrificeCSVMgr Instance;
    /// <summary>
    /// The cards by chip id, in table order.
    /// </summary>
    private Dictionary<int, Card> cardByChip = new Dictionary<int, Card>();
    private List<Card> cardList = new List<Card>();
    public Dictionary<int, CardFormation> cardFMDict = new Dictionary<int, CardFormation>();

    public static SacrificeCSVMgr GetInstance()
    {
        if (Instance == null)
        {
            Instance = new SacrificeCSVMgr();
            Instance.Load();
        }
        return Instance;
    }

    private void Load()
    {
        cardByChip.Clear();
        cardList.Clear();
        cardFMDict.Clear();
        foreach (CardCSVInfo info in DictMgr.GetInstance().m_cardDict.Values)
        {
            Card card;
            if (!cardByChip.TryGetValue(info.chipId, out card))
            {
                card = new Card(info);
                cardByChip.Add(info.chipId, card);
                cardList.Add(card);
            }
            else if (info.quality < card.data.quality)
            {
                card.data = info;
                card.SetUpgradeNumById(info.id);
            }
        }
        foreach (CardFMCSVInfo info in DictMgr.GetInstance().m_formationDict.Values)
        {
            cardFMDict[info.fmId] = new CardFormation(info, ECardFMState.EN_CARD_FM_LOCK);
        }
    }

    /// <summary>
    /// Back to the tables' state (a new login): no card called or held, every formation locked and empty.
    /// </summary>
    public void Clear()
    {
        Load();
    }

    /// <summary>
    /// The card whose quality reached is this id.
    /// </summary>
    public Card FindCardById(int id)
    {
        foreach (Card card in cardList)
        {
            if (card.data.id == id)
            {
                return card;
            }
        }
        return null;
    }

    /// <summary>
    /// The card of the series this card id belongs to, whatever quality it has reached.
    /// </summary>
    public Card FindCardOnlyCardId(int id)
    {
        CardCSVInfo info;
        if (!DictMgr.GetInstance().m_cardDict.TryGetValue(id, out info))
        {
            return null;
        }
        return FindCardByChipId(info.chipId);
    }

    public Card FindCardByChipId(int chipId)
    {
        Card card;
        cardByChip.TryGetValue(chipId, out card);
        return card;
    }

    public List<Card> FindCardListByType(ECardType type)
    {
        return cardList.FindAll(card => card.Type == type);
    }

    /// <summary>
    /// The called cards of this type that no formation slot holds: the ones a slot can take.
    /// </summary>
    public List<Card> FindUnHoldCardListByType(ECardType type)
    {
        return cardList.FindAll(card => card.Type == type && card.State >= ECardState.EN_CARD_STATE_CALLED
            && card.HoldState == ECardHoldState.EN_CARD_STATE_UNHOLD);
    }

    /// <summary>
    /// The called boss cards whose skill for the player's career in this skill slot is not the one loaded there;
    /// null if there is none.
    /// </summary>
    public List<Card> FindUnEquipBossCardList(int slot)
    {
        int career = PlayerManager.Instance.GetMainPlayerProp().career;
        List<int> equipped = SacrificeMgr.GetInstance().WolfSkillId;
        List<Card> list = cardList.FindAll(card => card.Type == ECardType.EN_CARD_TYPE_BOSS
            && card.State >= ECardState.EN_CARD_STATE_CALLED
            && card.data.FindSkillIdByCarrerAndSlot(career, slot) != 0
            && !(equipped != null && equipped.Count > slot && equipped[slot] == card.data.FindSkillIdByCarrerAndSlot(career, slot)));
        return list.Count > 0 ? list : null;
    }

    public CardFormation FindFMById(int fmId)
    {
        CardFormation fm;
        cardFMDict.TryGetValue(fmId, out fm);
        return fm;
    }

    /// <summary>
    /// The werewolf skill a boss card gives (the skill table's row).
    /// </summary>
    public SkillInfo FindWolfSkillById(int skillId)
    {
        SkillInfo info;
        DictMgr.GetInstance().SkillInfoDic.TryGetValue(skillId, out info);
        return info;
    }

    /// <summary>
    /// The attributes of all open formations together, one entry per attribute.
    /// </summary>
    public List<SpreadAttrInfo> GetAllFormationAttr()
    {
        List<SpreadAttrInfo> list = new List<SpreadAttrInfo>();
        foreach (CardFormation fm in cardFMDict.Values)
        {
            if (fm.State != ECardFMState.EN_CARD_FM_STATE_UNLOCK || fm.Attr == null)
            {
                continue;
            }
            foreach (SpreadAttrInfo attr in fm.Attr)
            {
                SpreadAttrInfo sum = list.Find(a => a.key == attr.key);
                if (sum == null)
                {
                    sum = new SpreadAttrInfo();
                    sum.key = attr.key;
                    list.Add(sum);
                }
                sum.value += attr.value;
            }
        }
        return list;
    }

    /// <summary>
    /// "called/all" over the album's cards (the common cards are not part of the album).
    /// </summary>
    public string GetCalledCardRate()
    {
        int called = 0, all = 0;
        foreach (Card card in cardList)
        {
            if (card.Type == ECardType.EN_CARD_TYPE_COMM)
            {
                continue;
            }
            all++;
            if (card.State >= ECardState.EN_CARD_STATE_CALLED)
            {
                called++;
            }
        }
        return called + "/" + all;
    }

    /// <summary>
    /// The cards of this element in the formation's slots.
    /// </summary>
    public int GetSameElemCardNum(int fmId, int element)
    {
        CardFormation fm = FindFMById(fmId);
        if (fm == null)
        {
            return 0;
        }
        int count = 0;
        foreach (CardSlot slot in fm.slotList)
        {
            if (slot.Card != null && slot.Card.data.element == element)
            {
                count++;
            }
        }
        return count;
    }

    /// <summary>
    /// A card asks for the player: it can be called or upgraded.
    /// </summary>
    public bool IsCardAttentionState()
    {
        foreach (Card card in cardList)
        {
            if (card.State == ECardState.EN_CARD_STATE_INACTIVE || card.State == ECardState.EN_CARD_STATE_UPGRADE)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// The four edges packed by the server: byte 0 (the lowest) the top edge, then right, bottom and left.
    /// </summary>
    public byte[] ConvertIntToByteArray(int value)
    {
        byte[] edges = new byte[4];
        for (int i = 0; i < 4; i++)
        {
            edges[i] = (byte)((value >> (8 * i)) & 0xFF);
        }
        return edges;
    }

    public int ConvertByteToInt(byte[] edges)
    {
        int value = 0;
        for (int i = 0; i < edges.Length && i < 4; i++)
        {
            value |= edges[i] << (8 * i);
        }
        return value;
    }
}
