/*
 * Keeps the attached GameObject alive across scene loads after Awake.
 */
using UnityEngine;

public class DontDestroyOnSwitch : MonoBehaviour 
{
#region UNITY_FUNC	
	void Awake () 
	{
		DontDestroyOnLoad(gameObject);
	}
#endregion

}
