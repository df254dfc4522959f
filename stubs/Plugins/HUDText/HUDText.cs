// Stand-in for the HUDText plug-in (this game's version): floating texts above a character. Each Add puts a label
// (text, colour, size) under this object as an entry that rises and fades over its stay time and then goes away;
// type picks the plug-in's curves, which are its art: every type rises and fades in a straight line here.
using System.Collections.Generic;
using UnityEngine;

public class HUDText : MonoBehaviour
{
	public class Entry
	{
		public UILabel label;
		public float time;
		public float stay;
		public int type;
	}

	public List<Entry> mList = new List<Entry>();

	/// <summary>
	/// How far an entry rises over its stay time.
	/// </summary>
	public float riseDistance = 40f;

	public void Add(object obj, Color c, float stayDuration, int type = 0) => Add(obj, c, stayDuration, 0, type);

	public void Add(object obj, Color c, float stayDuration, int fontSize, int type)
	{
		GameObject go = NGUITools.AddChild(gameObject);
		go.name = "HUDText " + mList.Count;
		UILabel label = go.AddComponent<UILabel>();
		label.text = obj != null ? obj.ToString() : "";
		label.color = c;
		if (fontSize > 0) go.transform.localScale = new Vector3(fontSize, fontSize, 1f);
		mList.Add(new Entry { label = label, time = Time.time, stay = stayDuration, type = type });
	}

	public void DeleteAll()
	{
		foreach (Entry e in mList)
		{
			if (e.label != null) Object.Destroy(e.label.gameObject);
		}
		mList.Clear();
	}

	private void Update()
	{
		for (int i = mList.Count - 1; i >= 0; i--)
		{
			Entry e = mList[i];
			float elapsed = Time.time - e.time;
			if (elapsed < e.stay)
			{
				if (e.label != null)
				{
					float done = e.stay > 0f ? elapsed / e.stay : 1f;
					e.label.transform.localPosition = new Vector3(0f, riseDistance * done, 0f);
					e.label.alpha = 1f - done;
				}
				continue;
			}
			if (e.label != null) Object.Destroy(e.label.gameObject);
			mList.RemoveAt(i);
		}
	}
}
