/*
 * One material slot in the idol window. It shows a count, highlights itself when its id equals the
 * selected id, and on click sends its id to the idol window as the new selection.
 */
using UnityEngine;

public class MatItem : MonoBehaviour
{

    public UILabel labelNum = null;
    public GameObject goSelSprite = null;

	// Use this for initialization
	void Start () 
    {
        addUIEventListener();
	}
    
    int iMatId = 0;
    public void InitMatInfo(int iMId, int iNum, int iM)
    {
        iMatId = iMId;
        labelNum.text = iNum.ToString();
        // The highlight depends on the selected id passed in, so every slot must be reinitialised
        // when the selection changes.
        if (   iM == iMatId )
        {
            goSelSprite.SetActive(true);
        }
        else
        {
            goSelSprite.SetActive(false);
        }

    
    }
    //////////////////////////////////////////////////////////////////////////
    private void addUIEventListener() 
    {
        UIEventListener.Get(this.gameObject).onClick += onClickSelMatItem;

    }

    //////////////////////////////////////////////////////////////////////////
    //////////////////////////////////////////////////////////////////////////
    private void onClickSelMatItem(GameObject go)
    {
        // The window receives the material id stored by InitMatInfo, which is 0 if that method was
        // never called.
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eIdol, EnWndMsgID.WND_MSG_FIGHT_IDOL_SELMATINFO, iMatId);
    }





}
