// Stand-in for NGUI's UICamera: the camera that sends touches to the UI. currentCamera (and this game's main) is
// the Camera on the first active UICamera's object.
using System.Collections.Generic;
using UnityEngine;

public class UICamera : MonoBehaviour
{
	private static readonly List<UICamera> s_List = new List<UICamera>();

	public static Camera currentCamera
	{
		get
		{
			foreach (UICamera c in s_List)
			{
				Camera cam = c.GetComponent<Camera>();
				if (cam != null) return cam;
			}
			return null;
		}
	}

	public static Camera main => currentCamera;

	private void OnEnable()
	{
		s_List.Add(this);
	}

	private void OnDisable()
	{
		s_List.Remove(this);
	}
}
