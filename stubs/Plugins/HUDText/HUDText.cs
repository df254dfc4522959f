// Stand-in for the HUDText plug-in (this game's version): floating texts above a character. Each Add puts a label
// (text, colour, size) under this object as an entry that goes away after its stay time; type picks the entry's
// kind of motion, which is drawn by the engine and not played here.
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
			if (Time.time - e.time < e.stay) continue;
			if (e.label != null) Object.Destroy(e.label.gameObject);
			mList.RemoveAt(i);
		}
	}
}
