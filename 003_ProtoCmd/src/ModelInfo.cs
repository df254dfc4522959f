/*
 * Passes a model's name to the HUDTextPoint on goHUD for display.
 */
using UnityEngine;

public class ModelInfo : MonoBehaviour {

    public GameObject goHUD = null;
    
	// Use this for initialization
	void Start () 
    {
	
	}

    public void InitName(string strName)
    {
        goHUD.GetComponent<HUDTextPoint>().ShowArmyModelName(strName);
     
    }


}
