/*
 * Shows one player resource, an icon plus its value, in a frame header, and reacts when it changes
 * or is clicked. Init binds the widget to a PlayerProperty and subscribes initProperty to each of
 * that property's change events. Every event re-reads the value, redraws it and floats the
 * difference as a coloured label. Clicking the add button opens a shop, window or tip chosen by
 * property type. OnDestroy detaches the subscriptions.
 */
using UnityEngine;

public class UIFramePlayerProperty : MonoBehaviour
{
    public UISprite m_spritePropert;
    public UILabel m_labelValue;

    public GameObject m_goClickAdd;

    public UIImageButton m_spriteBg;


    /// <summary>
    /// Holds the bound property's m_iType, not the index passed to Init. The click handler switches
    /// on it.
    /// </summary>
    private int m_iPropertyIndex;
    private bool m_bInit = false;
    public UILabel m_labelValueChange;

    public PlayerProperty m_playerProp;


    /// <summary>
    /// Running total of changes shown in the floating label. ResetShowChange clears it.
    /// </summary>
    private long curShowChangeMoney = 0;

    /// <summary>
    /// Can be called again to rebind. The old property's events are detached first, so handlers do
    /// not pile up. The click handler is assigned with =, so it is replaced, not stacked.
    /// </summary>
    public void Init( int index)
    {
        if (m_bInit)
        {
            deleteDelegate();
        }

        m_playerProp = PlayerProperty.GetPlayerPropperty( index);
        m_iPropertyIndex = m_playerProp.m_iType;
        attachDelegate();

        initProperty(null);

        m_bInit = true;

        UIEventListener.Get(m_goClickAdd).onClick = onClickAddFunc;
    }

    /// <summary>
    /// Used as the event callback, so it takes an object argument. The argument is ignored and the
    /// value is always re-read from m_playerProp.
    /// </summary>
    public void initProperty(object data = null)
    {
        if (m_playerProp == null)
        {
            Debug.LogError("what???  PlayerProperty is null");
            return;
        }

        int iValue = m_playerProp.GetCurValue();

		m_labelValue.text = m_playerProp.GetValue();

        if (m_spritePropert != null)
        {
            
            int iSpriteId = m_playerProp.GetIconId();

            m_spritePropert.atlas = IconMgr.GetInstance().LoadAtlasByIconId(iSpriteId);

            m_spritePropert.spriteName = IconMgr.GetInstance().GetSpriteName(iSpriteId);
            m_spritePropert.MakePixelPerfect();
            Vector3 v = m_spritePropert.transform.localPosition;
            v.z = -1.0f;
            m_spritePropert.transform.localPosition = v;
        }

        // The change is measured against m_lastValue, which is then updated to the current value.
        // Example: last 100, now 150 shows +50, and the next event compares against 150.
        if (m_playerProp.IsChange)
        {
            ShowChange(iValue - m_playerProp.m_lastValue);
        }
        if (m_playerProp.m_bIsFirst)
            m_playerProp.m_bIsFirst = false;
        m_playerProp.m_lastValue = iValue;

        SetBgGrid();
    }

    /// <summary>
    /// Types 0 and 1 set identical sprites, while type 2 also uses the normal sprite when pressed.
    /// Other values change nothing. A child named "backgroundSprite" must exist.
    /// </summary>
    private void SetBgGrid(int type = 1)
    {
        if (type == 0)
        {
            m_spriteBg.transform.FindChild("backgroundSprite").gameObject.GetComponent<UISprite>().spriteName = "item_player_prop_normal";
            m_spriteBg.normalSprite = "item_player_prop_normal";
            m_spriteBg.hoverSprite = "item_player_prop_normal";
            m_spriteBg.pressedSprite = "item_player_prop_click";
        }
        else if (type == 1)
        {
            m_spriteBg.transform.FindChild("backgroundSprite").gameObject.GetComponent<UISprite>().spriteName = "item_player_prop_normal";
            m_spriteBg.normalSprite = "item_player_prop_normal";
            m_spriteBg.hoverSprite = "item_player_prop_normal";
            m_spriteBg.pressedSprite = "item_player_prop_click";
        }
        else if (type == 2)
        {
            m_spriteBg.transform.FindChild("backgroundSprite").gameObject.GetComponent<UISprite>().spriteName = "item_player_prop_normal";
            m_spriteBg.normalSprite = "item_player_prop_normal";
            m_spriteBg.hoverSprite = "item_player_prop_normal";
            m_spriteBg.pressedSprite = "item_player_prop_normal";
        }
    }


