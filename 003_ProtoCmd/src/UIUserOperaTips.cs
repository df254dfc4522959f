/*
 * Shows a popup of actions on another player (view info, add friend, send flower, throw egg),
 * placed near a given widget. CreateOperate is the entry point: it rejects the local player's own
 * id, instantiates the prefab under the center anchor and calls initUI. initUI binds click
 * handlers, decides which buttons are active, sizes the background, stacks the buttons and then
 * positions the panel. Every action handler destroys the popup, and clicking the popup's own
 * object also closes it.
 */
using UnityEngine;
using System.Collections.Generic;

public class UIUserOperaTips : MonoBehaviour {
    public enum BtnType {
        CHA_KAN = 0,
        SONG_XIAN_HUA = 1,
        RENG_JI_DAN = 2,
        JIA_HAO_YOU = 3
    };

    public UISprite m_spriteBg;
    public GameObject m_btnUserInfo;
    public GameObject m_btnAddFriend;
    public GameObject m_goThrowEggBtn;
    public GameObject m_goSendFlowerBtn;

    private const int ITEM_SPACE = 15;
    private uint mUserId;
    private string m_strUserName;
    /// <summary>
    /// Set once by initUI. showBtns, calcualteView and isBtnToShowContainsBtn all read it, so it
    /// must be non-null before they run.
    /// </summary>
    private UIUserOperaTips.BtnType[] m_arrBtnToShow = null;
    /// <summary>
    /// Per-button height and total top-plus-bottom padding, used by calcualteView to size the
    /// background.
    /// </summary>
    private int m_iBtnHeight = 43;
    private int m_iBtnsVerticalBorder = 40;

    private void initListener() {
        UIEventListener.Get(m_btnUserInfo).onClick = onUserInfoClick;
        UIEventListener.Get(m_btnAddFriend).onClick = onAddFriendClick;
        UIEventListener.Get(this.gameObject).onClick = onCloseClick;
        if (m_goThrowEggBtn != null) {
            UIEventListener.Get(m_goThrowEggBtn).onClick = onThrowEggBtnClick;
        }
        if (m_goSendFlowerBtn != null) {
            UIEventListener.Get(m_goSendFlowerBtn).onClick = onSendFlowerBtnClick;
        }
    }

    /// <summary>
    /// True when the friend list has this id; the uint id is cast to int for the lookup.
    /// </summary>
    private bool isFriend {
        get {
            return FriendUIData.GetSingleton().GetFriendByID((int)mUserId) != null;
        }
    }

    private void initUI(uint uid, UIUserOperaTips.BtnType[] btnToShow, GameObject relativeObj = null, string playerName = "") {
        this.mUserId = uid;
        this.m_strUserName = playerName;
        this.m_arrBtnToShow = btnToShow;

        // Order matters. calcualteView checks activeSelf on the add-friend button, so showBtns
        // must run first, and calcualtePos reads the background scale that calcualteView sets.
        this.initListener();
        this.showBtns();
        this.calcualteView();
        if (relativeObj != null) {
            this.calcualtePos(relativeObj);
        }
        else {
            this.transform.localPosition = new Vector3(0, 0, -700);
        }
    }

    private void showBtns() {
        GameObject[] allBtns = { this.m_btnUserInfo, this.m_btnAddFriend, this.m_goThrowEggBtn, this.m_goSendFlowerBtn };

        // Keyed by GameObject, so a button assigned to two fields is handled once; null buttons
        // are left out and never touched.
        Dictionary<GameObject, bool> dict = new Dictionary<GameObject, bool>();

        foreach (GameObject item in allBtns) {
            if (item != null && dict.ContainsKey(item) == false) {
                dict.Add(item, false);
            }
        }

        for (int i = 0; i < this.m_arrBtnToShow.Length; i++) {
            GameObject xBtnToShow = this.getBtnFromBtnType(this.m_arrBtnToShow[i]);
            if (xBtnToShow != null && dict.ContainsKey(xBtnToShow)) {
                dict[xBtnToShow] = true;
            }
        }

        // The add-friend button overrides the general pass: it is shown only if requested and the
        // user is not already a friend, otherwise hidden.
        GameObject addFriendBtn = this.getBtnFromBtnType(UIUserOperaTips.BtnType.JIA_HAO_YOU);
        if (addFriendBtn != null) {
            if (this.isBtnToShowContainsBtn(UIUserOperaTips.BtnType.JIA_HAO_YOU)) {
                if (dict.ContainsKey(addFriendBtn)) {
                    dict[addFriendBtn] = !this.isFriend;
                }
            }
            else {
                if (dict.ContainsKey(addFriendBtn)) {
                    dict[addFriendBtn] = false;
                }
            }
        }

        foreach (KeyValuePair<GameObject, bool> pair in dict) {
            if (pair.Value) {
                pair.Key.SetActive(true);
            }
            if (!pair.Value) {
                pair.Key.SetActive(false);
            }
        }
    }

