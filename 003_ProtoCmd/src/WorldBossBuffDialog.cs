/*
 * Lists world boss buffs in a grid. On the first InitUIData with an empty id list, it fills ids 1
 * to 4 and creates one child item per id. Later calls only re-initialise the items already built.
 * Closing hides the dialog rather than destroying it, so the items persist for the next call.
 */
using UnityEngine;
using System.Collections.Generic;

public class WorldBossBuffDialog : WndBase {
    public GameObject closeButton;
    private GameObject selfGameObject;
    public GameObject buffItemPrefab;
    public GameObject buffItemGrid;
    public List<int> buffIDList = new List<int>();
    List<BuffInfoChildItem> lstBuffInfoChildItem = new List<BuffInfoChildItem>();

    void Awake() {
        selfGameObject = this.gameObject;
    }

    void Start() {
        UIEventListener.Get(closeButton).onClick = OnClickClose;
    }

    public void InitUIData() {
        base.OnInitUIData();
        if (buffIDList.Count <= 0) {
            buffIDList.Add(1);
            buffIDList.Add(2);
            buffIDList.Add(3);
            buffIDList.Add(4);

            lstBuffInfoChildItem.Clear();
            for (int i = 0; i < buffIDList.Count; i++) {
                GameObject xItemGo = PropItemMgr.Instance.GetGameObject(buffItemGrid, buffItemPrefab);
                BuffInfoChildItem xChildItem = xItemGo.GetComponent<BuffInfoChildItem>();
                xChildItem.InitData(buffIDList[i]);
                lstBuffInfoChildItem.Add(xChildItem);
            }         
        } else {
            // Only pairs that exist on both sides are refreshed. If buffIDList was non-empty
            // before any item was built, iCount is 0 and nothing appears.
            int iCount = Mathf.Min(buffIDList.Count, lstBuffInfoChildItem.Count);
            for (int i = 0; i < iCount; i++) {
                lstBuffInfoChildItem[i].InitData(buffIDList[i]);
            }
        }
    }

    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null) {
        // Every window message is reported as handled.
        return true;
    }

    public void OnClickClose(GameObject gb) {
        selfGameObject.SetActive(false);
    }
}
