/*
 * Drives one ranking window that can act as the sacrifice-event ranking, the 1v1 battle ranking or
 * the legion war ranking, choosing the case from the window ID it is initialized with. Init
 * prepares the frame, attaches the legion callback, asks m_topModel for the ranking and shows it,
 * and OnUpdate sends the same request again for m_CurWnd. Card and PVP replies come in through
 * OnMsg, while legion replies come through the m_legionTop event. The handlers clear the target
 * frame in m_itemDic, then turn each record into a list of cell strings for SetTopFrame. The
 * column order in each header array must match the order in which the matching Setup method adds
 * cells.
 */
using ProtoBuf;
using ProtoCmd;
using UnityEngine;

public class NeoTopUILongController : NeoTopUIBaseController
{
    /// <summary>
    /// 献祭活动排行
    /// 1.排名
    /// 2.玩家名称
    /// 3.战斗力提升
    /// 4.金向量
    /// 5.金向量数量
    /// 6.查看按钮
    /// </summary>
    private readonly static string[] m_cardTopBar = {
        "SACRIFICE_RANK_NUM", "SACRIFICE_RANK_PLAYER", "SACRIFICE_RANK_FIGHT",
        "SACRIFICE_RANK_ORANGE", "SACRIFICE_RANK_ORANGENUM", "Button:SACRIFICE_RANK_LOOK"};

    /// <summary>
    /// 个人排行
    /// 1.排名
    /// 2.玩家名称
    /// 3.职业
    /// 4.等级
    /// 5.战斗力
    /// 6.阵营
    /// </summary>
    private readonly static string[] m_pvpTopBar = {
        "JJC_ATHLETICS_RANK", "JJC_ATHLETICS_PLAYER", "JJC_ATHLETICS_JOB",
        "JJC_ATHLETICS_LV", "JJC_ATHLETICS_FIGHT", "JJC_ATHLETICS_ARMY"};

    /// <summary>
    /// 军团战排行
    /// 1.排名
    /// 2.军团名称
    /// 3.等级
    /// 4.积分
    /// </summary>
    private readonly static string[] m_legionWar = {
        "TEXT_LEGION_RANK", "TEXT_LEGION_NAME1", "TEXT_LEGION_LEVEL", "TEXT_LEGION_INTEGRAL2"};

    /// <summary>
    /// 支持的界面
    /// </summary>
    private readonly static EnWndID[] m_wndArray =
        {
            EnWndID.eSacrifice_Top,          // 献祭活动
            EnWndID.e1v1BattleRank,           // PVP排行
            EnWndID.eLegionLevelRank     // 军团战排行
        };

    private void Start()
    {

    }

    /// <summary>
    /// 界面初始化数据
    /// 请求数据
    /// </summary>
    public override void OnInitUIData()
    {
        // Passing myID makes the ranking that gets built match the window this instance backs.
        base.OnInitUIData();
        Init(myID);
    }

    /// <summary>
    /// 关闭界面
    /// 因为多个界面使用这个脚本,所以要取消对应界面的请求回调
    /// </summary>
    public override void OnCloseUI()
    {
        base.OnCloseUI();
        // Removing a handler that was never added does nothing for C# delegates, so each case runs
        // harmlessly even when the matching += never ran.
        switch (myID)
        {
            case EnWndID.eSacrifice_Top:
                m_topModel.m_cardTop -= OnCardTop;
                break;
            case EnWndID.e1v1BattleRank:
                m_topModel.m_pvpTop -= OnPVPTop;
                break;
            case EnWndID.eLegionLevelRank:
                m_topModel.m_legionTop -= OnLegionTop;
                break;
        }
    }

    /// <summary>
    /// Detaches the legion handler when the object is destroyed, since the legion ranking is the
    /// only one SetupServerDelegate subscribes.
    /// </summary>
    private void OnDestroy()
    {
        switch (myID)
        {
            case EnWndID.eLegionLevelRank:
                m_topModel.m_legionTop -= OnLegionTop;
                break;
        }
    }

    /// <summary>
    /// 排行初始化
    /// 设置框数据
    /// 注册排名请求回调
    /// 请求排行数据
    /// 展示排行
    /// </summary>
    public override void Init(EnWndID wnd = EnWndID.eGameUI_None)
    {
        // The legion handler is attached before RequestTop, so a reply raised through m_legionTop
        // finds it, and ShowTop runs last, after the request is sent.
        base.Init(wnd);
        SetupFrame(wnd);
        SetupServerDelegate(wnd);
        RequestTop(wnd);
        ShowTop(wnd);
    }

    /// <summary>
    /// 注册排名请求的回调
    /// </summary>
    /// <param name="wndId"></param>
    private void SetupServerDelegate(EnWndID wndId)
    {
        // Only the legion ranking listens through an event, because card and PVP replies reach
        // this class through OnMsg.
        switch (wndId)
        {
            case EnWndID.eLegionLevelRank:
                m_topModel.m_legionTop += OnLegionTop;
                break;
        }
    }

