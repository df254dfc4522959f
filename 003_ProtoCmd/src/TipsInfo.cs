/*
 * A tip card with an icon, text and two buttons. InitTipInfo fills it from a tip id; the function
 * button runs the action for that id, while the exit button just closes the card. Both buttons
 * then remove the front of TipsMessageMgr.list_OperationItemTips, call GetTipActiveState and
 * destroy the card. Live cards are kept in a static list, so other code can ask whether a given
 * icon is already shown. Cards hide while a beginner guide runs and reappear when it finishes.
 */
using UnityEngine;
using System.Collections.Generic;//调用Tips以及功能模块
using DataTable;

public class TipsInfo : MonoBehaviour
{
    public UISprite spriteIcon;
    public UISprite spriteBorder;
    public UILabel labelTipText;
    public UILabel labelButtonText;
    public GameObject buttonFunction;
    public GameObject buttonExit;
    public UISprite spriteButtonBg;
    public GameObject spriteBg;

    GameObject goSelf;

    public int iMId;
    public int iPlayerId;

    BagItemInfo m_bagItemInfo;
    ProtoCmd.AddFriendApplyClientCmd addFriendRev;

    /// <summary>
    /// Registry of live cards: each card is added in Awake and removed in OnDestroy, so destroyed
    /// cards leave the list.
    /// </summary>
    private static List<TipsInfo> m_lstInstance = new List<TipsInfo>();

    /// <summary>
    /// Linear search that returns true when any live card's icon uses the given sprite name.
    /// </summary>
    public static bool IsHasInstanceContainsSpriteName(string spriteName)
    {
        foreach( TipsInfo tipsInfo in m_lstInstance )
        {
            if( null != tipsInfo && null != tipsInfo.spriteIcon && tipsInfo.spriteIcon.spriteName == spriteName )
            {
                return true;
            }
        }

        return false;
    }

    void Awake()
    {
        goSelf = gameObject;

        // The Contains guard keeps each instance in the list only once.
        if( !m_lstInstance.Contains( this ) == true )
            m_lstInstance.Add( this );
    }

    // Use this for initialization
    void Start()
    {
        UIEventListener.Get(buttonFunction).onClick += onClickOpenFunctionTips;
        UIEventListener.Get(buttonExit).onClick += onClickOpenExitTips;

        // Both guide handlers are detached again in OnDestroy.
        EventsMgr.GetInstance().AttachEvent("BEGINNER_GUIDE_TRIGGER", unActiveTip);
        EventsMgr.GetInstance().AttachEvent("BEGINNER_GUIDE_FINISH", activeTip);
    }

    private void OnDestroy()
    {
        EventsMgr.GetInstance().DetachEvent("BEGINNER_GUIDE_TRIGGER", unActiveTip);
        EventsMgr.GetInstance().DetachEvent("BEGINNER_GUIDE_FINISH", activeTip);

        if( m_lstInstance.Contains( this ) == true )
            m_lstInstance.Remove( this );
    }

    void unActiveTip(object data)
    {
        goSelf.SetActive(false);
    }

    void activeTip(object data)
    {
        goSelf.SetActive(true);
    }

    /// <summary>
    /// Returns 0 when the card carries no item.
    /// </summary>
    public int GetBagId()
    {
        if( null == m_bagItemInfo )
        {
            return 0;
        }

        return m_bagItemInfo.m_id;
    }

    public BagItemInfo BagInfo
    {
        get
        {
            return m_bagItemInfo;
        }
    }

    /// <summary>
    /// Swaps the item and redraws only the icon and quality border; the text, the button and the
    /// tip id stay as they were.
    /// </summary>
    public void UpdateEquipTipsInfo( BagItemInfo info )
    {
        m_bagItemInfo = info;

        spriteBorder.gameObject.SetActive(true);

        spriteIcon.transform.localPosition = new Vector3(328, 1, -1);
        spriteIcon.atlas = IconMgr.GetInstance().LoadAtlasByIconId( info.m_baseId );
        spriteIcon.spriteName = IconMgr.GetInstance().GetSpriteName( info.m_baseId );
        spriteIcon.MakePixelPerfect();

        spriteBorder.spriteName = CommonTool.GetEquipmentQualitySprite( info.itemData.m_qulity );
        spriteBorder.MakePixelPerfect();
    }

