/*
 * A rename dialog that works either on the legion name or on the player name, chosen by a flag.
 * create instantiates the prefab under a parent and calls initData, which shows the cost for the
 * chosen mode and makes the dialog visible. The confirm button checks the diamond balance against
 * the same cost, validates the entered name, sends the rename request and hides the dialog. Cancel
 * and the mask only hide it.
 */
using ProtoCmd;
using UnityEngine;

public class UILegionChangeNameLayer : MonoBehaviour
{
    public UIInput m_inputName;
    public UILabel m_labelCostPrompt;
    public GameObject m_btnYes;
    public GameObject m_btnCancel;
    public GameObject m_goCloseMask;
    public GameObject m_goCostDiamond;
    public bool m_bIsLegion = false;

    public UILegionChangeNameLayer()
    {
    }

    /// <summary>
    /// z sets the dialog's depth position under the parent; the rotation is identity and the scale
    /// is one.
    /// </summary>
    public static UILegionChangeNameLayer create(GameObject parentObj, bool _isLegion, float z)
    {
        GameObject gbj = CommonTool.AddGameObject("Prefabs/UI_New/Legion/ChangeNameLayer",
        new Vector3(0, 0, z), Vector3.one, Quaternion.identity, true,
        parentObj, "ChangeNameLayer");
        UILegionChangeNameLayer legionChangeLayer = gbj.GetComponent<UILegionChangeNameLayer>();
        legionChangeLayer.initData(_isLegion);
        return legionChangeLayer;
    }

    /// <summary>
    /// Visibility is the GameObject's own active flag, so hiding keeps the object for later use.
    /// </summary>
    public bool Visiable
    {
        get
        {
            return base.gameObject.activeSelf;
        }
        set
        {
            base.gameObject.SetActive(value);
        }
    }

    private void Start()
    {
        UIEventListener.Get(this.m_btnCancel).onClick = new UIEventListener.VoidDelegate(this.onCancelChangeNameClick);
        UIEventListener.Get(this.m_goCloseMask).onClick = new UIEventListener.VoidDelegate(this.onCancelChangeNameClick);
        UIEventListener.Get(this.m_btnYes).onClick = new UIEventListener.VoidDelegate(this.onChangeNameClick);
    }

    private void Update()
    {
    }

    /// <summary>
    /// The cost is read with a default of 0, so a missing setting shows 0 and passes the balance
    /// check.
    /// </summary>
    public void initData(bool isLegion)
    {
        m_bIsLegion = isLegion;
        int cost = 0;
        if (m_bIsLegion)
        {
            cost = GlobalValueMgr.GetInt("LEGION_RENAME_COST", 0);
        }
        else
        {
            cost = GlobalValueMgr.GetInt("RENAME_COST", 0);
        }
        m_labelCostPrompt.text = string.Format(LanguageMgr.Instance.GetText("TEXT_RENAME_COST"),cost);
        Visiable = true;
        if (m_bIsLegion)
        {
            // Legion mode sets a language key on the input label, while user mode clears both the
            // key and the text so the field starts empty.
            this.m_inputName.label.m_strLanguageKey = "LEGION_INPUT_NAME_6";
        }
        else
        {
            this.m_inputName.label.m_strLanguageKey = string.Empty;
            this.m_inputName.label.text = string.Empty;
        }
    }

    private void onChangeNameClick(GameObject go)
    {
        if (m_bIsLegion)
        {
            int num = GlobalValueMgr.GetInt("LEGION_RENAME_COST", 0);
            // The cost is compared as ulong against the diamond count; when there are too few
            // diamonds a tip is shown and nothing is sent.
            if (GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond < (ulong)(long)num)
            {
                TipsMessageMgr.GetInstance().DisplayTipsById(0x1f);
                return;
            }
            string text = this.m_inputName.label.text;
            // In legion mode the name check is left to CheckLegionName, and the dialog stays open
            // if that check fails.
            if (LegionMgr.Instance.CheckLegionName(text))
            {
                LegionNetwork.GetInstance().SendChangeLegionName(text);
                this.Visiable = false;
            }
        }
        else
        {
            int num2 = GlobalValueMgr.GetInt("RENAME_COST", 0);
            if (GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond < (ulong)(long)num2)
            {
                TipsMessageMgr.GetInstance().DisplayTipsById(0x1f);
                return;
            }
            string strUserName = this.m_inputName.label.text;
            // The user-name limit is counted in bytes by GetStringByteLength: a length of 0 or
            // above 12 shows a tip and keeps the dialog open.
            int stringByteLength = CommonTool.GetStringByteLength(strUserName);
            if ((stringByteLength == 0) || (stringByteLength > 12))
            {
                TipsMessageMgr.GetInstance().DisplayTipsById(3);
                return;
            }
            LegionNetwork.GetInstance().SendChangeUserName(strUserName);
            this.Visiable = false;
        }
    }

    private void onCancelChangeNameClick(GameObject go)
    {
        this.Visiable = false;
    }
}