    /// <summary>
    /// 请求数据
    /// 各种数据
    /// </summary>
    /// <param name="wndId"></param>
    private void RequestTop(EnWndID wndId)
    {
        // Each window ID maps to one request on m_topModel, and any other ID sends nothing;
        // OnUpdate calls this again to refresh.
        switch (wndId)
        {
            case EnWndID.eSacrifice_Top:
                m_topModel.RequestTopSacrifice();
                break;
            case EnWndID.e1v1BattleRank:
                m_topModel.RequestPVPTop();
                break;
            case EnWndID.eLegionLevelRank:
                m_topModel.RequestLegionWarTop();
                break;
        }
    }

    /// <summary>
    /// 制作标题栏
    /// </summary>
    /// <param name="eWndID"></param>
    /// <returns></returns>
    protected override GameObject SetupItemBar(EnWndID eWndID)
    {
        // The sacrifice header has six names, and its last one uses the Button: prefix that
        // TopBar.IsButton checks. The PVP header has six names and the legion header has four,
        // each in the order its Setup method adds cells.
        string[] array = null;
        switch (eWndID)
        {
            case EnWndID.eSacrifice_Top:
                array = m_cardTopBar;
                break;
            case EnWndID.e1v1BattleRank:
                array = m_pvpTopBar;
                break;
            case EnWndID.eLegionLevelRank:
                array = m_legionWar;
                break;
        }
        return SetupItemBar(array, true);
    }

    #region 排行回调

    /// <summary>
    /// 活动排行
    /// </summary>
    /// <param name="msg"></param>
    private void OnCardTop(IExtensible msg)
    {
        // The last entry of data is the viewer's own record, and every entry before it becomes a
        // grid row.
        CardTopRespone respone = (CardTopRespone)msg;

        // The frame is cleared before it is refilled, because OnUpdate can bring the same ranking
        // in again.
        TopItemFrame frame = m_itemDic[EnWndID.eSacrifice_Top];
        frame.Clear();

        for (int i = 0; i < (respone.Count - 1); i++)
        {
            SetupCardTop(respone.data[i], frame);
        }

        // Passing true sends this record to the own-rank row under m_mySelf instead of the grid.
        SetupCardTop(respone.data[respone.data.Count - 1], frame, true);
    }

    private void SetupCardTop(CardTopData data, TopItemFrame frame, bool isMyself = false)
    {
        System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();

        // This stays null for the own-rank row, so that row gets no view handler.
        NeoTopElement.onClick clickDelegate = null;

        if (!isMyself)
        {
            list.Add(data.rank.ToString());
            string playerName = data.name;
            // A positive VIP level adds colored markup, so the name "Abc" with vip 3 becomes "Abc
            // [ff7711]V3[-]". OnClickCardPlayerInfo rebuilds this exact string to find the player,
            // so both places must change together.
            if (data.vip > 0)
            {
                playerName += " [ff7711]" + "V" + data.vip + "[-]";
            }
            list.Add(playerName);
            // The fight column shows the value followed by a percent sign.
            list.Add(data.fight + "%");
            list.Add(data.light_edge.ToString());
            list.Add(data.edge.ToString());
            list.Add("Button:SACRIFICE_RANK_LOOK");

            clickDelegate = OnClickCardPlayerInfo;
        }
        else
        {
            // A rank of -1 shows the unranked text. Any other rank is formatted into
            // ARMY_YIJIE_MY_RANKING with a leading comma, so rank 5 passes ",5".
            if (data.rank == -1)
            {
                list.Add(LanguageMgr.Instance.GetText("SACRIFICE_RANK_INFOR"));
            }
            else
            {
                list.Add(string.Format(LanguageMgr.Instance.GetText("ARMY_YIJIE_MY_RANKING"), "," + data.rank));
            }
            // One rank cell plus five blanks gives six cells, the same count as the six-column
            // sacrifice header.
            for (int j = 0; j < 5; j++)
            {
                list.Add(string.Empty);
            }
        }

        SetTopFrame(list, data.rank, frame, isMyself, clickDelegate);
    }

    private void OnPVPTop(IExtensible msg)
    {
        ProtoCmd.RspQueryTopCmd data = (ProtoCmd.RspQueryTopCmd)msg;

        TopItemFrame frame = m_itemDic[EnWndID.e1v1BattleRank];
        frame.Clear();

        // Every player in the reply becomes a grid row, and no own-rank row is built for PVP.
        for (int i = 0; i < data.players.Count; i++)
        {
            SetupPVPTop(data.players[i], frame);
        }
    }

