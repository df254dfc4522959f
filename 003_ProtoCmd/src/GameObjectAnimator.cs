/*
 * Flipbook that shows one GameObject from the list at a time. It hides the previous object and
 * advances in order at m_nFrameRate changes per second, wrapping back to the start.
 */
using UnityEngine;
using System.Collections.Generic;

public class GameObjectAnimator : MonoBehaviour
{
    public List<GameObject> m_lsGameObject = new List<GameObject>();
    public int m_nFrameRate = 30;

    private float m_fTimeLag;
    private float m_fLastChangeTime;
    private int m_nIndex;
    private GameObject m_gbLastGb;

	// Use this for initialization
	void Start () {
        // Example: a rate of 30 gives about 0.033 seconds between changes.
        m_fTimeLag = 1.0f / m_nFrameRate;
        m_fLastChangeTime = 0.0f;
	}

    // Update is called once per frame
    void Update()
    {
        if (Time.time - m_fLastChangeTime >= m_fTimeLag)
        {
            ChangeGameObject();
        }
    }

    void ChangeGameObject()
    {
        // Wraps after the last entry; with three objects the order is 0, 1, 2, 0.
        m_nIndex = m_nIndex >= m_lsGameObject.Count ? 0 : m_nIndex;
        if(null != m_gbLastGb)
        {
            m_gbLastGb.SetActive(false);
        }
        m_gbLastGb = m_lsGameObject[m_nIndex++];
        m_gbLastGb.SetActive(true);
        m_fLastChangeTime = Time.time;
    }
}
