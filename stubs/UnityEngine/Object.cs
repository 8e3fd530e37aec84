// Plain stand-in of the Unity engine: objects, game objects and components, with the plain
// behaviour the game's scripts rely on. It is not the engine and draws nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		// A destroyed object compares equal to null and tests false.
		public static implicit operator bool (Object o)
		{
			return !ReferenceEquals (o, null) && !o.destroyed;
		}

		public static bool operator == (Object a, Object b)
		{
			if (!a || !b)
				return !a && !b;
			return ReferenceEquals (a, b);
		}

		public static bool operator != (Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals (object other)
		{
			return other is Object o && this == o;
		}

		public override int GetHashCode ()
		{
			return base.GetHashCode ();
		}

		public static void Destroy (Object obj)
		{
			Destroy (obj, 0f);
		}

		// Takes effect at the end of the frame, or at the end of the frame in which t seconds of
		// scaled time have passed.
		public static void Destroy (Object obj, float t)
		{
			if (!obj)
				return;
			if (t > 0f)
				PlayerLoop.Schedule (null, t, () => PlayerLoop.doomed.Add (obj));
			else
				PlayerLoop.doomed.Add (obj);
		}

		public static void DestroyObject (Object obj)
		{
			Destroy (obj);
		}

		public static void DontDestroyOnLoad (Object obj)
		{
			GameObject go = obj as GameObject ?? ((Component)obj).gameObject;
			go.kept = true;
		}

		// Copies the object with its children and components into the scene; references inside the
		// copied hierarchy point at the copies. Returns the copy of what it was given.
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			var copies = new Dictionary<Object, Object> (ReferenceEqualityComparer.Instance);
			GameObject copy = source.Copy (copies);
			foreach (Object o in copies.Values)
				if (o is Component c)
					c.PointAtCopies (copies);
			copy.transform.parent = null;
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (Object o in copies.Values)
				if (o is MonoBehaviour b)
					PlayerLoop.Send (b, "Awake");
			return copies [original];
		}

		public static T[] FindObjectsOfType<T> () where T : Component
		{
			var found = new List<T> ();
			foreach (GameObject go in PlayerLoop.scene)
				if (go.activeInHierarchy)
					foreach (Component c in go.components)
						if (c is T t && c)
							found.Add (t);
			return found.ToArray ();
		}
	}

	public sealed class GameObject : Object
	{
		public string tag = "Untagged";
		internal List<Component> components = new List<Component> ();
		internal bool active = true, kept, asset;

		// The host names RectTransform among the types for a UI part; it serves as the transform.
		public GameObject (string name, params Type[] types)
		{
			this.name = name;
			PlayerLoop.scene.Add (this);
			Attach (Array.IndexOf (types, typeof (RectTransform)) >= 0 ? new RectTransform () : new Transform ());
		}

		GameObject ()
		{
		}

		public Transform transform {
			get { return (Transform)components [0]; }
		}

		public bool activeSelf {
			get { return active; }
		}

		internal bool activeInHierarchy {
			get { return active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive (bool value)
		{
			active = value;
		}

		public T AddComponent<T> () where T : Component, new ()
		{
			T c = new T ();
			Attach (c);
			if (c is MonoBehaviour b && !asset)
				PlayerLoop.Send (b, "Awake");
			return c;
		}

		void Attach (Component c)
		{
			c.owner = this;
			components.Add (c);
		}

		public T GetComponent<T> () where T : Component
		{
			foreach (Component c in components)
				if (c is T t && c)
					return t;
			return null;
		}

		public static GameObject Find (string name)
		{
			return PlayerLoop.scene.Find (go => go.name == name && go.activeInHierarchy);
		}

		public static GameObject FindWithTag (string tag)
		{
			return PlayerLoop.scene.Find (go => go.tag == tag && go.activeInHierarchy);
		}

		public static GameObject FindGameObjectWithTag (string tag)
		{
			return FindWithTag (tag);
		}

		public static GameObject[] FindGameObjectsWithTag (string tag)
		{
			return PlayerLoop.scene.FindAll (go => go.tag == tag && go.activeInHierarchy).ToArray ();
		}

		internal GameObject Copy (Dictionary<Object, Object> copies)
		{
			var copy = new GameObject { name = name, tag = tag, active = active };
			copies [this] = copy;
			PlayerLoop.scene.Add (copy);
			foreach (Component c in components) {
				Component clone = c.Clone ();
				copy.components.Add (clone);
				copies [c] = clone;
			}
			foreach (Transform child in transform.children)
				child.gameObject.Copy (copies);
			return copy;
		}
	}

	public class Component : Object
	{
		internal GameObject owner;

		public GameObject gameObject {
			get { return owner; }
		}

		public Transform transform {
			get { return owner.transform; }
		}

		public string tag {
			get { return owner.tag; }
		}

		public T GetComponent<T> () where T : Component
		{
			return owner.GetComponent<T> ();
		}

		// This object's components of that type, then those of its children, depth first.
		public T[] GetComponentsInChildren<T> () where T : Component
		{
			var found = new List<T> ();
			Collect (transform, found);
			return found.ToArray ();
		}

		static void Collect<T> (Transform t, List<T> found) where T : Component
		{
			foreach (Component c in t.gameObject.components)
				if (c is T x && c)
					found.Add (x);
			foreach (Transform child in t.children)
				Collect (child, found);
		}

		internal Component Clone ()
		{
			Component c = (Component)MemberwiseClone ();
			if (c is Behaviour b)
				b.started = false;
			return c;
		}

		// Every field that refers to an object of the copied hierarchy, or holds an array or list
		// of them, is pointed at the copies.
		internal void PointAtCopies (Dictionary<Object, Object> copies)
		{
			for (Type t = GetType (); t != typeof (Object); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					object value = f.GetValue (this);
					if (value is Object o && copies.TryGetValue (o, out Object copy))
						f.SetValue (this, copy);
					else if (value is Array array) {
						array = (Array)array.Clone ();
						for (int i = 0; i < array.Length; i++)
							if (array.GetValue (i) is Object e && copies.TryGetValue (e, out Object ec))
								array.SetValue (ec, i);
						f.SetValue (this, array);
					} else if (value is IList list) {
						IList fresh = (IList)Activator.CreateInstance (value.GetType ());
						foreach (object e in list)
							fresh.Add (e is Object eo && copies.TryGetValue (eo, out Object ec) ? ec : e);
						f.SetValue (this, fresh);
					}
				}
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
		internal bool started;
	}

	public class MonoBehaviour : Behaviour
	{
		// Runs at once to the first yield.
		public void StartCoroutine (string methodName)
		{
			PlayerLoop.StartRoutine (this, methodName, (IEnumerator)PlayerLoop.Send (this, methodName));
		}

		public void StartCoroutine (IEnumerator routine)
		{
			PlayerLoop.StartRoutine (this, null, routine);
		}

		public void StopCoroutine (string methodName)
		{
			foreach (Routine r in PlayerLoop.routines)
				if (r.owner == this && r.name == methodName)
					r.done = true;
		}

		public void Invoke (string methodName, float time)
		{
			PlayerLoop.Schedule (this, time, () => PlayerLoop.Send (this, methodName));
		}

		public static void print (object message)
		{
			Debug.Log (message);
		}
	}
}
