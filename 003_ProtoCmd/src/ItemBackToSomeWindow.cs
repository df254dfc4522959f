/*
 * A button that leaves the field scene and records which town window to return to, chosen by an
 * integer type set through InitType.
 */
using UnityEngine;

public class ItemBackToSomeWindow : MonoBehaviour
{
    [HideInInspector]
    public int iWindowType;

    public UILabel labelText;

	void Start ()
    {

        // Adds to the NGUI click listener rather than replacing it.
        UIEventListener.Get(this.gameObject).onClick += onClickBackToSomeWindow;
	}

    public void InitType(int iType)
    {
        iWindowType = iType;
        // Types 1 to 5 each pick a localized caption; any other value leaves the label unchanged.
        if (iWindowType==4)
        {
            labelText.text = LanguageMgr.Instance.GetText("AUTO_16");
        }
        if (iWindowType == 2)
        {
            labelText.text = LanguageMgr.Instance.GetText("AUTO_17");
        }
        if (iWindowType == 3)
        {
            labelText.text = LanguageMgr.Instance.GetText("AUTO_18");
        }
        if (iWindowType == 5)
        {
            labelText.text = LanguageMgr.Instance.GetText("AUTO_186");
        }
        if (iWindowType == 1)
        {
            labelText.text = LanguageMgr.Instance.GetText("AUTO_19");
        }
    }

    void onClickBackToSomeWindow(GameObject go)
    {
        // Type 4 returns to the main city, and types 1, 2, 3 and 5 return to the underground main
        // window. Any other type keeps the previous setting.
        if (iWindowType==4)
        {
            UILogicMgr.GetInstance().GoBackMainTownWindowType = EnWndID.eMainCity_Main;
        }
        if (iWindowType == 2 || iWindowType == 3 || iWindowType == 5)
        {
            //副本和试炼回副本
            UILogicMgr.GetInstance().GoBackMainTownWindowType = EnWndID.eUnderground_Main;
        }
        if (iWindowType == 1)
        {
            UILogicMgr.GetInstance().GoBackMainTownWindowType = EnWndID.eUnderground_Main;
        }
        
        // The return window is stored first, then the player refresh and the leave request are
        // sent.
        FieldSceneNetwork.GetInstance().SendReqFreshPlayerCmd();
        FieldSceneNetwork.GetInstance().RequestLeaveFieldScene();
    }
}
