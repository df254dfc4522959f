/*
 * Add-friend window that lists recommended players and sends search, refresh and add-all requests
 * to FriendUIData. Start records the scroll panel's position and clip range, wires the buttons,
 * builds the list from FriendUIData's cached data and then publishes itself through m_AddFriendUI.
 * New lists arrive through OnMsg, and every rebuild restores the panel to the values recorded in
 * Start.
 */
using System.Collections.Generic;
using UnityEngine;

class AddFriendUI : WndBase 
{
    public UIInput               m_InputSearch;
    public GameObject            m_goButtonSearch;
    public GameObject            m_goButtonRefresh;
    public GameObject            m_goButtonAddALl;
    public GameObject            m_goListRoot;
    public UILabel m_labelMyID;
    public UILabel Label_Input;

    /// <summary>
    /// Recorded by SaveDefaultPanelValue and restored on each rebuild, so a new list starts from
    /// the view the window opened with.
    /// </summary>
    Vector3                      vec3_uiPanel;
    Vector4                      vec4_panelClip;

    List<ItemAddFriend>          m_listAddFriend = new List<ItemAddFriend>();
    string m_strAddItemFriendPrefabPath = "Prefabs/UI_New/Friend/ItemAddFriend";

    public static AddFriendUI m_AddFriendUI { get; private set; }
    string test = string.Empty;
    //---------------------------------------------------------------------------

    public void InitAddFriendList( List<ProtoCmd.PlayerBaseData> listPlayerBase )
    {
        // Old items are destroyed first, so calling this again replaces the list rather than
        // appending to it; an empty input leaves no items.
        foreach( ItemAddFriend secondPos in m_listAddFriend )
        {
            Destroy( secondPos.gameObject );
        }
        m_listAddFriend.Clear();

        for( int i = 0; i < listPlayerBase.Count; i++ )
        {
            GameObject addFriendItem = CommonTool.AddGameObject(m_strAddItemFriendPrefabPath, m_goListRoot);
            addFriendItem.transform.localScale = Vector3.one;
            addFriendItem.transform.localPosition = Vector3.zero;
            ItemAddFriend itemAddFriend = addFriendItem.GetComponent<ItemAddFriend>();

            // Only the first entry is highlighted, so 3 players give one highlighted item and two
            // plain ones.
            if ( i == 0 )
            {
                itemAddFriend.HighlightThisItem();
            }
            itemAddFriend.InitItem( listPlayerBase[i] );
            m_listAddFriend.Add( itemAddFriend );
        }

        ResetPanelToDefaltValue();
        m_goListRoot.GetComponent<UIGrid>().repositionNow = true;
        // Add All is clickable only while at least one item exists; OnClickAddAll checks the count
        // again.
        m_goButtonAddALl.transform.GetComponent<UIImageButton>().isEnabled = m_listAddFriend.Count > 0 ? true : false;
    }

    void SaveDefaultPanelValue()
    {
        UIPanel uiPanel = m_goListRoot.transform.parent.GetComponent<UIPanel>();
        vec3_uiPanel    = uiPanel.transform.localPosition;
        vec4_panelClip  = uiPanel.clipRange;
    }

    void ResetPanelToDefaltValue()
    {
        UIPanel uiPanel = m_goListRoot.transform.parent.GetComponent<UIPanel>();
        uiPanel.transform.localPosition = vec3_uiPanel;
        uiPanel.clipRange = vec4_panelClip;
    }
    //------------------------------------------------------------------------------

    void Start()
    {
        // Must run before InitAddFriendList below, since each rebuild restores these recorded
        // values.
        SaveDefaultPanelValue();
        m_labelMyID.text = LanguageMgr.Instance.GetText("AUTO_339") + PlayerManager.Instance.GetMainPlayerProp().uid;

        InitButton();
        InitAddFriendList( FriendUIData.GetSingleton().m_listPlayerBaseData );

        m_AddFriendUI = this;
    }

    void InitButton()
    {
        UIEventListener.Get( m_goButtonSearch ).onClick += OnClickSearchFriendByName;
        UIEventListener.Get( m_goButtonRefresh ).onClick  += OnClickRefreshList;
        UIEventListener.Get( m_goButtonAddALl ).onClick   += OnClickAddAll;
    }

    void OnClickRefreshList( GameObject go )
    {
        FriendUIData.GetSingleton().OnRequestPlayerList();
    }

    void OnClickSearchFriendByName( GameObject go )
    {

        string name = m_InputSearch.text;

        if( string.IsNullOrEmpty( name ) )
        {
            TipsMessageMgr.GetInstance().DisplayTipsById( 19017 );
            return;
        }
        // The main actor's own name is refused with tip 5014, using an exact string comparison.
        if( PlayerManager.Instance.m_mapBasePropDic[PlayerManager.Instance.m_uintMainActorId].name == name )
        {
            TipsMessageMgr.GetInstance().DisplayTipsById( 5014 );
        }
        else
        {
            FriendUIData.GetSingleton().OnRequestSearchFriend( name );
        }
    }

    /// <summary>
    /// Numeric text is taken as a player ID and anything else as a name: "12345" goes to
    /// OnRequestAddFriendByID(12345), "abc" goes to OnRequestAddFriendByName, and the player's own
    /// uid gives tip 19014.
    /// </summary>
    void OnClickSearchAndAddFriend( GameObject go )
    {
        string text = m_InputSearch.text;
        uint pid = 0;

        if( string.IsNullOrEmpty( text ) )
        {
            TipsMessageMgr.GetInstance().DisplayTipsById( 19017 );
            return;
        }

        bool isID = uint.TryParse( text, out pid );
        if( isID && pid == PlayerManager.Instance.GetMainPlayerProp().uid )
        {
            TipsMessageMgr.GetInstance().DisplayTipsById( 19014 );
        }
        else
        {
            if( isID )
                FriendUIData.GetSingleton().OnRequestAddFriendByID( pid );
            else
                FriendUIData.GetSingleton().OnRequestAddFriendByName( text );
        }
    }

    void OnClickAddAll(GameObject go)
    {
        if( m_listAddFriend.Count > 0 )
        {
            FriendUIData.GetSingleton().OnRequestAddAllRecomendList();
        }
    }

    /// <summary>
    /// The grid is flagged for repositioning every frame, not only after rebuilds.
    /// </summary>
    void Update()
    {
        m_goListRoot.GetComponent<UIGrid>().repositionNow = true;        
    }

    public override bool OnMsg( EnWndMsgID eMsgID, object objParam = null )
    {
        switch (eMsgID)
        {
            case EnWndMsgID.WND_MSG_FRIEND_RECOMMEND_LIST:
                {
                    // The parameter must be a List of PlayerBaseData; the whole list is rebuilt
                    // from it.
                    InitAddFriendList((List<ProtoCmd.PlayerBaseData>)objParam);
                    break;
                }
            case EnWndMsgID.WND_MSG_FRIEND_SEARCH_RESULT:
                {
                    // A search result carries a uint, which is written into Label_Input as decimal
                    // text.
                    Label_Input.text = ((uint)objParam).ToString();
                    break;
                }
        }
        return true;
    }
}
