/*
 * Models one slot of a card formation: its position, the card type it belongs to, the equipped
 * card and a lock, empty or filled state. EquipCard and UnEquipCard move a slot between empty and
 * filled. They keep the card's hold state in step with whether a slot owns it. Changing State
 * through its setter raises updateHandler with a StateEventArgs, while Clear resets the fields
 * directly and raises nothing.
 */
using UnityEngine;
using System;

/// <summary>
/// 卡槽
/// </summary>
public class CardSlot
{
    private ECardType type;         //属于什么类型的卡槽
    private ECardSlotState state;   //卡槽状态, 
    private Vector3 pos;            //所在位置
    private Card card;              //卡槽装配的卡
    private String name;
    /// <summary>
    /// Public slot id, assigned from outside this class.
    /// </summary>
    public int id;
    public event EventHandler updateHandler;

    //构造函数
    public CardSlot(Vector3 pos, ECardType type)
    {
        this.pos = pos;
        this.type = type;
        // A new slot starts empty, so it accepts a card at once unless something later sets it to
        // the unlock state.
        this.state = ECardSlotState.EN_CARD_STATE_EMPTY;
    }

    public Vector3 Pos
    {
        get { return pos; }
    }

    public Card Card
    {
        get { return card; }
    }

    /// <summary>
    /// Turns the slot's card type into a localized label through a fixed key per type; any type not
    /// listed falls back to one shared key.
    /// </summary>
    public string Name
    {
        get { 
         
            if(type == ECardType.EN_CARD_TYPE_BOSS )
            {
                return LanguageMgr.Instance.GetText("SACRIFICE_ARRAY_BOSS");
            }
            else if(type == ECardType.EN_CARD_TYPE_ELEM)
            {
                return LanguageMgr.Instance.GetText("SACRIFICE_ARRAY_VAMPIRE");
            }
            else if ( type == ECardType.EN_CARD_TYPE_BEAST)
            {
                return LanguageMgr.Instance.GetText("SACRIFICE_ARRAY_BEAST");
            }
            else if       (type == ECardType.EN_CARD_TYPE_HUMAN)
            {
                return LanguageMgr.Instance.GetText("SACRIFICE_ARRAY_HUMEN");
            }
            else if (type == ECardType.EN_CARD_TYPE_NPC)
            {
                return LanguageMgr.Instance.GetText("SACRIFICE_ARRAY_WEREWOLF");
            }
            else
            {
                return LanguageMgr.Instance.GetText("AUTO_34");
            }

        }
    }
    public ECardType Type 
    {
        get { return type; }
        // Unlike State, changing the type raises no event.
        set { if (type != value) { type = value; } }
    }

  
    public ECardSlotState State 
    { 
        get { return state;}
        // The event fires only on a real change, so setting FILL on a slot that is already filled
        // (as when a card is replaced) notifies no one.
        set {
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

    /// <summary>
    /// 添加卡片
    /// </summary>
    /// <param name="card"></param>
    public void EquipCard(Card card)
    {
        // Relies on the enum order: any card state numerically below CALLED is rejected and the
        // slot is left untouched.
        if (card.State < ECardState.EN_CARD_STATE_CALLED)
        {
            TestSacrifice.error("<卡槽>卡片没有激活无法上阵 = " + card.ToString());
            return;
        }

        if (state == ECardSlotState.EN_CARD_STATE_UNLOCK)
        {
            TestSacrifice.error("<卡槽> 卡槽没解锁无法添加卡片");
            return;
        }

        // Empty slot: take the card, mark it held, then switch to FILL, which raises the state
        // event.
        if (state == ECardSlotState.EN_CARD_STATE_EMPTY)
        {
            this.card = card;
            this.card.HoldState = ECardHoldState.EN_CARD_STATE_HOLD;
            State = ECardSlotState.EN_CARD_STATE_FILL;
            //如果是boss牌，检查有没有合适的技能
            if (this.card.Type == ECardType.EN_CARD_TYPE_BOSS)
            {
                // The auto-equip flag is cleared before the attempt, so only the first boss card
                // equipped after the flag is set triggers an automatic wolf-skill request.
                if (SacrificeMgr.GetInstance().bAutoEquipSkill)
                {
                    SacrificeMgr.GetInstance().bAutoEquipSkill = false;
                    SacrificeMgr.GetInstance().TryAutoEquipWolfSkill();
                }
            }
            TestSacrifice.info("<卡槽> 新增卡牌成功");
        }
        else if (state == ECardSlotState.EN_CARD_STATE_FILL)
        {
            // Filled slot: the old card is released before the reference is overwritten; otherwise
            // it would stay marked held with no slot owning it.
            this.card.HoldState = ECardHoldState.EN_CARD_STATE_UNHOLD;
            this.card = card;
            State = ECardSlotState.EN_CARD_STATE_FILL;
            TestSacrifice.info("<卡槽> 替换卡牌成功");
        }
        // Runs after either branch so the card now in the slot is always left in the held state.
        this.card.HoldState = ECardHoldState.EN_CARD_STATE_HOLD;
        TestSacrifice.info("<卡槽> 成功添加卡片 位置{ " + pos.x + ", " + pos.y + "}" + card.ToString());
    }

    /// <summary>
    /// 移除卡片
    /// </summary>
    public void UnEquipCard()
    {
        if (state == ECardSlotState.EN_CARD_STATE_UNLOCK)
        {
            TestSacrifice.error("<卡槽> 卡槽没解锁无法卸下卡片");
            return;
        }

        if (state == ECardSlotState.EN_CARD_STATE_EMPTY)
        {
            TestSacrifice.error("<卡槽> 卡槽是空的无法卸下卡片");
            return;
        }

        if (state == ECardSlotState.EN_CARD_STATE_FILL)
        {
            // Release the card before dropping the reference, then go EMPTY through the setter so
            // listeners hear about it.
            this.card.HoldState = ECardHoldState.EN_CARD_STATE_UNHOLD;
            this.card = null;
            State = ECardSlotState.EN_CARD_STATE_EMPTY;
            TestSacrifice.info("<卡槽> 卸载成功");
        }
    }

    /// <summary>
    /// 清空卡片
    /// </summary>
    public void Clear()
    {
        // Writes the field directly, bypassing the State setter, so no update event is raised and
        // any equipped card keeps its hold state.
        this.state = ECardSlotState.EN_CARD_STATE_EMPTY;
        this.card = null;
    }

    public override string ToString()
    {
        String str = LanguageMgr.Instance.GetText("KACAO_INFO") + " : pos ={ " + this.pos.x + " , " + this.pos.y +   "} name = " +  this.Name + "state = " + this.state;
        return str;
    }

    /// <summary>
    /// Event payload carrying the state the slot just moved to.
    /// </summary>
    public class StateEventArgs:EventArgs
    {
        public readonly ECardSlotState state;
        public StateEventArgs(ECardSlotState state)
        {
            this.state = state;
        }
    }

}
