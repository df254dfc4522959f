// Stand-in for NGUI's UIButton: a button that is enabled while its collider is (no collider: not enabled).
using UnityEngine;

public class UIButton : MonoBehaviour
{
	public bool isEnabled
	{
		get
		{
			Collider col = GetComponent<Collider>();
			return col != null && col.enabled;
		}
		set
		{
			Collider col = GetComponent<Collider>();
			if (col != null) col.enabled = value;
		}
	}
}
