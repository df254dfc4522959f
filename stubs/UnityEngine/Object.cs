// Stand-in for UnityEngine.Object: the base of every engine object, with Unity's destroyed-object semantics
// (a destroyed object compares equal to null and converts to false), Destroy at the end of the frame and
// Instantiate that copies a GameObject with its components and children.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		private static int s_NextInstanceID;

		private readonly int m_InstanceID = ++s_NextInstanceID;
		private string m_Name = "";
		internal bool m_Destroyed;
		internal bool m_DontDestroyOnLoad;

		public string name
		{
			get => GetNameInternal();
			set => SetNameInternal(value);
		}

		internal virtual string GetNameInternal() => m_Name;
		internal virtual void SetNameInternal(string value) { m_Name = value; }

		public override bool Equals(object other)
		{
			if (other != null && !(other is Object)) return false;
			return CompareBaseObjects(this, other as Object);
		}

		public override int GetHashCode() => m_InstanceID;

		public override string ToString() => m_Destroyed ? "null" : name + " (" + GetType().FullName + ")";

		private static bool CompareBaseObjects(Object lhs, Object rhs)
		{
			bool lhsNull = (object)lhs == null || lhs.m_Destroyed;
			bool rhsNull = (object)rhs == null || rhs.m_Destroyed;
			if (lhsNull && rhsNull) return (object)lhs == null || (object)rhs == null || ReferenceEquals(lhs, rhs);
			if (lhsNull || rhsNull) return false;
			return ReferenceEquals(lhs, rhs);
		}

		public static bool operator ==(Object x, Object y) => CompareBaseObjects(x, y);
		public static bool operator !=(Object x, Object y) => !CompareBaseObjects(x, y);
		public static implicit operator bool(Object exists) => !CompareBaseObjects(exists, null);

		// Destroys the object at the end of the frame (or t seconds later); a GameObject takes its components and children with it.
		public static void Destroy(Object obj, float t)
		{
			if ((object)obj == null) return;
			PlayerLoop.ScheduleDestroy(obj, t);
		}
		public static void Destroy(Object obj) => Destroy(obj, 0f);
		public static void DestroyObject(Object obj, float t) => Destroy(obj, t);
		public static void DestroyObject(Object obj) => Destroy(obj, 0f);
		public static void DestroyImmediate(Object obj, bool allowDestroyingAssets)
		{
			if ((object)obj == null) return;
			PlayerLoop.DestroyNow(obj);
		}
		public static void DestroyImmediate(Object obj) => DestroyImmediate(obj, false);

		public static void DontDestroyOnLoad(Object target)
		{
			if ((object)target == null) return;
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			if ((object)go != null) go.transform.root.gameObject.m_DontDestroyOnLoad = true;
			else target.m_DontDestroyOnLoad = true;
		}

		public static Object Instantiate(Object original)
		{
			if ((object)original == null || original.m_Destroyed) throw new ArgumentException("The Object you want to instantiate is null.");
			return Clone(original, null);
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			if ((object)original == null || original.m_Destroyed) throw new ArgumentException("The Object you want to instantiate is null.");
			return Clone(original, t =>
			{
				t.position = position;
				t.rotation = rotation;
			});
		}

		public static T Instantiate<T>(T original) where T : Object => (T)Instantiate((Object)original);

		// Unity copies the object's GameObject with all its children; references inside the copied hierarchy
		// are pointed at the copies. Awake/OnEnable run on the copy when it is active.
		private static Object Clone(Object original, Action<Transform> place)
		{
			GameObject srcGo = original as GameObject ?? (original as Component)?.gameObject;
			if ((object)srcGo == null)
			{
				// An object that belongs to no GameObject is copied with MemberwiseClone, so its
				// reference fields stay shared with the original. The copy also keeps the
				// original's instance ID and therefore its hash code. Unity is different: it gives
				// each copy a new instance ID and copies the object's serialized data.
				Object copy = (Object)original.MemberwiseClone();
				copy.m_Name = original.name + "(Clone)";
				return copy;
			}
			var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			GameObject root = CloneHierarchy(srcGo, map);
			root.name = srcGo.name + "(Clone)";
			Transform src = srcGo.transform;
			root.transform.localPosition = src.position;
			root.transform.localRotation = src.rotation;
			root.transform.localScale = src.lossyScale;
			place?.Invoke(root.transform);
			foreach (KeyValuePair<Object, Object> pair in map)
			{
				if (pair.Value is Component c && !(c is Transform)) CopyFields(pair.Key, c, map);
			}
			PlayerLoop.ActivateHierarchy(root);
			return map[original];
		}

		private static GameObject CloneHierarchy(GameObject src, Dictionary<Object, Object> map)
		{
			var go = new GameObject(src.name);
			go.m_ActiveSelf = src.m_ActiveSelf;
			go.tag = src.tag;
			go.layer = src.layer;
			map[src] = go;
			map[src.transform] = go.transform;
			go.transform.localPosition = src.transform.localPosition;
			go.transform.localRotation = src.transform.localRotation;
			go.transform.localScale = src.transform.localScale;
			foreach (Component c in src.m_Components)
			{
				if (c is Transform || c.m_Destroyed) continue;
				Component copy = go.AddComponentUnawake(c.GetType());
				if (c is Behaviour b) ((Behaviour)copy).m_Enabled = b.m_Enabled;
				map[c] = copy;
			}
			foreach (Transform child in src.transform.m_Children.ToArray())
			{
				if (child.m_Destroyed) continue;
				GameObject childCopy = CloneHierarchy(child.gameObject, map);
				childCopy.transform.SetParentRaw(go.transform);
			}
			return go;
		}

		// Engine-side bookkeeping lives in the core classes and is not copied; the stand-ins of engine and plug-in
		// components copy all their state; a script copies what Unity serializes (public or [SerializeField] fields).
		private static void CopyFields(Object from, Component to, Dictionary<Object, Object> map)
		{
			for (Type t = to.GetType(); t != null && !IsCoreType(t); t = t.BaseType)
			{
				bool engineType = IsStandInAssembly(t.Assembly);
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.IsInitOnly || f.IsNotSerialized) continue;
					if (!engineType && !f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) continue;
					f.SetValue(to, CopyValue(f.GetValue(from), map, engineType));
				}
			}
		}

		private static object CopyValue(object value, Dictionary<Object, Object> map, bool shallow)
		{
			if (value == null) return null;
			if (value is Object o) return map.TryGetValue(o, out Object copy) ? copy : o;
			Type t = value.GetType();
			if (t.IsPrimitive || t.IsEnum || value is string || t.IsValueType) return value;
			if (value is Array arr)
			{
				Array copy = (Array)arr.Clone();
				// Array and List elements are copied shallow, so an element of a serializable
				// class is the same instance in the copy. Unity's serialization is different: it
				// gives the clone new instances of such elements.
				for (int i = 0; i < copy.Length; i++) copy.SetValue(CopyValue(arr.GetValue(i), map, true), i);
				return copy;
			}
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
			{
				var copy = (IList)Activator.CreateInstance(t);
				foreach (object item in (IList)value) copy.Add(CopyValue(item, map, true));
				return copy;
			}
			// Here a script field whose class is not serializable keeps the original's reference.
			// Unity does not copy such a field at all, so the clone keeps its own default value.
			if (shallow || !t.IsSerializable || value is Delegate) return value;
			object clone = Activator.CreateInstance(t, true);
			foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
			{
				if (!f.IsInitOnly && !f.IsNotSerialized) f.SetValue(clone, CopyValue(f.GetValue(value), map, false));
			}
			return clone;
		}

		private static bool IsCoreType(Type t) =>
			t == typeof(Object) || t == typeof(Component) || t == typeof(Behaviour) || t == typeof(MonoBehaviour) || t == typeof(Transform);

		private static bool IsStandInAssembly(Assembly a)
		{
			string n = a.GetName().Name;
			return n == "UnityEngine" || n == "Plugins";
		}
	}
}
