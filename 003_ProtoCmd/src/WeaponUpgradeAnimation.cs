using UnityEngine;

/// <summary>
/// The weapon strengthening layer of the weapon window (prefab WeaponUpgradeLayer): shows the weapon model
/// (its render texture) with the strengthen level before and after; a start (InitStart) waits for the
/// server's result, which Continue then shows. resultCode 0 is a success.
/// </summary>
public class WeaponUpgradeAnimation : MonoBehaviour
{
    public UITexture m_texModel;
    public UILabel m_labelPreLv;
    public UILabel m_labelCurLv;
    public GameObject m_goSuccess;
    public GameObject m_goFail;
    public GameObject m_goBtnClose;

    private int m_iPreLv;
    private bool m_bWaiting;

    public bool Visable
    {
        get { return gameObject.activeSelf; }
        set { gameObject.SetActive(value); }
    }

    void Start()
    {
        if (m_goBtnClose != null)
        {
            UIEventListener.Get(m_goBtnClose).onClick = onCloseClick;
        }
    }

    /// <summary>
    /// Shows a finished strengthening: from preLv to curLv with its result.
    /// </summary>
    public void Init(CharacterEquipModel model, RenderTexture renderTexture, int preLv, int curLv, int resultCode)
    {
        setModel(model, renderTexture);
        m_iPreLv = preLv;
        m_bWaiting = false;
        showResult(curLv, resultCode);
    }

    /// <summary>
    /// Shows a strengthening that has been asked for, from preLv, until Continue brings the result.
    /// </summary>
    public void InitStart(CharacterEquipModel model, RenderTexture renderTexture, int preLv, bool useTalisman, bool useDiamond)
    {
        setModel(model, renderTexture);
        m_iPreLv = preLv;
        m_bWaiting = true;
        setLabel(m_labelPreLv, preLv);
        setLabel(m_labelCurLv, preLv);
        setActive(m_goSuccess, false);
        setActive(m_goFail, false);
    }

    /// <summary>
    /// The server's result of the strengthening started with InitStart.
    /// </summary>
    public void Continue(int curLv, int resultCode)
    {
        if (!m_bWaiting)
        {
            return;
        }
        m_bWaiting = false;
        showResult(curLv, resultCode);
    }

    private void showResult(int curLv, int resultCode)
    {
        setLabel(m_labelPreLv, m_iPreLv);
        setLabel(m_labelCurLv, curLv);
        setActive(m_goSuccess, resultCode == 0);
        setActive(m_goFail, resultCode != 0);
    }

    private void setModel(CharacterEquipModel model, RenderTexture renderTexture)
    {
        if (m_texModel != null)
        {
            m_texModel.mainTexture = renderTexture;
        }
    }

    private static void setLabel(UILabel label, int lv)
    {
        if (label != null)
        {
            label.text = "+" + lv;
        }
    }

    private static void setActive(GameObject go, bool active)
    {
        if (go != null)
        {
            go.SetActive(active);
        }
    }

    private void onCloseClick(GameObject go)
    {
        Visable = false;
    }
}