    private void calcualtePos(GameObject relativeObj) {
        UIWidget relativeWidget = relativeObj.GetComponent<UIWidget>();
        if (relativeWidget == null) {
            this.transform.localPosition = new Vector3(0, 0, -700);
            return;
        }

        // Height of the target widget in its parent's units.
        float xRelativeHeight = relativeWidget.relativeSize.y * relativeWidget.transform.localScale.y;

        Transform centerZ0 = UIManager.GetInstance().CenterZ0Anchor.transform;
        // Converts the target's world position into the local space of the center anchor, which
        // CreateOperate passes as the popup's parent node.
        Vector3 xCenterPos = centerZ0.InverseTransformPoint(relativeObj.transform.position);

        Vector3 shiftVec = Vector3.zero;
        Vector3 scale = this.m_spriteBg.transform.localScale;

        // Example with background scale (200, 199) and a 40-high target at y = -100: the shift is
        // 99.5 - 40 = 59.5, so the panel's y becomes -40.5. A target at y = 100 instead gives 100
        // - 99.5 = 0.5.
        if (xCenterPos.y <= 0) {
            shiftVec.y = scale.y / 2 - xRelativeHeight;
        }
        else {
            shiftVec.y = -scale.y / 2;
        }

        // Moves left by half the background width; z is fixed at -700, the same depth used when
        // there is no target.
        xCenterPos.x -= scale.x / 2;
        xCenterPos.z = -700;
        xCenterPos += shiftVec;
        this.transform.localPosition = xCenterPos;
    }

    private void calcualteView() {
        List<GameObject> lstActiveObj = new List<GameObject>();
        // Builds the layout list in the caller's requested order. Add-friend is included only if
        // showBtns left it active; other types are included whenever the button exists.
        for (int i = 0; i < this.m_arrBtnToShow.Length; i++) {
            if (this.m_arrBtnToShow[i] == UIUserOperaTips.BtnType.JIA_HAO_YOU && this.getBtnFromBtnType(UIUserOperaTips.BtnType.JIA_HAO_YOU) != null && this.getBtnFromBtnType(UIUserOperaTips.BtnType.JIA_HAO_YOU).activeSelf) {
                lstActiveObj.Add(this.m_btnAddFriend);
            }
            else if (this.m_arrBtnToShow[i] != UIUserOperaTips.BtnType.JIA_HAO_YOU && this.getBtnFromBtnType(this.m_arrBtnToShow[i]) != null) {
                lstActiveObj.Add(this.getBtnFromBtnType(this.m_arrBtnToShow[i]));
            }
        }

        // Example for three buttons: 3*43 + 2*15 + 40 = 199. resetPosition reads the first entry,
        // so at least one button must be listed.
        int xMaxHeight = lstActiveObj.Count * this.m_iBtnHeight + (lstActiveObj.Count - 1) * ITEM_SPACE + this.m_iBtnsVerticalBorder;

        Vector3 xScale = this.m_spriteBg.transform.localScale;
        xScale.y = xMaxHeight;
        this.m_spriteBg.transform.localScale = xScale;

        this.resetPosition(lstActiveObj, xMaxHeight);
    }

