// A window as its prefab would hold it, for the tests of windows whose prefabs (engine assets) are not here: the
// window component with each widget and page it names as an object of its own, kept by UIManager where
// InstantiateWndUI keeps the prefab's window, so that ShowWndUI and SendMsgToWndUI reach it.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace Game.Tests
{
	public static class PrefabWindow
	{
		public static T Create<T>(UIManager uiManager, EnWndID id) where T : WndBase
		{
			T ui = new GameObject(typeof(T).Name).AddComponent<T>();
			foreach (FieldInfo f in typeof(T).GetFields())
			{
				if (f.FieldType == typeof(GameObject)) f.SetValue(ui, new GameObject(f.Name));
				else if (typeof(Component).IsAssignableFrom(f.FieldType)) f.SetValue(ui, new GameObject(f.Name).AddComponent(f.FieldType));
			}
			var windows = (Dictionary<EnWndID, WndBase>)typeof(UIManager).GetField("m_mapWndUI", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(uiManager);
			windows[id] = ui;
			return ui;
		}

		// A component of a prefab (a row, a box) put on the object given, with each widget it names as a child
		// object, so that a copy of the prefab gets widgets of its own.
		public static T Widget<T>(GameObject go) where T : Component
		{
			T c = go.AddComponent<T>();
			foreach (FieldInfo f in typeof(T).GetFields())
			{
				GameObject child = new GameObject(f.Name);
				child.transform.parent = go.transform;
				if (f.FieldType == typeof(GameObject)) f.SetValue(c, child);
				else if (typeof(Component).IsAssignableFrom(f.FieldType)) f.SetValue(c, child.AddComponent(f.FieldType));
			}
			return c;
		}

		// The message box prefab, waiting in Msgbox's pool.
		public static MessageBox PooledMessageBox()
		{
			UIManager.GetInstance().CenterZ200Anchor = new GameObject("CenterZ200");
			MessageBox box = Widget<MessageBox>(new GameObject("MessageBox"));
			box.m_goLabelAndSprite.AddComponent<UILabelAndSprite>();
			new GameObject("label").AddComponent<UILabel>().transform.parent = box.m_goLabelAndSprite.transform;
			EngineLoop.RunFrames(1);
			Msgbox.Hide(box);
			return box;
		}
	}
}