    void OnDestroy()
    {
        deleteDelegate();
    }

    /// <summary>
    /// GetChangeEventName may list several events separated by ';'. "A;B" subscribes to both A and
    /// B. An empty name logs an error and subscribes to nothing.
    /// </summary>
    private void attachDelegate()
    {
        string eventName = m_playerProp.GetChangeEventName();
        if (eventName == string.Empty )
        {
            Debug.LogError("pls add event :"+m_playerProp.m_iType);
            return;
        }

        //可以监听多事件 ; 隔开的
        string[] eventNameArr = eventName.Split(';');
        foreach (string event2Name in eventNameArr)
        {
            EventsMgr.GetInstance().AttachEvent(event2Name, initProperty);
        }
    }

    /// <summary>
    /// Unlike attachDelegate, an empty name does not return. Split then yields one empty string, so
    /// DetachEvent is called once with "".
    /// </summary>
    private void deleteDelegate()
    {
        string eventName = m_playerProp.GetChangeEventName();
        if (eventName == string.Empty)
        {
            Debug.LogError("pls add eventName:" + m_playerProp.m_iType);
        }

        //可以监听多事件 ; 隔开的
        string[] eventNameArr = eventName.Split(';');
        foreach (string event2Name in eventNameArr)
        {
            EventsMgr.GetInstance().DetachEvent(event2Name, initProperty);
        }
    }


