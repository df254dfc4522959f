/*
 * Panel holding agate choice objects that deactivates its own GameObject when ButtonNo is clicked,
 * the click being subscribed in Start.
 */
using UnityEngine;

public class AgateSelection : MonoBehaviour
{
    public GameObject AgateGrid;
    public GameObject ButtonYes;
    public GameObject ButtonNo;
    public int num;
    public GameObject[] Agates;

    void Start()
    {
        UIEventListener.Get(this.ButtonNo).onClick += new UIEventListener.VoidDelegate(this.onClickNo);
    }
    // Update is called once per frame
    void Update()
    {

    }

    void onClickNo(GameObject go)
    {
        gameObject.SetActive(false);
    }

    void onClickYes(GameObject go)
    {
        gameObject.SetActive(false);
    }
}
