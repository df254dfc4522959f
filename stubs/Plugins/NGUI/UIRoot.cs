// Stand-in for NGUI's UIRoot: the top of a UI hierarchy; list holds the active roots; activeHeight is the height
// the UI is laid out for (the screen's height unless set).
using System.Collections.Generic;
using UnityEngine;

public class UIRoot : MonoBehaviour
{
	public static List<UIRoot> list = new List<UIRoot>();

	public int manualHeight;

	public int activeHeight => manualHeight > 0 ? manualHeight : Screen.height;

	private void OnEnable()
	{
		list.Add(this);
	}

	private void OnDisable()
	{
		list.Remove(this);
	}
}
