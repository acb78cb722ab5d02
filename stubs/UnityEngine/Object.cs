// Plain stand-in for the game engine: only the members the game's scripts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		/// <summary>
		/// A destroyed object still compares unequal to null, since Object has no == overload here;
		/// in Unity, == treats destroyed objects as null.
		/// </summary>
		internal bool destroyed;

		public virtual string name { get; set; } = "";

		/// <summary>
		/// Takes effect at once here: the object leaves its parent and is marked destroyed during
		/// this call, unlike Unity, which waits until the end of the current frame.
		/// </summary>
		public static void Destroy(Object obj)
		{
			if (obj == null)
			{
				return;
			}
			if (obj is GameObject go)
			{
				go.transform.SetParent(null);
				go.DestroyTree();
			}
			else if (obj is Component component)
			{
				component.gameObject.components.Remove(component);
				component.MarkDestroyed();
			}
			else
			{
				obj.destroyed = true;
			}
		}

		/// <summary>
		/// The clone keeps the original's parent here and in the position-and-rotation overload,
		/// unlike Unity, where Instantiate without a parent puts the clone at the root of the
		/// scene.
		/// </summary>
		public static GameObject Instantiate(GameObject original) => CloneTree(original, original.transform.parent);

		public static GameObject Instantiate(GameObject original, Transform parent) => CloneTree(original, parent);

		public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
		{
			GameObject clone = CloneTree(original, original.transform.parent);
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			return clone;
		}

		private static GameObject CloneTree(GameObject original, Transform parent)
		{
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			List<Component> cloned = new List<Component>();
			GameObject root = CloneObject(original, parent, map, cloned);
			root.name = original.name + "(Clone)";
			foreach (Component component in cloned)
			{
				RemapFields(component, map);
			}
			foreach (Component component in cloned)
			{
				if (component is MonoBehaviour behaviour)
				{
					PlayerLoop.Register(behaviour);
				}
			}
			return root;
		}

		private static GameObject CloneObject(GameObject original, Transform parent, Dictionary<Object, Object> map, List<Component> cloned)
		{
			GameObject clone = new GameObject(original.name);
			clone.activeSelf = original.activeSelf;
			map[original] = clone;
			map[original.transform] = clone.transform;
			clone.transform.position = original.transform.position;
			clone.transform.rotation = original.transform.rotation;
			clone.transform.localScale = original.transform.localScale;
			clone.transform.SetParent(parent);
			foreach (Component component in original.components)
			{
				if (component is Transform)
				{
					continue;
				}
				// MemberwiseClone copies every field, private and unserialized ones too, unlike
				// Unity, which copies only serialized fields and leaves the rest at their initial
				// values.
				Component copy = (Component)component.MemberwiseClone();
				copy.owner = clone;
				copy.AfterClone();
				clone.components.Add(copy);
				map[component] = copy;
				cloned.Add(copy);
			}
			for (int i = 0; i < original.transform.childCount; i++)
			{
				CloneObject(original.transform.GetChild(i).gameObject, clone.transform, map, cloned);
			}
			return clone;
		}

		private static void RemapFields(Component component, Dictionary<Object, Object> map)
		{
			for (Type type = component.GetType(); type != typeof(Component); type = type.BaseType)
			{
				foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					object value = field.GetValue(component);
					if (value is Object reference)
					{
						if (map.TryGetValue(reference, out Object mapped))
						{
							field.SetValue(component, mapped);
						}
					}
					else if (value is Array array)
					{
						Array copy = (Array)array.Clone();
						for (int i = 0; i < copy.Length; i++)
						{
							copy.SetValue(Remap(copy.GetValue(i), map), i);
						}
						field.SetValue(component, copy);
					}
					else if (value is IList list && value.GetType().IsGenericType && value.GetType().GetGenericTypeDefinition() == typeof(List<>))
					{
						IList copy = (IList)Activator.CreateInstance(value.GetType());
						foreach (object item in list)
						{
							copy.Add(Remap(item, map));
						}
						field.SetValue(component, copy);
					}
				}
			}
		}

		private static object Remap(object item, Dictionary<Object, Object> map) => item is Object reference && map.TryGetValue(reference, out Object mapped) ? mapped : item;
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();

		public GameObject() : this("New Game Object")
		{
		}

		public GameObject(string name)
		{
			this.name = name;
			activeSelf = true;
			Transform t = new Transform();
			t.owner = this;
			components.Add(t);
			transform = t;
			PlayerLoop.Register(this);
		}

		public Transform transform { get; }

		public bool activeSelf { get; internal set; }

		public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		/// <summary>
		/// Only sets the flag; no OnEnable or OnDisable is called here, unlike Unity.
		/// </summary>
		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public T GetComponent<T>()
		{
			foreach (Component component in components)
			{
				if (component is T match)
				{
					return match;
				}
			}
			return default(T);
		}

		public T[] GetComponents<T>()
		{
			List<T> found = new List<T>();
			foreach (Component component in components)
			{
				if (component is T match)
				{
					found.Add(match);
				}
			}
			return found.ToArray();
		}

		/// <summary>
		/// Ignores whether objects are active, unlike Unity, which by default returns a component
		/// only from an active object.
		/// </summary>
		public T GetComponentInChildren<T>()
		{
			T found = GetComponent<T>();
			if (found != null)
			{
				return found;
			}
			foreach (Transform child in transform.children)
			{
				found = child.gameObject.GetComponentInChildren<T>();
				if (found != null)
				{
					return found;
				}
			}
			return default(T);
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type componentType)
		{
			Component component = (Component)Activator.CreateInstance(componentType, true);
			component.owner = this;
			components.Add(component);
			if (component is MonoBehaviour behaviour)
			{
				PlayerLoop.Register(behaviour);
			}
			return component;
		}

		internal void DestroyTree()
		{
			destroyed = true;
			PlayerLoop.Unregister(this);
			foreach (Component component in components)
			{
				component.MarkDestroyed();
			}
			foreach (Transform child in transform.children)
			{
				child.gameObject.DestroyTree();
			}
		}
	}

	public class Component : Object
	{
		internal GameObject owner;

		public GameObject gameObject => owner;

		public Transform transform => owner.transform;

		public override string name
		{
			get { return owner.name; }
			set { owner.name = value; }
		}

		public T GetComponent<T>() => owner.GetComponent<T>();

		internal void MarkDestroyed()
		{
			destroyed = true;
			if (this is MonoBehaviour behaviour)
			{
				PlayerLoop.Unregister(behaviour);
			}
		}

		internal virtual void AfterClone()
		{
		}
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform>();

		private Transform parentTransform;

		public Vector3 position { get; set; }

		public Quaternion rotation { get; set; } = Quaternion.identity;

		public Vector3 localScale { get; set; } = Vector3.one;

		public Transform parent
		{
			get { return parentTransform; }
			set { SetParent(value); }
		}

		public int childCount => children.Count;

		public Transform GetChild(int index) => children[index];

		public void SetParent(Transform newParent)
		{
			if (parentTransform != null)
			{
				parentTransform.children.Remove(this);
			}
			parentTransform = newParent;
			if (newParent != null)
			{
				newParent.children.Add(this);
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		internal override void AfterClone()
		{
			started = false;
		}

		public Coroutine StartCoroutine(IEnumerator routine) => PlayerLoop.StartCoroutine(this, routine);

		public Coroutine StartCoroutine(string methodName)
		{
			MethodInfo method = PlayerLoop.FindMethod(GetType(), methodName, typeof(IEnumerator));
			if (method == null)
			{
				Debug.LogError("Coroutine '" + methodName + "' couldn't be started: no such parameterless method returning IEnumerator on " + GetType().Name);
				return null;
			}
			IEnumerator routine;
			try
			{
				routine = (IEnumerator)method.Invoke(this, null);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogError("Exception in " + GetType().Name + "." + methodName + ": " + e.InnerException);
				return null;
			}
			return PlayerLoop.StartCoroutine(this, routine);
		}

		public void StopAllCoroutines()
		{
			PlayerLoop.StopCoroutines(this);
		}

		public void Invoke(string methodName, float time)
		{
			PlayerLoop.AddInvoke(this, methodName, time, -1f);
		}

		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			PlayerLoop.AddInvoke(this, methodName, time, repeatRate);
		}

		public void CancelInvoke(string methodName)
		{
			PlayerLoop.CancelInvokes(this, methodName);
		}

		public void CancelInvoke()
		{
			PlayerLoop.CancelInvokes(this, null);
		}

		public bool IsInvoking(string methodName) => PlayerLoop.IsInvoking(this, methodName);

		public static void print(object message)
		{
			Debug.Log(message);
		}
	}
}
