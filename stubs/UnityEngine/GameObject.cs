// Stand-in for the engine's UnityEngine.GameObject (see README): an object of the in-memory scene with its components.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class GameObject : Object
	{
		internal List<Component> m_components = new List<Component>();
		internal Transform m_transform;
		internal bool m_dying;
		bool m_activeSelf = true;
		string m_tag = "Untagged";

		public GameObject() : this("New Game Object")
		{
		}

		public GameObject(string name)
		{
			this.name = name;
			Attach(new Transform());
		}

		public GameObject(string name, params Type[] components) : this(name)
		{
			foreach (Type t in components) AddComponent(t);
		}

		public GameObject gameObject { get { return this; } }
		public Transform transform { get { return m_transform; } }
		/// <summary>
		/// The setter takes any string, unlike Unity, which throws when the tag is not defined in
		/// the project's tag list.
		/// </summary>
		public string tag { get { return m_tag; } set { m_tag = value; } }
		public int layer { get; set; }
		public bool isStatic { get; set; }

		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }
		public Light light { get { return GetComponent<Light>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public GUIText guiText { get { return GetComponent<GUIText>(); } }
		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }
		public NetworkView networkView { get { return GetComponent<NetworkView>(); } }
		public ParticleEmitter particleEmitter { get { return GetComponent<ParticleEmitter>(); } }
		public ParticleSystem particleSystem { get { return GetComponent<ParticleSystem>(); } }
		public ConstantForce constantForce { get { return GetComponent<ConstantForce>(); } }
		public HingeJoint hingeJoint { get { return GetComponent<HingeJoint>(); } }

		public bool activeSelf { get { return m_activeSelf; } }

		public bool activeInHierarchy
		{
			get { Transform p = m_transform.m_parent; return m_activeSelf && (ReferenceEquals(p, null) || p.m_gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			if (m_activeSelf != value) ChangeActivation(() => m_activeSelf = value);
		}

		// Makes a change to this object's place or state and tells the components below it whose activity changed.
		internal void ChangeActivation(Action change)
		{
			GameObject[] tree = Tree(true).ToArray();
			bool[] before = tree.Select(g => g.activeInHierarchy).ToArray();
			change();
			for (int i = 0; i < tree.Length; i++) {
				if (tree[i].activeInHierarchy == before[i]) continue;
				foreach (Component c in tree[i].m_components.ToArray())
					if (before[i]) c.Deactivated(); else c.Activated();
			}
		}

		// This object and the objects below it; without includeInactive, only the active ones.
		internal IEnumerable<GameObject> Tree(bool includeInactive)
		{
			if (!includeInactive && !activeInHierarchy) yield break;
			yield return this;
			foreach (Transform child in m_transform.m_children.ToArray())
				foreach (GameObject g in child.m_gameObject.Tree(includeInactive)) yield return g;
		}

		public bool CompareTag(string tag)
		{
			return m_tag == tag;
		}

		public Component AddComponent(Type componentType)
		{
			var c = (Component)Activator.CreateInstance(componentType, true);
			Attach(c);
			return c;
		}

		public Component AddComponent(string className)
		{
			Type t = FindType(className, typeof(Component));
			if (t == null) {
				Debug.LogError("AddComponent asking for invalid class name '" + className + "'");
				return null;
			}
			return AddComponent(t);
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		void Attach(Component c)
		{
			c.m_gameObject = this;
			m_components.Add(c);
			if (c is Transform) m_transform = (Transform)c;
			if (activeInHierarchy) c.Activated();
		}

		public Component GetComponent(Type type)
		{
			return m_components.FirstOrDefault(type.IsInstanceOfType);
		}

		public Component GetComponent(string type)
		{
			return m_components.FirstOrDefault(c => c.GetType().Name == type);
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		public Component[] GetComponents(Type type)
		{
			return m_components.Where(type.IsInstanceOfType).ToArray();
		}

		public Component GetComponentInChildren(Type type)
		{
			return GetComponentsInChildren(type, false).FirstOrDefault();
		}

		public T GetComponentInChildren<T>() where T : Component
		{
			return (T)GetComponentInChildren(typeof(T));
		}

		public Component[] GetComponentsInChildren(Type type)
		{
			return GetComponentsInChildren(type, false);
		}

		public Component[] GetComponentsInChildren(Type type, bool includeInactive)
		{
			return Tree(includeInactive).SelectMany(g => g.GetComponents(type)).ToArray();
		}

		public T[] GetComponentsInChildren<T>() where T : Component
		{
			return GetComponentsInChildren<T>(false);
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive) where T : Component
		{
			return GetComponentsInChildren(typeof(T), includeInactive).Cast<T>().ToArray();
		}

		public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }
		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			Deliver("SendMessage", new[] { this }, methodName, value, options);
		}

		public void SendMessageUpwards(string methodName) { SendMessageUpwards(methodName, null, SendMessageOptions.RequireReceiver); }
		public void SendMessageUpwards(string methodName, object value) { SendMessageUpwards(methodName, value, SendMessageOptions.RequireReceiver); }
		public void SendMessageUpwards(string methodName, SendMessageOptions options) { SendMessageUpwards(methodName, null, options); }
		public void SendMessageUpwards(string methodName, object value, SendMessageOptions options)
		{
			var line = new List<GameObject>();
			for (Transform t = m_transform; !ReferenceEquals(t, null); t = t.m_parent) line.Add(t.m_gameObject);
			Deliver("SendMessageUpwards", line, methodName, value, options);
		}

		public void BroadcastMessage(string methodName) { BroadcastMessage(methodName, null, SendMessageOptions.RequireReceiver); }
		public void BroadcastMessage(string methodName, object parameter) { BroadcastMessage(methodName, parameter, SendMessageOptions.RequireReceiver); }
		public void BroadcastMessage(string methodName, SendMessageOptions options) { BroadcastMessage(methodName, null, options); }
		public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
		{
			Deliver("BroadcastMessage", Tree(false).ToList(), methodName, parameter, options);
		}

		// Calls the method on every script of the active objects given; with RequireReceiver, no script having it is an error.
		static void Deliver(string call, IEnumerable<GameObject> targets, string methodName, object value, SendMessageOptions options)
		{
			bool received = false;
			foreach (GameObject g in targets) {
				if (!g.activeInHierarchy) continue;
				foreach (MonoBehaviour b in g.m_components.OfType<MonoBehaviour>().ToArray()) {
					object result;
					if (b.Message(methodName, value, value != null, out result)) received = true;
				}
			}
			if (!received && options == SendMessageOptions.RequireReceiver)
				Debug.LogError(call + " " + methodName + " has no receiver!");
		}

		// The clip is sampled through the animation part's AnimationClip; clips here carry no curves to apply.
		public void SampleAnimation(AnimationClip animation, float time)
		{
		}

		public static GameObject CreatePrimitive(PrimitiveType type)
		{
			var go = new GameObject(type.ToString());
			// The MeshFilter and MeshRenderer are added empty in this stub, unlike Unity, which
			// gives the primitive its built-in mesh and the default material.
			go.AddComponent<MeshFilter>();
			go.AddComponent<MeshRenderer>();
			switch (type) {
				case PrimitiveType.Sphere: go.AddComponent<SphereCollider>(); break;
				case PrimitiveType.Capsule:
				case PrimitiveType.Cylinder: go.AddComponent<CapsuleCollider>(); break;
				case PrimitiveType.Cube: go.AddComponent<BoxCollider>(); break;
				case PrimitiveType.Plane: go.AddComponent<MeshCollider>(); break;
			}
			return go;
		}

		// Active GameObjects of the scene; a name with '/' is a path down the hierarchy ('/' first: from a root).
		public static GameObject Find(string name)
		{
			if (!name.Contains("/")) return Scene().FirstOrDefault(g => g.name == name);
			string[] path = name.TrimStart('/').Split(new[] { '/' }, 2);
			foreach (GameObject g in Scene()) {
				if (g.name != path[0] || (name.StartsWith("/") && !ReferenceEquals(g.m_transform.m_parent, null))) continue;
				Transform found = path.Length > 1 ? g.m_transform.Find(path[1]) : g.m_transform;
				if (!ReferenceEquals(found, null) && found.m_gameObject.activeInHierarchy) return found.m_gameObject;
			}
			return null;
		}

		public static GameObject FindWithTag(string tag)
		{
			return FindGameObjectWithTag(tag);
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			// A tag that no object has, defined or not, gives null in this stub, unlike Unity,
			// which throws for a tag that is not defined in the project.
			return Scene().FirstOrDefault(g => g.m_tag == tag);
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return Scene().Where(g => g.m_tag == tag).ToArray();
		}

		static IEnumerable<GameObject> Scene()
		{
			return Live().OfType<GameObject>().Where(g => !g.m_isAsset && g.activeInHierarchy);
		}

		// A copy of this object, its components and its children, under the given parent.
		internal GameObject CloneTree(Transform parent, Dictionary<Object, Object> map)
		{
			var copy = (GameObject)Copy();
			map[this] = copy;
			copy.m_components = new List<Component>();
			foreach (Component c in m_components) {
				var cc = (Component)c.Copy();
				cc.m_gameObject = copy;
				cc.Cloned();
				copy.m_components.Add(cc);
				map[c] = cc;
			}
			copy.m_transform = (Transform)map[m_transform];
			copy.m_transform.m_parent = parent;
			if (!ReferenceEquals(parent, null)) parent.m_children.Add(copy.m_transform);
			foreach (Transform child in m_transform.m_children) child.m_gameObject.CloneTree(copy.m_transform, map);
			return copy;
		}

		// Marks this object and everything below it as an asset (the host's resources): out of the scene.
		internal void MarkAsset()
		{
			foreach (GameObject g in Tree(true)) {
				g.m_isAsset = true;
				foreach (Component c in g.m_components) c.m_isAsset = true;
			}
		}

		internal override void DestroyNow()
		{
			foreach (Transform child in m_transform.m_children.ToArray()) child.m_gameObject.DestroyNow();
			m_dying = true;
			foreach (Component c in m_components.ToArray()) c.DestroyNow();
			Transform parent = m_transform.m_parent;
			if (!ReferenceEquals(parent, null)) parent.m_children.Remove(m_transform);
			base.DestroyNow();
		}
	}
}
