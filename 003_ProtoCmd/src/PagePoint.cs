/*
 * Page indicator dot: setting IsEnable hides the white marker on every PagePoint under Root, then
 * shows it only on this one.
 */
using UnityEngine;

public class PagePoint : MonoBehaviour 
{
    public GameObject White;
    public GameObject Gray;

    public Transform Root;

    public bool Enable = false;

    void Start()
    {
    }

    void Update()
    {
    }

    public bool IsEnable
    {
        set
        {
            if (Root != null)
            {
                PagePoint[] points = Root.GetComponentsInChildren<PagePoint>();
                foreach (PagePoint p in points)
                {
                    p.White.SetActive(false);
                    p.Enable = false;
                }
            }
            // Assigned after the loop so that this point's state wins even when it is itself a
            // child of Root.
            Enable = value;
            White.SetActive(Enable);
        }
        get
        {
            return Enable;
        }
    }
}