    /// <summary>
    /// Property types without a case do nothing on click.
    /// </summary>
    private void onClickAddFunc(GameObject go)
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        switch (m_iPropertyIndex)
        {
            //游戏币
            case (int)PlayerProperty.EnPropType.EnPropType_Money:
                {
                    ItemGuide.Show(1);
                }
                break;
            //钻石
            case (int)PlayerProperty.EnPropType.EnPropType_Diamond:
                {
                    UpdateDiamond();

                }
                break;
            //活力
            case (int)PlayerProperty.EnPropType.EnPropType_Activity:
                {
                    AddActivity.Show();
                }
                break;
            //体力 Tili
            case (int)PlayerProperty.EnPropType.EnPropType_Tili:
                {
                    TipsMessageMgr.GetInstance().DisplayTipsById(70002);
                }
                break;
            //精力
            case (int)PlayerProperty.EnPropType.EnPropType_JingLi:
                {
                    FuncTips.Show(go, m_iPropertyIndex);
                }
                break;
            //声望
            case (int)PlayerProperty.EnPropType.EnPropType_ShengWang:
                {
                    TipsMessageMgr.GetInstance().DisplayTipsById(70000);
                }
                break;
            case (int)PlayerProperty.EnPropType.EnPropType_TiliTimer:
                TipsMessageMgr.GetInstance().DisplayTipsById(70005);
                break;
            case (int)PlayerProperty.EnPropType.EnPropType_GuangHuang:
                TipsMessageMgr.GetInstance().DisplayTipsById(70004);
                break;

            //军团贡献
            case (int)PlayerProperty.EnPropType.EnPropType_JunTuan:
                TipsMessageMgr.GetInstance().DisplayTipsById(70013);
                break;
            case (int)PlayerProperty.EnPropType.EnPropType_battleExp:
            case (int)PlayerProperty.EnPropType.EnPropType_propExp:
            case (int)PlayerProperty.EnPropType.EnPropType_contriExp:
                TipsMessageMgr.GetInstance().DisplayTipsById(70012);
                break;
            case (int)PlayerProperty.EnPropType.EnPropType_LegPhyPower:
                ItemGuide.Show(5200001);
                break;

            case  (int)PlayerProperty.EnPropType.EnPropType_VipLevel:
                {
                    UIManager.GetInstance().ShowWndUI(EnWndID.eVipLevelUp);
                }
                break;

            case (int)PlayerProperty.EnPropType.EnPropType_zhanqi:
            case (int)PlayerProperty.EnPropType.EnPropType_tongque:
            case (int)PlayerProperty.EnPropType.EnPropType_shenqi:
            case (int)PlayerProperty.EnPropType.EnPropType_longjun:
                TipsMessageMgr.GetInstance().DisplayTipsById(70006);
                break;

            case (int)PlayerProperty.EnPropType.EnPropType_VipPexp:
                TipsMessageMgr.GetInstance().DisplayTipsById(70007);
                break;
            case (int)PlayerProperty.EnPropType.EnPropType_VipCharge:
                TipsMessageMgr.GetInstance().DisplayTipsById(70008);
                break;
            case (int)PlayerProperty.EnPropType.EnPropType_VipEvery:
                TipsMessageMgr.GetInstance().DisplayTipsById(70009);
                break;
            case (int)PlayerProperty.EnPropType.EnPropType_VipUpLvl:
                TipsMessageMgr.GetInstance().DisplayTipsById(70010);
                break;
            case (int)PlayerProperty.EnPropType.k_VipType_VipPets:
                TipsMessageMgr.GetInstance().DisplayTipsById(70011);
                break;
        }

    }

    public static void UpdateDiamond()
    {
		UIManager.GetInstance().ShowWndUI(EnWndID.ePay); 
    }

    private void BuyTiliMessageBoxCallBack(MessageBox.EnButtonClick enClick)
    {
        if(enClick == MessageBox.EnButtonClick.eYes)
        {
            FieldSceneNetwork.GetInstance().RequestBuyAllTili();
        }
    }

    /// <summary>
    /// Changes accumulate until the reset, so +30 then +20 shows "+50". Positive totals are green
    /// and rise from y -38 to -5. Zero and negative totals are orange and fall from -5 to -38. The
    /// 0.3 s delay plus 0.5 s move equals the 0.8 s reset time.
    /// </summary>
    private void ShowChange(long lChangeValue)
    {
        this.curShowChangeMoney += lChangeValue;
        lChangeValue = this.curShowChangeMoney;

        float fReTime = 0;
        if (lChangeValue > 0)
        {
            m_labelValueChange.transform.localPosition = new Vector3(90, -38, 0);
            m_labelValueChange.text = "[00ff00]+" + lChangeValue.ToString() + "[-]";

            iTween.MoveTo(m_labelValueChange.gameObject, iTween.Hash("delay", 0.3f, "time", 0.5f
           , "position", new Vector3(90, -5, 0), "easetype", iTween.EaseType.easeInQuad, "islocal", true));

            fReTime = 0.8f;
        }
        else
        {

            m_labelValueChange.transform.localPosition = new Vector3(90, -5, 0);
            m_labelValueChange.text = "[ff7f00]"+lChangeValue.ToString()+"[-]";

            iTween.MoveTo(m_labelValueChange.gameObject, iTween.Hash("delay", 0.3f, "time", 0.5f
                , "position", new Vector3(90, -38, 0), "easetype", iTween.EaseType.easeInQuad, "islocal", true));

            fReTime = 0.8f;
        }

        // Each call schedules its own reset, and Invoke does not cancel earlier ones. The first
        // pending reset clears the text and the running total.
        Invoke("ResetShowChange", fReTime);
       
    }

    private void ResetShowChange()
    {
        m_labelValueChange.text = string.Empty;
        curShowChangeMoney = 0;
    }
}