    private void OnLegionTop(IExtensible msg)
    {
        LegionTopRespone respone = (LegionTopRespone)msg;
        TopItemFrame frame = null;

        // Only the legion war type is drawn, and any other type returns before any frame is
        // touched.
        switch (respone.type)
        {
            case RankGuildType.RankGuild_War:                             // 军团战排行
                frame = m_itemDic[EnWndID.eLegionLevelRank];
                frame.Clear();
                break;
            default:
                return;
        }

        string playerName = LegionNetwork.GetInstance().Detail.LegionLeaderName;
        // The loop stops one short of the end, so the last record of data is not drawn as a row.
        for (int i = 0; i < (respone.data.Count - 1); i++)
        {
            SetupLegionTop(respone.data[i], respone.type, frame);
        }
    }

    private void SetupLegionTop(LegionTopData data, RankGuildType type, TopItemFrame frame)
    {
        System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();

        list.Add(data.rank.ToString());
        // Legion and PVP names arrive as UTF-8 bytes and are decoded here, while the card
        // ranking's names are already strings.
        list.Add(CommonTool.Utf8BytesToString(data.name));
        list.Add(data.level.ToString());
        list.Add(data.war_score.ToString());

        SetTopFrame(list, data.rank, frame);
    }

    private void SetupPVPTop(ProtoCmd.PlayerRankBase data, TopItemFrame frame)
    {
        System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();

        list.Add(data.rank.ToString());

        string playerName = CommonTool.Utf8BytesToString(data.name);
        list.Add(playerName);
        list.Add(GetVocationString((int)data.role));
        list.Add(data.level.ToString());
        list.Add(data.fight.ToString());
        string gName = CommonTool.Utf8BytesToString(data.guildname);
        // An empty decoded guild name shows the TEXT_NONE text instead of a blank cell.
        gName = gName == string.Empty ? LanguageMgr.Instance.GetText("TEXT_NONE") : gName;
        list.Add(gName);

        SetTopFrame(list, (int)data.rank, frame);
    }

    private void SetTopFrame(System.Collections.Generic.List<string> list, int rank, TopItemFrame frame, bool isMySelf = false, NeoTopElement.onClick clickDelegate = null)
    {
        string itemName = GetItemName(rank);
        // The own-rank row is created under m_mySelf, outside the grid, and every other row goes
        // into frame.m_grid.
        GameObject createParent = isMySelf ? m_mySelf.gameObject : frame.m_grid.gameObject;
        NeoTopElement element = CreateTopElement(createParent);
        element.Init(list, itemName, frame.m_ID, true, isMySelf);
        // The grid is laid out again and the panel position reset after each added row, so a reply
        // of n rows does this n times.
        frame.m_grid.Reposition();
        if (!isMySelf)
        {
            // Grid rows are tracked in itemList and get the click handler, while the own-rank row
            // is kept on its own in m_selfItem.
            frame.itemList.Add(element.gameObject);
            if (null != clickDelegate)
            {
                element.m_clickButton += clickDelegate;
            }
        }
        else
        {
            frame.m_selfItem = element.gameObject;
        }
        frame.m_panel.ResetPosition();
    }

    private void OnClickCardPlayerInfo(NeoTopElement element, EnWndID id)
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        //献祭界面点击查看回调

        System.Collections.Generic.List<string> str = element.m_strItemList;

        // Index 1 is the player-name cell, which holds the VIP-decorated name built in
        // SetupCardTop.
        string playerName = str[1];

        // Searches the cached m_cardRespones, rebuilding each decorated name the same way until
        // one equals the clicked text. The first match wins, so if two records share a decorated
        // name, the earlier one is chosen.
        System.Collections.Generic.List<CardTopData> respone = m_topModel.m_cardRespones.data;

        string showName = string.Empty;
        uint charId = 0;
        foreach (CardTopData data in respone)
        {
            string tempName = data.name;
            if (data.vip > 0)
            {
                tempName += " [ff7711]" + "V" + data.vip + "[-]";
            }
            if (tempName == playerName)
            {
                showName = data.name;
                charId = data.charid;
                break;
            }
        }

        // When nothing matched, charId stays 0 and no request is sent.
        if (charId != 0)
        {
            NeoTopModel.GetSingleton().RequestShowPlayerInfo(charId);
        }
    }

    #endregion

    public override void OnUpdate()
    {
        // Refreshes whichever ranking is current by sending its request again.
        RequestTop(m_CurWnd);
    }

    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        // WND_MSG_TOP_SHOW_TOP carries the window ID to show, and the other two cases carry the
        // protocol reply for the card or PVP ranking. Every message returns true, whether it was
        // handled or not.
        switch (eMsgID)
        {
            case EnWndMsgID.WND_MSG_TOP_SHOW_TOP:
                ShowTop((EnWndID)objParam);
                break;
                //协议回调
            case EnWndMsgID.WND_MSG_MESSAGE_TOP_CARD:
                OnCardTop((IExtensible)objParam);
                break;
            case EnWndMsgID.WND_MSG_MESSAGE_TOP_PVP:
                OnPVPTop((IExtensible)objParam);
                break;
        }
        return true;
    }
}
