/*
 * Button for one activity entry that keeps the activity id and prefab path copied in Init. It
 * shows the name on both its normal and pressed labels, swaps between those two visuals and
 * toggles a red-dot marker.
 */
using UnityEngine;

public class NewActivitySubButton : MonoBehaviour {
	#region public property
    public uint     ActivityID
    {
        get { return m_uiActivityID; }
    }

    public string PrefabPath
    {
        get { return m_strPrefabPath;}
    }
	#endregion

	#region public reference
	public GameObject m_normal;
	public GameObject m_click;
	public GameObject m_goRedDot;

	public UILabel m_labelBtnName;
	public UILabel m_labelBtnOnClickName;
	#endregion

	#region private properties
	private uint m_uiActivityID;
	private string m_strPrefabPath;
	#endregion

    /// <summary>
    /// Until Init runs, ActivityID reads 0 and PrefabPath reads null.
    /// </summary>
    public void Init(NewActivitySubButtonData data)
    {
        m_labelBtnName.text = data.m_strActivityName ;
        m_labelBtnOnClickName.text = data.m_strActivityName;

        m_uiActivityID = data.m_uiActivityID ;
        m_strPrefabPath = data.m_strPrefabPath ;

    }

	/// <summary>
	/// Exactly one of the two visuals is active at any time.
	/// </summary>
	public void SetButtonState(bool bClick)
	{
		m_normal.SetActive(!bClick);
		m_click.SetActive(bClick);
	}
	
	/// <summary>
	/// 是否显示红点
	/// </summary>
	/// <param name="isShow">是否显示</param>
	public void SetRedDot(bool isShow)
	{
		// SetActive is only called when the requested state differs from the current one.
		if (m_goRedDot.activeSelf != isShow)
		{
			m_goRedDot.SetActive(isShow);
		}
	}
}
