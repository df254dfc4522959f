// Stand-in for UnityEngine.Component: a part attached to a GameObject.
using System;

namespace UnityEngine
{
	/// <summary>
	/// Unlike Unity's Component, this stub has no BroadcastMessage, SendMessageUpwards or
	/// GetComponents(Type).
	/// </summary>
	public class Component : Object
	{
		internal GameObject m_GameObject;

		public GameObject gameObject => m_GameObject;
		public Transform transform => m_GameObject?.transform;

		public string tag
		{
			get => m_GameObject.tag;
			set => m_GameObject.tag = value;
		}

		public bool CompareTag(string tag) => m_GameObject.CompareTag(tag);

		internal override string GetNameInternal() => m_GameObject != null ? m_GameObject.name : base.GetNameInternal();
		internal override void SetNameInternal(string value)
		{
			if (m_GameObject != null) m_GameObject.name = value;
			else base.SetNameInternal(value);
		}

		// The Unity 4 shortcuts to the object's parts.
		public Renderer renderer => m_GameObject.GetComponent<Renderer>();
		/// <summary>
		/// Of Unity 4's shortcut properties, only renderer, collider, animation, camera and
		/// rigidbody exist here.
		/// </summary>
		public Collider collider => m_GameObject.GetComponent<Collider>();
		public Animation animation => m_GameObject.GetComponent<Animation>();
		public Camera camera => m_GameObject.GetComponent<Camera>();
		public Rigidbody rigidbody => m_GameObject.GetComponent<Rigidbody>();

		public T GetComponent<T>() => m_GameObject.GetComponent<T>();
		public Component GetComponent(Type type) => m_GameObject.GetComponent(type);
		public Component GetComponent(string type) => m_GameObject.GetComponent(type);
		public T[] GetComponents<T>() => m_GameObject.GetComponents<T>();
		public T GetComponentInChildren<T>() => m_GameObject.GetComponentInChildren<T>();
		public Component GetComponentInChildren(Type type) => m_GameObject.GetComponentInChildren(type);
		public T[] GetComponentsInChildren<T>() => m_GameObject.GetComponentsInChildren<T>();
		public T[] GetComponentsInChildren<T>(bool includeInactive) => m_GameObject.GetComponentsInChildren<T>(includeInactive);
		public Component[] GetComponentsInChildren(Type type, bool includeInactive = false) => m_GameObject.GetComponentsInChildren(type, includeInactive);

		public void SendMessage(string methodName, object value = null) => m_GameObject.SendMessage(methodName, value);
	}
}
