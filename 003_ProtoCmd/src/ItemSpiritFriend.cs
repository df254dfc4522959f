/*
 * Shows one friend in a spirit-training list and turns its two buttons into requests to the friend
 * main window. Start hooks both buttons and fills the fixed caption labels. The owner must set
 * playerId before calling InitInfo, because InitInfo looks that id up in the cached friend list.
 * InitInfo then fills name, power and training text and disables the free-training button when
 * that friend is flagged as already domesticated. Either click first stores playerId in
 * SpriteDataMgr.iSelFriendId, so the receiving window can read which friend was chosen.
 */
using UnityEngine;

public class ItemSpiritFriend : MonoBehaviour
{
    [HideInInspector]
    public int playerId;
    /// <summary>
    /// Indexed by LabelKind, so the inspector order must match the enum: index 0 is the name and
    /// index 4 is the own-training text.
    /// </summary>
    public UILabel[] labels;
    /// <summary>
    /// Indexed by ButtonKind: element 0 is free training and element 1 is diamond training.
    /// </summary>
    public GameObject[] buttons;
    public UISprite iconSprite;

    private enum ButtonKind
    {
        Train,                      //免费驯养
        DiamondTrain,               //钻石驯养       
    }

    private enum LabelKind
    {
        Name,                       //名字
        FightValue,                 //好友精灵战力
        BasicTrain,                 //基础好友驯养值
        DiamondTrain,               //普通钻石驯养
        SelfTrainValue,             //自身驯养值
    }

    void Start()
    {
        addUIEventListener();
        initLanguageName();
    }

    /// <summary>
    /// 添加点击事件
    /// </summary>
    private void addUIEventListener()
    {
        UIEventListener.Get(buttons[(int)ButtonKind.Train]).onClick += onClickTrainOther;
        UIEventListener.Get(buttons[(int)ButtonKind.DiamondTrain]).onClick += onClickDiamondTrain;
    }

    /// <summary>
    /// 初始化语言名称
    /// </summary>
    private void initLanguageName()
    {
        // Only the two caption labels get fixed text here; the other three wait for InitInfo.
        labels[(int)LabelKind.BasicTrain].text = LanguageMgr.Instance.GetText("PET_DOMESTICATION_FREE");
        labels[(int)LabelKind.DiamondTrain].text = LanguageMgr.Instance.GetText("PET_DOMESTICATION_SENIOR");
    }

    /// <summary>
    /// 普通驯养
    /// </summary>
    /// <param name="go"></param>
    private void onClickTrainOther(GameObject go)
    {
        //保存选中的好友ID
        SpriteDataMgr.GetInstance().iSelFriendId = playerId;

        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eFriend_Main, EnWndMsgID.WND_MSG_FRIEND_OPEN_HELP_TRAIN_WND, playerId);
    }

    /// <summary>
    /// 钻石驯养
    /// </summary>
    /// <param name="go"></param>
    private void onClickDiamondTrain(GameObject go)
    {
        //保存选中的好友ID
        SpriteDataMgr.GetInstance().iSelFriendId = playerId;

        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eFriend_Main, EnWndMsgID.WND_MSG_FRIEND_DIAMOND_FRIEND_TRAIN, playerId);
    }

    /// <summary>
    /// 初始化好友信息
    /// </summary>
    /// <param name="strName">好友名</param>
    /// <param name="iFightValue">好友精灵战力</param>
    /// <param name="iTrainValue">好友基础驯养值</param>
    public void InitInfo(string strName, int iFightValue, int iTrainValue)
    {
        labels[(int)LabelKind.Name].text = strName;
        labels[(int)LabelKind.FightValue].text = iFightValue.ToString();
        // The training value is passed as an argument to the localized text rather than written as
        // a raw number.
        labels[(int)LabelKind.SelfTrainValue].text = LanguageMgr.Instance.GetText("PET_DOMESTICATION_FRIENDS",iTrainValue);

        // Stays false when the friend list is empty or has no entry with this playerId, which
        // leaves free training enabled; if several entries match, the last one decides.
        bool bIf = false;
        if (FriendUIData.GetSingleton().m_listFriendData.Count > 0)
        {
            foreach (ProtoCmd.FriendData _data in FriendUIData.GetSingleton().m_listFriendData)
            {
                if (playerId == (long)_data.playerid)
                {
                    bIf = _data.is_domesticate;
                }
            }
        }


        // A friend whose entry has is_domesticate set cannot be trained for free again, so only
        // that button is disabled; diamond training stays clickable.
        if (bIf)
        {
            buttons[(int)ButtonKind.Train].GetComponent<UIImageButton>().isEnabled = false;
        }
        else
        {
            buttons[(int)ButtonKind.Train].GetComponent<UIImageButton>().isEnabled = true;
        }
    }
}
