// 训练界面的Prefab脚本，显示训练界面上基本内容，各个按钮也在这里响应

using UnityEngine;
using DTOModule;
using EngineX.Data.Helper;

/// <summary>
/// Fills the friend-training window's labels from global config values and enables or disables the
/// basic-train button based on the cached friend list.
/// </summary>
public class FriendTrainUI : MonoBehaviour
{
    /// <summary>
    /// Each value is an index into labels, so the inspector array needs at least five entries in
    /// this order.
    /// </summary>
    private enum LabelKind
    { 
        AddSelfFreeValue = 0,       //0  自己的自由训练增加值
        AddFriendFreeValue,         //1  好友的自由训练增加值
        AddSelfDiamondValue,        //2  钻石训练增加值
        AddFriendDiamondValue,      //3  好友的钻石训练增加值
        AddCostDiamondNum           //4  钻石训练的钻石消耗
    }

    /// <summary>
    /// Friend player id set by InitTrainInfoWindow. It is matched against FriendData.playerid and
    /// cast to uint for the train request.
    /// </summary>
    public int iMId;
    public UILabel[] labels;

    //填充的按钮
    public GameObject buttonBasicTrain;
    public GameObject buttonSoulTrain;

    /// <summary>
    /// Starts false and is only overwritten when a matching friend entry is found. If the friend is
    /// absent from the list, it keeps its previous value.
    /// </summary>
    private bool bIsTrained = false;

    public GameObject[] goExitCollider;

	void Start ()
    {
        UIEventListener.Get(buttonBasicTrain).onClick += onClickBasicTrain;
        UIEventListener.Get(buttonSoulTrain).onClick += onClickSoulTrain;
        

        // The bound is fixed at 4, so goExitCollider must have at least four entries, and only the
        // first four are wired to close the window.
        for (int i = 0; i < 4; i++)
        {
            UIEventListener.Get(goExitCollider[i]).onClick += onClickExitUI;
        }
	}

    void Update()
    {
        // Polls every 15th frame so the button follows changes to is_domesticate in the shared
        // friend data without needing an event.
        if (Time.frameCount % 15 == 0)
        {
            updateUIState();
        }
    }
    #region 按钮响应函数
    private void onClickExitUI(GameObject go)
    {
        gameObject.GetComponent<ScaleTweenOn>().GetScaleDownClose(true);
    }
    private void onClickBasicTrain(GameObject go)
    {
        // The basic and soul buttons send the same request and differ only in the first flag (true
        // here, false for soul training).
        SpriteNetWork.GetInstance().RequestTrainPet(true, false, (uint)iMId);
    }
    private void onClickSoulTrain(GameObject go)
    {
        SpriteNetWork.GetInstance().RequestTrainPet(false, false, (uint)iMId);
    }

    #endregion

    public void InitTrainInfoWindow(int iFriendId)
    {
        iMId = iFriendId;

        // Each label is a localized prefix followed by an integer config value, with 0 passed as
        // the fallback. The self and friend rows reuse the AUTO_40 and AUTO_42 prefixes for both
        // the free and diamond lines.
        labels[(int)LabelKind.AddSelfFreeValue].text = LanguageMgr.Instance.GetText("AUTO_40") + (GlobalValueMgr.GetInt("FREE_DOMESTICATION_GET", 0)).ToString();
        labels[(int)LabelKind.AddFriendFreeValue].text = LanguageMgr.Instance.GetText("AUTO_42") + (GlobalValueMgr.GetInt("FREE_DOMESTICATION_FRIEND_GET", 0)).ToString();

        labels[(int)LabelKind.AddSelfDiamondValue].text = LanguageMgr.Instance.GetText("AUTO_40") + (GlobalValueMgr.GetInt("DIAMOND_DOMESTICATION_GET", 0)).ToString();
        labels[(int)LabelKind.AddFriendDiamondValue].text = LanguageMgr.Instance.GetText("AUTO_42") + (GlobalValueMgr.GetInt("DIAMOND_DOMESTICATION_FRIEND_GET", 0)).ToString();

        // The cost label shows only the number, with no localized prefix.
        labels[(int)LabelKind.AddCostDiamondNum].text = (GlobalValueMgr.GetInt("DIAMOND_DOMESTICATION_COST", 0)).ToString();

        //搜索对应friend的训练信息，用于显示本界面是否可用
        if (FriendUIData.GetSingleton().m_listFriendData.Count > 0)
        {
            // The scan has no break, so if the list holds duplicate playerid entries, the last
            // match wins.
            foreach (ProtoCmd.FriendData fd in FriendUIData.GetSingleton().m_listFriendData)
            {
                if (iMId == fd.playerid)
                {
                    bIsTrained = fd.is_domesticate;
                }
            }
        }
        // Only the basic-train button is switched; the soul-train button stays clickable whatever
        // the trained state.
        if (bIsTrained)
        {
            buttonBasicTrain.GetComponent<UIImageButton>().isEnabled = false;
        }
        else
        {
            buttonBasicTrain.GetComponent<UIImageButton>().isEnabled = true;
        }
    }

    /// <summary>
    /// Repeats the friend lookup and button toggle from InitTrainInfoWindow but leaves the labels
    /// alone.
    /// </summary>
    private void updateUIState()
    {
        if (FriendUIData.GetSingleton().m_listFriendData.Count > 0)
        {
            foreach (ProtoCmd.FriendData fd in FriendUIData.GetSingleton().m_listFriendData)
            {
                if (iMId == fd.playerid)
                {
                    bIsTrained = fd.is_domesticate;
                }
            }
        }
        if (bIsTrained)
        {
            buttonBasicTrain.GetComponent<UIImageButton>().isEnabled = false;
        }
        else
        {
            buttonBasicTrain.GetComponent<UIImageButton>().isEnabled = true;
        }

    }
}
