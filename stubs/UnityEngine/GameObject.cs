// Stand-in for UnityEngine.GameObject: a named object holding a Transform and components, active or not.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal readonly List<Component> m_Components = new List<Component>();
		internal bool m_ActiveSelf = true;
		private readonly Transform m_Transform;
		private string m_Tag = "Untagged";

		public GameObject() : this("New Game Object") { }

		public GameObject(string name)
		{
			this.name = name;
			m_Transform = (Transform)AddComponentUnawake(typeof(Transform));
			PlayerLoop.Register(this);
		}

		public GameObject(string name, params Type[] components) : this(name)
		{
			foreach (Type t in components) AddComponent(t);
		}

		public Transform transform => m_Transform;
		public GameObject gameObject => this;

		/// <summary>
		/// Any int is kept as the layer here; Unity accepts only 0 to 31 and logs an error
		/// otherwise.
		/// </summary>
		public int layer { get; set; }

		// The Unity 4 shortcut to the object's collider.
		public Collider collider => GetComponent<Collider>();

		// A unit cube with a box collider, as the editor's primitive.
		public static GameObject CreatePrimitive(PrimitiveType type)
		{
			// Every PrimitiveType gets an empty Mesh and a BoxCollider here; in Unity a Sphere
			// gets a SphereCollider, a Capsule a CapsuleCollider, a Plane or Quad a MeshCollider,
			// and each gets a built-in mesh.
			var go = new GameObject(type.ToString());
			go.AddComponent<MeshFilter>().mesh = new Mesh();
			go.AddComponent<MeshRenderer>();
			go.AddComponent<BoxCollider>();
			return go;
		}

		public string tag
		{
			get => m_Tag;
			// Any tag string is accepted here (null gives Untagged); Unity throws for a tag not
			// defined in the project.
			set => m_Tag = value ?? "Untagged";
		}

		public bool CompareTag(string tag) => m_Tag == tag;

		public bool activeSelf => m_ActiveSelf;

		public bool activeInHierarchy
		{
			get
			{
				if (m_Destroyed) return false;
				for (Transform t = m_Transform; t != null; t = t.m_Parent)
				{
					if (!t.gameObject.m_ActiveSelf) return false;
				}
				return true;
			}
		}

		// The Unity 4 property: reading gives activeInHierarchy, writing is SetActive.
		public bool active
		{
			get => activeInHierarchy;
			set => SetActive(value);
		}

		public void SetActive(bool value)
		{
			if (m_ActiveSelf == value) return;
			PlayerLoop.ChangeHierarchy(this, () => m_ActiveSelf = value);
		}

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		public Component AddComponent(Type componentType)
		{
			Component c = AddComponentUnawake(componentType);
			if (c is MonoBehaviour mb && activeInHierarchy) PlayerLoop.Activate(mb);
			return c;
		}

		internal Component AddComponentUnawake(Type componentType)
		{
			if (componentType == null || !typeof(Component).IsAssignableFrom(componentType) || componentType.IsAbstract)
				throw new ArgumentException("AddComponent asking for invalid type " + componentType);
			if (componentType == typeof(Transform) && (object)m_Transform != null) return m_Transform;
			var c = (Component)Activator.CreateInstance(componentType, true);
			c.m_GameObject = this;
			m_Components.Add(c);
			if (c is MonoBehaviour mb) PlayerLoop.Register(mb);
			return c;
		}

		public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));

		public Component GetComponent(Type type)
		{
			foreach (Component c in m_Components)
			{
				if (!c.m_Destroyed && type.IsInstanceOfType(c)) return c;
			}
			return null;
		}

		public Component GetComponent(string type)
		{
			foreach (Component c in m_Components)
			{
				if (!c.m_Destroyed && c.GetType().Name == type) return c;
			}
			return null;
		}

		public T[] GetComponents<T>()
		{
			var list = new List<T>();
			foreach (Component c in m_Components)
			{
				if (!c.m_Destroyed && c is T t) list.Add(t);
			}
			return list.ToArray();
		}

		public Component[] GetComponents(Type type)
		{
			var list = new List<Component>();
			foreach (Component c in m_Components)
			{
				if (!c.m_Destroyed && type.IsInstanceOfType(c)) list.Add(c);
			}
			return list.ToArray();
		}

		// Searches this object, then its children depth first; only active objects, as in Unity.
		public T GetComponentInChildren<T>() => (T)(object)GetComponentInChildren(typeof(T));

		public Component GetComponentInChildren(Type type)
		{
			if (!activeInHierarchy) return null;
			Component c = GetComponent(type);
			if ((object)c != null) return c;
			foreach (Transform child in m_Transform.m_Children)
			{
				c = child.gameObject.GetComponentInChildren(type);
				if ((object)c != null) return c;
			}
			return null;
		}

		public T[] GetComponentsInChildren<T>() => GetComponentsInChildren<T>(false);

		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			var list = new List<T>();
			CollectInChildren(list, includeInactive);
			return list.ToArray();
		}

		public Component[] GetComponentsInChildren(Type type, bool includeInactive = false)
		{
			var list = new List<Component>();
			CollectInChildren(list, includeInactive);
			return list.FindAll(type.IsInstanceOfType).ToArray();
		}

		private void CollectInChildren<T>(List<T> list, bool includeInactive)
		{
			if (m_Destroyed || (!includeInactive && !activeInHierarchy)) return;
			foreach (Component c in m_Components)
			{
				if (!c.m_Destroyed && c is T t) list.Add(t);
			}
			foreach (Transform child in m_Transform.m_Children) child.gameObject.CollectInChildren(list, includeInactive);
		}

		// Calls the named method on every script of this object (private methods too), as Unity's messages do.
		public void SendMessage(string methodName, object value = null)
		{
			foreach (Component c in m_Components.ToArray())
			{
				if (c is MonoBehaviour mb && !mb.m_Destroyed) PlayerLoop.SendMessage(mb, methodName, value);
			}
		}

		// Calls the named method on the scripts of this object and of all its children.
		public void BroadcastMessage(string methodName, object value = null)
		{
			SendMessage(methodName, value);
			foreach (Transform child in m_Transform.m_Children.ToArray()) child.gameObject.BroadcastMessage(methodName, value);
		}

		// Finds an active object by name, or by path ("/Root/Child") from the top of the hierarchy.
		public static GameObject Find(string name) => PlayerLoop.Find(name);
	}
}
