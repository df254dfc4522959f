/*
 * Base list row for task entries. Start wires a click on the row and a click on its button to two
 * virtual handlers, then calls the virtual InitItem, so subclasses supply all behaviour.
 */
using UnityEngine;

public class ItemTask : MonoBehaviour
{

    public uint taskId;

    public UILabel label_name;

    public UILabel label_state;

    public UILabel label_progress;

    public UIImageButton button;

    public UISprite spritePress;

    public UISprite spriteNew;
	// Use this for initialization
	void Start () {
        // Handlers are added with +=, and button must be assigned before Start runs.
        UIEventListener.Get(this.gameObject).onClick += this.OnClickThis;

        UIEventListener.Get(button.gameObject).onClick += this.OnClickTask;

        InitItem();
        
	}

    public virtual void InitItem()
    {
        
    }
	

    public virtual void OnClickThis(GameObject go)
    {

    }

    public virtual void OnClickTask(GameObject go)
    {

    }

    /// <summary>
    /// Writes progress as count over total, so 3 and 10 give "3/10".
    /// </summary>
    public void SetProgress(int num, int total)
    {
        label_progress.text = num + "/" + total;
    }

    /// <summary>
    /// Both branches keep the BoxCollider enabled, so row clicks still reach OnClickThis.
    /// Deactivating disables the button and replaces the state label with the localised
    /// DAILY_PLOT_GO text.
    /// </summary>
    public virtual void SetSelfActive(bool IsTrue = true)
    {

        if (IsTrue)
        {
            GetComponent<BoxCollider>().enabled = true;
            button.isEnabled = true;
        }
        else
        {
            GetComponent<BoxCollider>().enabled = true;
            button.isEnabled = false;
            string text = LanguageMgr.Instance.GetText("DAILY_PLOT_GO");
            label_state.text = text;
        }
    }

}