    private void resetPosition(List<GameObject> lstObj, float maxHeight) {
        float xFirstHeight = this.getItemHeight(lstObj[0].GetComponentInChildren<UISprite>());
        // Places the first button's center half a border below the top edge. With maxHeight 199
        // and 43-high sprites: 99.5 - 21.5 - 20 = 58. Each step then drops 43 + 15, giving 58, 0
        // and -58, which leaves 20 units of margin at both ends.
        float curY = maxHeight / 2 - xFirstHeight / 2 - this.m_iBtnsVerticalBorder / 2f;

        int xCount = lstObj.Count;
        Vector3 xVecTemp = Vector3.zero;
        for (int i = 0; i < xCount; i++) {
            GameObject xObjTemp = lstObj[i];
            UISprite xSprite = xObjTemp.GetComponentInChildren<UISprite>();
            float xHeight = 0;

            // A button without a child sprite keeps its position and does not advance curY.
            if (xSprite != null) {
                xHeight = this.getItemHeight(xSprite);
                xVecTemp = xObjTemp.transform.localPosition;
                xVecTemp.y = curY;
                xObjTemp.transform.localPosition = xVecTemp;
                curY -= xHeight + 15;
            }
        }
    }

    protected float getItemHeight(UIWidget widget) {
        return widget.relativeSize.y * widget.transform.localScale.y;
    }

    private void onClose() {
        // Removes the popup at once. The flower and egg handlers still read mUserId and
        // m_strUserName afterwards, which are plain managed fields.
        DestroyImmediate(this.gameObject);
    }

    private void onUserInfoClick(GameObject go) {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        NeoTopModel.GetSingleton().ShowSelfInfo = false;

        // Player info is requested only when CheckInfoUI is null.
        if (null == NeoTopModel.GetSingleton().CheckInfoUI) {
            NeoTopModel.GetSingleton().RequestShowPlayerInfo(mUserId);
        }

        this.onClose();
    }

    private GameObject getBtnFromBtnType(UIUserOperaTips.BtnType type) {
        GameObject[] xAllBtn = { this.m_btnUserInfo, this.m_goSendFlowerBtn, this.m_goThrowEggBtn, this.m_btnAddFriend };
        int it = (int)type;
        // Enum values 0 to 3 index this array in the same order as the enum; a value of 4 or more
        // returns null.
        if (it < xAllBtn.Length) {
            return xAllBtn[it];
        }
        return null;
    }

    private bool isBtnToShowContainsBtn(UIUserOperaTips.BtnType btnToCheck) {
        for (int i = 0; i < this.m_arrBtnToShow.Length; i++) {
            if (this.m_arrBtnToShow[i] == btnToCheck) {
                return true;
            }
        }
        return false;
    }

    private void onAddFriendClick(GameObject go) {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        LegionMgr.Instance.SendApplyFriend(mUserId);
        this.onClose();
    }

    private void onCloseClick(GameObject go) {
        this.onClose();
    }

    private void onThrowEggBtnClick(GameObject go) {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        this.onClose();
        FlowerCharmDialog.Show(FlowerCharmDialog.TYPE.THROW_EGG, this.m_strUserName, (int)this.mUserId);
    }

    private void onSendFlowerBtnClick(GameObject go) {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        this.onClose();
        FlowerCharmDialog.Show(FlowerCharmDialog.TYPE.SEND_FLOWER, this.m_strUserName, (int)this.mUserId);
    }

    public static UIUserOperaTips CreateOperate(uint userId, GameObject relativeObj = null, UIUserOperaTips.BtnType[] btnToShow = null, string playerName = "") {
        // Null means all four actions, in this order.
        if (btnToShow == null) {
            btnToShow = new UIUserOperaTips.BtnType[] { BtnType.CHA_KAN, BtnType.JIA_HAO_YOU, BtnType.SONG_XIAN_HUA, BtnType.RENG_JI_DAN };
        }

        FightProp mainProp = PlayerManager.Instance.GetMainPlayerProp();
        // Opening the popup on the local player logs an error and returns null, so callers must
        // handle null.
        if (mainProp.uid == userId) {
            Debug.LogError("is self");
            return null;
        }

        GameObject parentNode = UIManager.GetInstance().CenterZ0Anchor;

        GameObject go = CommonTool.AddGameObject("Prefabs/UI_New/UserOperaTips/UIUserOperaTips", Vector3.zero, Vector3.one, Quaternion.identity, true, parentNode, "UIUserOperaTips");
        UIUserOperaTips uiInfo = go.GetComponent<UIUserOperaTips>();
        uiInfo.initUI(userId, btnToShow, relativeObj, playerName);

        return uiInfo;
    }
}
