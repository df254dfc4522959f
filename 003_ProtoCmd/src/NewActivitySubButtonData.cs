/*
 * Plain record of an activity button's id, display name, prefab path and an order value that
 * defaults to 0.
 */
using UnityEngine;

public class NewActivitySubButtonData {
	public uint m_uiActivityID;

	public string m_strActivityName;

	public string m_strPrefabPath;

	public int m_activityOrder;

	public NewActivitySubButtonData(uint id, string name, string prefabPath ,int order = 0)
	{
		m_uiActivityID = id;
		m_strActivityName = name;
		m_strPrefabPath = prefabPath;
		m_activityOrder = order;
	}
}
