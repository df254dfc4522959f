/*
 * Keeps a static handle to the scene's HUD root and its GameObject, set in Awake, and owns lists
 * of HUD text objects that ClearHudText destroys.
 */
using UnityEngine;
using System.Collections.Generic;

[AddComponentMenu("NGUI/Examples/HUD Root")]
public class HUDRoot : MonoBehaviour
{
	public static GameObject go;
	public static HUDRoot Instance = null;
	public string missPictureAtlas;
    public List<HUDTextAnimationDefine> animationDefineList;
    public List<GameObject> m_listHudText = new List<GameObject>();
    public GameObject m_goPlayerName;

	void Awake () 
	{ 
		go = this.gameObject;
		// If several HUDRoot objects wake, the last one to run Awake wins both statics.
		Instance = this;
	}

    public List<GameObject> m_lsBloodProgressBar = new List<GameObject>();

    public void ClearHudText()
    {
        foreach(GameObject hudText in m_listHudText)
        {
            // Destroy is deferred to the end of the frame, but the list is emptied right away.
            Object.Destroy(hudText);
        }
        m_listHudText.Clear();
    }
}
