/*
 * Switches between the formation overview and detail views by moving the hidden one to y = -2000
 * instead of deactivating it. Start links the overview's detail click to OnClickDetailCallBack and
 * the detail's back button to ShowOverViewFM; OnDestroy unlinks both. A detail click shows the
 * detail view, looks up the formation by id, records it as SacrificeMgr.currentFM and builds its
 * grid.
 */
using UnityEngine;
using ProtoCmd;
/// <summary>
/// 图阵 概览UI + 详细UI
/// </summary>
public class CardFMUI : MonoBehaviour
{
    public CardFMDetailUI detailUI;
    public CardFMOverViewUI overviewUI;

    MonoBehaviour context;
    CardFormation curentDetailFm;

    void Start()
    {
        overviewUI.detailDelegate += OnClickDetailCallBack;
        detailUI.backDelegate += ShowOverViewFM;
    }

    void OnDestroy()
    {
        overviewUI.detailDelegate -= OnClickDetailCallBack;
        detailUI.backDelegate -= ShowOverViewFM;
    }
    /// <summary>
    /// 点击“详细” 显示详细UI
    /// </summary>
    public void ShowDetailFM()
    {
        detailUI.gameObject.transform.localPosition = new Vector3(0, 0, 0);
        detailUI.ActiveInfo(true);
        detailUI.SetContext(detailUI);
        overviewUI.gameObject.transform.localPosition = new Vector3(0, -2000, 0);
        context = detailUI;
    }

    /// <summary>
    /// 点击返回按钮 显示概览UI
    /// </summary>
    public void ShowOverViewFM()
    {        
        overviewUI.gameObject.transform.localPosition = new Vector3(0, 0, 0);        
        overviewUI.ActiveInfo(true);        
        detailUI.gameObject.transform.localPosition = new Vector3(0, -2000, 0);        
        context = overviewUI;
    }

    public void Clear()
    {
        if (detailUI != null)
        {
            detailUI.Clear();
        }
    }

    public void OnClickDetailCallBack(int fmId)
    {
        ShowDetailFM();
        curentDetailFm = SacrificeCSVMgr.GetInstance().FindFMById(fmId);
        // currentFM is set before the grid is built, so it already names this formation while
        // CreateFMDetail runs.
        SacrificeMgr.GetInstance().currentFM = curentDetailFm; //当前开启的牌阵
        detailUI.CreateFMDetail(curentDetailFm);       
    }
}