    /// <summary>
    /// iTipId selects both the layout here and the click action in onClickOpenFunctionTips. Ids 2
    /// and 4 read info without a null check, so they need an item. Id 6 casts objParam to
    /// AddFriendApplyClientCmd, and ids 7 and 8 load the icon from a named atlas.
    /// </summary>
    public void InitTipInfo(string strIconName, string strTipText, string strButtonText, int iTipId, BagItemInfo info = null, object objParam = null)
    {
        spriteIcon.spriteName = strIconName;
        labelTipText.text = strTipText;
        labelButtonText.text = strButtonText;
        iMId = iTipId;
        m_bagItemInfo = info;

        spriteIcon.transform.localPosition = new Vector3(328, 1, -1);
        spriteIcon.MakePixelPerfect();

        // Item tips show the item's own icon and a border for its quality, replacing the icon name
        // passed in.
        if (iMId == 2 || iMId == 4)
        {
            spriteBorder.gameObject.SetActive(true);

            spriteIcon.transform.localPosition = new Vector3(328, 1, -1);
            spriteIcon.atlas = IconMgr.GetInstance().LoadAtlasByIconId(info.m_baseId);
            spriteIcon.spriteName = IconMgr.GetInstance().GetSpriteName(info.m_baseId);
            spriteIcon.MakePixelPerfect();
            spriteBorder.spriteName = CommonTool.GetEquipmentQualitySprite(info.itemData.m_qulity);
            spriteBorder.MakePixelPerfect();
        }
        else
        {
            spriteBorder.gameObject.SetActive(false);

            if (iMId == 6)
            {
                addFriendRev = (ProtoCmd.AddFriendApplyClientCmd)objParam;
                // Stores the applicant's id; the click handler reads addFriendRev again to send
                // the reply.
                iPlayerId = (int)addFriendRev.apply_friend.playerid;
            }
            if (iMId == 7)
            {
                spriteIcon.transform.localPosition = new Vector3(328, 1, -1);
                spriteIcon.atlas = IconMgr.GetInstance().LoadAtlasByName("IconItem");
                spriteIcon.spriteName = strIconName;
                spriteIcon.MakePixelPerfect();
            }

            if (iMId == 8)
            {
                spriteIcon.transform.localPosition = new Vector3(328, 1, -1);
                spriteIcon.atlas = IconMgr.GetInstance().LoadAtlasByName("WorldMapUI");
                spriteIcon.spriteName = strIconName;
                spriteIcon.MakePixelPerfect();
            }
        }
    }

    public void InitTipActiveState(bool bActive)
    {
        goSelf.SetActive(bActive);
    }

    void changeSomeValue()
    {
        // Shakes the function button in ping-pong loops after a 0.45 s delay; resetOverState then
        // puts the button back at its fixed local position.
        iTween.ShakePosition(buttonFunction.gameObject, iTween.Hash("time", 0.75f, "delay", 0.45f, "looptype", iTween.LoopType.pingPong, "amount", new Vector3(0.8f, 0.8f, 0), "islocal", false, "oncompletetarget", goSelf, "oncomplete", "resetOverState"));
    }

    void resetOverState()
    {
        buttonFunction.gameObject.transform.localPosition = new Vector3(426.1f, -22.2f, 0);
    }

