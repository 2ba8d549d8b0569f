// Stand-in for the engine's UnityEngine.Object (see README): objects live in memory; a destroyed one compares equal to null.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		// Every live object in creation order: the scene's GameObjects and components, and the assets.
		static readonly List<Object> s_live = new List<Object>();
		static readonly List<KeyValuePair<Object, float>> s_doomed = new List<KeyValuePair<Object, float>>();
		static int s_lastId;

		string m_name = "";
		int m_id;
		internal bool m_destroyed, m_isAsset, m_keepOnLoad;

		public Object()
		{
			Register(this);
		}

		public string name
		{
			get { Component c = this as Component; return c != null && !ReferenceEquals(c.m_gameObject, null) ? c.m_gameObject.m_name : m_name; }
			set { Component c = this as Component; if (c != null && !ReferenceEquals(c.m_gameObject, null)) c.m_gameObject.m_name = value; else m_name = value; }
		}

		public HideFlags hideFlags { get; set; }

		public int GetInstanceID()
		{
			return m_id;
		}

		public override bool Equals(object other)
		{
			Object o = other as Object;
			if (ReferenceEquals(o, null) && other != null) return false;
			return this == o;
		}

		public override int GetHashCode()
		{
			return m_id;
		}

		public override string ToString()
		{
			return name + " (" + GetType().FullName + ")";
		}

		public static bool operator ==(Object x, Object y)
		{
			if (ReferenceEquals(x, null)) return ReferenceEquals(y, null) || y.m_destroyed;
			if (ReferenceEquals(y, null)) return x.m_destroyed;
			return ReferenceEquals(x, y);
		}

		public static bool operator !=(Object x, Object y)
		{
			return !(x == y);
		}

		public static implicit operator bool(Object exists)
		{
			return !ReferenceEquals(exists, null) && !exists.m_destroyed;
		}

		public static Object Instantiate(Object original)
		{
			return Clone(original, null, null);
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			return Clone(original, position, rotation);
		}

		// A GameObject (or a component's GameObject) is copied with its components and children; fields are
		// copied by value, and those that point into the copied hierarchy are pointed at the copies.
		static Object Clone(Object original, Vector3? position, Quaternion? rotation)
		{
			if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject go = original as GameObject ?? (original is Component ? ((Component)original).m_gameObject : null);
			if (ReferenceEquals(go, null)) {
				Object copy = original.Copy();
				copy.m_name = original.m_name + "(Clone)";
				return copy;
			}
			var map = new Dictionary<Object, Object>();
			GameObject clone = go.CloneTree(null, map);
			clone.m_name = go.m_name + "(Clone)";
			if (position.HasValue) {
				clone.transform.position = position.Value;
				clone.transform.rotation = rotation.Value;
			}
			foreach (Object o in map.Values) {
				for (Type t = o.GetType(); t.Assembly != typeof(Object).Assembly; t = t.BaseType)
					foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
						Object target = f.GetValue(o) as Object, copy;
						if (!ReferenceEquals(target, null) && map.TryGetValue(target, out copy)) f.SetValue(o, copy);
					}
			}
			foreach (GameObject g in clone.Tree(false))
				foreach (Component c in g.m_components.ToArray()) c.Activated();
			return map[original];
		}

		// A field-by-field copy that is a new live object.
		internal Object Copy()
		{
			Object copy = (Object)MemberwiseClone();
			copy.m_destroyed = copy.m_isAsset = copy.m_keepOnLoad = false;
			Register(copy);
			return copy;
		}

		public static void Destroy(Object obj)
		{
			Destroy(obj, 0f);
		}

		// Destruction happens at the end of the frame in which t seconds have passed.
		public static void Destroy(Object obj, float t)
		{
			if (ReferenceEquals(obj, null)) return;
			lock (s_doomed) s_doomed.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
		}

		public static void DestroyObject(Object obj)
		{
			Destroy(obj, 0f);
		}

		public static void DestroyObject(Object obj, float t)
		{
			Destroy(obj, t);
		}

		public static void DestroyImmediate(Object obj)
		{
			DestroyImmediate(obj, false);
		}

		public static void DestroyImmediate(Object obj, bool allowDestroyingAssets)
		{
			if (ReferenceEquals(obj, null) || obj.m_destroyed) return;
			if (obj.m_isAsset && !allowDestroyingAssets) {
				Debug.LogError("Destroying assets is not permitted to avoid data loss.");
				return;
			}
			obj.DestroyNow();
		}

		internal virtual void DestroyNow()
		{
			m_destroyed = true;
			lock (s_live) s_live.Remove(this);
		}

		// Called by the host at the end of a frame.
		internal static void DestroyDue()
		{
			KeyValuePair<Object, float>[] due;
			lock (s_doomed) {
				due = s_doomed.Where(d => d.Value <= Time.time).ToArray();
				s_doomed.RemoveAll(d => d.Value <= Time.time);
			}
			foreach (var d in due) DestroyImmediate(d.Key);
		}

		// Marks the object to survive a level load (Application's loading reads this).
		public static void DontDestroyOnLoad(Object target)
		{
			Component c = target as Component;
			(c != null ? c.m_gameObject : target).m_keepOnLoad = true;
		}

		public static Object FindObjectOfType(Type type)
		{
			return FindObjectsOfType(type).FirstOrDefault();
		}

		// Live objects of the type, less assets and what sits on inactive GameObjects, in an array of that type
		// (as the engine gives it, so `as DeathObject[]` and `(Camera[])` hold).
		public static Object[] FindObjectsOfType(Type type)
		{
			Object[] found = Live().Where(o => type.IsInstanceOfType(o) && !o.m_isAsset && o.InActiveScene()).ToArray();
			if (!type.IsSubclassOf(typeof(Object))) return found;
			Array typed = Array.CreateInstance(type, found.Length);
			Array.Copy(found, typed, found.Length);
			return (Object[])typed;
		}

		public static Object[] FindSceneObjectsOfType(Type type)
		{
			return FindObjectsOfType(type);
		}

		public static Object[] FindObjectsOfTypeIncludingAssets(Type type)
		{
			return Live().Where(type.IsInstanceOfType).ToArray();
		}

		internal bool InActiveScene()
		{
			GameObject go = this as GameObject ?? (this is Component ? ((Component)this).m_gameObject : null);
			return ReferenceEquals(go, null) || go.activeInHierarchy;
		}

		internal static Object[] Live()
		{
			lock (s_live) return s_live.ToArray();
		}

		static void Register(Object o)
		{
			lock (s_live) {
				o.m_id = ++s_lastId;
				s_live.Add(o);
			}
		}

		// Empties the scene and the pending destroys (the host's reset).
		internal static void Clear()
		{
			// What the scene held is gone: a script's static reference to it now compares equal to null.
			lock (s_live) {
				foreach (Object o in s_live) o.m_destroyed = true;
				s_live.Clear();
			}
			lock (s_doomed) s_doomed.Clear();
		}

		// Calls a method by name the way the engine sends its messages: any access level, declared by the
		// object's class or a base class of the game's. With a value, a one-parameter method that takes it is
		// chosen first, else a parameterless one. False when there is no such method.
		internal bool Message(string method, object value, bool withValue, out object result)
		{
			result = null;
			for (Type t = GetType(); t != null && t.Assembly != typeof(Object).Assembly; t = t.BaseType) {
				MethodInfo[] found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.Where(m => m.Name == method).ToArray();
				MethodInfo call = withValue ? found.FirstOrDefault(m => Takes(m, value)) : null;
				call = call ?? found.FirstOrDefault(m => m.GetParameters().Length == 0);
				if (call == null) continue;
				try {
					result = call.Invoke(this, call.GetParameters().Length == 0 ? null : new[] { value });
				} catch (TargetInvocationException e) {
					Debug.LogException(e.InnerException, this);
				}
				return true;
			}
			return false;
		}

		internal bool Message(string method)
		{
			object result;
			return Message(method, null, false, out result);
		}

		static bool Takes(MethodInfo m, object value)
		{
			ParameterInfo[] p = m.GetParameters();
			if (p.Length != 1) return false;
			return value == null ? !p[0].ParameterType.IsValueType : p[0].ParameterType.IsInstanceOfType(value);
		}

		// The class of that name (the engine's first, then the game's), or null.
		internal static Type FindType(string className, Type baseType)
		{
			var assemblies = new[] { typeof(Object).Assembly }.Concat(AppDomain.CurrentDomain.GetAssemblies());
			foreach (Assembly a in assemblies) {
				Type[] types;
				try { types = a.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
				Type found = types.FirstOrDefault(t => t.Name == className && baseType.IsAssignableFrom(t) && !t.IsAbstract);
				if (found != null) return found;
			}
			return null;
		}
	}
}
