using UnityEngine;

/// <summary>
/// Base for activity screens: handles window messages and gets the activity type on init.
/// </summary>
public abstract class ActivityUIBase : MonoBehaviour {

	/// <summary>
	/// 用于消息响应
	/// </summary>
	/// <param name="eMsgID"></param>
	/// <param name="objParam"></param>
	/// <returns></returns>
	public abstract bool OnMsg(EnWndMsgID eMsgID, object objParam = null);

	public virtual void OnInitUIData(uint activityType)
	{
	}
}
