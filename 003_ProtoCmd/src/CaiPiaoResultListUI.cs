using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 抽奖记录
/// </summary>
public class CaiPiaoResultListUI : MonoBehaviour
{
    public UILabel lb_text;
    public UILabel lb_titile;
    public UIGrid grid;
    public GameObject mask;
    public UIPanel dragPanel;

    public void Init(List<int> results)
    {
        // Clears rows and scroll offset left by an earlier open, so reopening never stacks old
        // rows under new ones.
        OnDestory();
        // Sorts the caller's list in place, ascending; the loop below walks it backwards so the
        // highest number sits at the top of the grid.
        results.Sort();
        UIEventListener.Get(mask).onClick = OnclickCallback;
		Debug.Log("CaiPiaoResultListUI open num =" + results.Count);
        for (int i = results.Count - 1; i >= 0; i--)
        {
            GameObject cloneObj = CommonTool.AddGameObject(lb_text.gameObject, grid.gameObject);
            cloneObj.transform.localScale = new Vector3(24, 24, 0);
            cloneObj.transform.localPosition = new Vector3(0, 0, -140);
            string strResult = string.Format(LanguageMgr.Instance.GetText("SCRATCH_NUM", results[i]));
            UILabel label = cloneObj.GetComponent<UILabel>();
            label.text = strResult;
        }
        grid.Reposition();
    }

    /// <summary>
    /// 关闭UI
    /// </summary>
    /// <param name="go"></param>
    public void OnclickCallback(GameObject go)
    {
        if (mask == go)
        {
            OnDestory();
            gameObject.SetActive(false);
			Debug.Log("CaiPiaoResultListUI close");
        }
    }
    private void OnDestory()
    {
        // Puts the drag panel and its clip origin back to their starting values, so the list
        // always opens scrolled to the top.
        dragPanel.gameObject.transform.localPosition = new Vector3(0, 4.1f, 0);
        dragPanel.clipRange = new Vector4(0, -38.6f, dragPanel.clipRange.z, dragPanel.clipRange.w);

        //销毁光刻数字
        int childCount = grid.gameObject.transform.childCount;
        // Destroy is deferred to the end of the frame, so each row is detached from the grid first
        // (walking backwards) and a reposition in the same frame no longer counts it.
        for (int i = childCount - 1; i >= 0; i--)
        {
            Transform child = grid.gameObject.transform.GetChild(i);
            child.parent = null;
            GameObject.Destroy(child.gameObject);
        }
    }
}