    void onClickOpenFunctionTips(GameObject go)
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_BUTTON");
        // Dispatches on the tip id set by InitTipInfo. Ids 1, 11, 12 and 13 all open the skill
        // window, matching the skill tips raised on level-up.
        switch (iMId)
        {
            case 1:
            case 11:
            case 12:
            case 13:
                UIManager.GetInstance().ShowWndUI(EnWndID.eSkill_Main);
                break;
            case 2:
                // Needs the item stored by InitTipInfo or UpdateEquipTipsInfo.
                GearUIMgr.GetInstance().Equip(m_bagItemInfo.m_id);
                break;
            case 3:
                UIManager.GetInstance().ShowWndUI(EnWndID.eGear);
                break;
            case 4:
                UIManager.GetInstance().ShowWndUI(EnWndID.eModUp);
                break;
            // Id 5 has no action but still closes the tip below.
            case 5:
                break;
            case 6:
                {
                    //申请人的id
                    FriendUIData.GetSingleton().ReplyAddFriendClient(addFriendRev.apply_friend.playerid, true);
                    break;
                }
            case 7:
                FieldSceneNetwork.GetInstance().RequestEnterSingleFS(57010, ProtoCmd.FbDifficulty.FbDifficulty_Normal, 0, false);
                GameApp.GetInstance().NextLevelID = 57010;
                break;

            case 8:
                {
                    // Outside the main city the card is destroyed at once and the method returns.
                    // This skips the queue pop and the GetTipActiveState call below.
                    if (GlobalRuntimeDataMgr.GetInstance().GetGameState() != GlobalRuntimeDataMgr.GameState.MainCity)
                    {
                        gameObject.SetActive(false);
                        DestroyImmediate(gameObject);
                        return;
                    }
                    UIManager.GetInstance().ShowWndUI((EnWndID.eWorldInfo));
                    UIManager.GetInstance().SendMsgToWndUI(EnWndID.eWorldInfo, EnWndMsgID.EnWndMsgID_WorldInfoUI_EnterFromWorldInfoTip);

                    break;
                }
            case 9:
                LegionMgr.Instance.SendMessageApplyLegion(LegionMgr.Instance.InvolveLegionName );
                break;
            case 14:
                //隐藏活动开放提示
                UIManager.GetInstance().ShowWndUI( EnWndID.eHiddenActivityList, true);
                break;
            case 15:
                UIManager.GetInstance().ShowWndUI(EnWndID.eHonourName);
                break;

            case 21://贪欲之海(活动)
                FightProp fpro = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId);
                int battleOpenLvl = GlobalValueMgr.GetInt("BATTLE_OPEN_LEVEL", 0);
                // When the player is below the level read from BATTLE_OPEN_LEVEL (0 if unset),
                // this shows message 268 and returns. The card stays open and the queue is
                // untouched.
                if (fpro.level < battleOpenLvl)
                {
                    TipsMessageMgr.GetInstance().DisplayTipsById( 268 );
                    return;
                }
                UIManager.GetInstance().ShowWndUI(EnWndID.eHiddenActivityList, true);
                // Opens the hidden activity list, hides it again, then opens the gift activity
                // window with the current UI cached.
                UIManager.GetInstance().HideWndUI(EnWndID.eHiddenActivityList,false);//暗黑上面的图标隐藏
                UIManager.GetInstance().ShowWndUIAndCacheCurUI(EnWndID.eGift_Activity);
                break;

            case 22://全民boss 赠送的3次挑战次数提示信息  (提示)
                UIManager.GetInstance().ShowWndUI(EnWndID.eMagic_WorldBoss, true);
                break;

            case 23://鲜花日志
                FightProp uFightProp = PlayerManager.Instance.GetMainPlayerProp();
                FlowerCharmDialog.Show(FlowerCharmDialog.TYPE.FLOWER_LOG, uFightProp.name, (int)uFightProp.uid);
                break;

            default:
                Debug.LogError("暂无此操作提示ID！   dev   ");
                break;
        }

        // Removes the front entry whichever card it belongs to; the removal is skipped when the
        // list is empty.
        if (TipsMessageMgr.GetInstance().list_OperationItemTips.Count > 0)
            TipsMessageMgr.GetInstance().list_OperationItemTips.RemoveAt(0);

        TipsMessageMgr.GetInstance().GetTipActiveState();
        Destroy(gameObject);
    }

    /// <summary>
    /// Skips the action but keeps the same queue pop and destroy as the function button.
    /// </summary>
    void onClickOpenExitTips(GameObject go)
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_BUTTON");
        if (TipsMessageMgr.GetInstance().list_OperationItemTips.Count > 0)
            TipsMessageMgr.GetInstance().list_OperationItemTips.RemoveAt(0);

        TipsMessageMgr.GetInstance().GetTipActiveState();
        Destroy(gameObject);
    }
}
