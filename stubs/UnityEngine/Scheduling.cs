// Plain stand-in for the game engine: only the members the game's scripts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class YieldInstruction
	{
	}

	public class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class WaitForEndOfFrame : YieldInstruction
	{
	}

	public class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;

		internal IEnumerator routine;

		internal object waitingOn;

		internal double resumeAt;

		internal int steppedFrame;

		internal bool finished;
	}

	// The stand-in's own frame driver: the player and the tests call it.
	public static class PlayerLoop
	{
		private const double Epsilon = 1e-5;

		private const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

		private class InvokeEntry
		{
			public MonoBehaviour target;

			public string name;

			public MethodInfo method;

			public double due;

			public float repeatRate;
		}

		private static readonly List<GameObject> objects = new List<GameObject>();

		private static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();

		private static readonly List<InvokeEntry> invokes = new List<InvokeEntry>();

		private static readonly List<Coroutine> coroutines = new List<Coroutine>();

		private static int frame;

		public static IReadOnlyList<GameObject> Objects => objects;

		public static void Tick(float seconds)
		{
			frame++;
			Time.deltaTime = seconds * Time.timeScale;
			Time.scaled += Time.deltaTime;
			Time.unscaled += seconds;
			Input.down.Clear();
			Input.down.UnionWith(Input.queued);
			Input.queued.Clear();
			List<MonoBehaviour> snapshot = new List<MonoBehaviour>(behaviours);
			foreach (MonoBehaviour behaviour in snapshot)
			{
				if (Runs(behaviour) && !behaviour.started)
				{
					behaviour.started = true;
					Call(behaviour, "Start");
				}
			}
			foreach (MonoBehaviour behaviour in snapshot)
			{
				if (Runs(behaviour) && behaviour.started)
				{
					Call(behaviour, "Update");
				}
			}
			foreach (InvokeEntry entry in invokes.ToArray())
			{
				if (!invokes.Contains(entry) || Time.scaled < entry.due - Epsilon)
				{
					continue;
				}
				if (entry.repeatRate < 0f)
				{
					invokes.Remove(entry);
				}
				else
				{
					entry.due += entry.repeatRate;
				}
				Run(entry.target, entry.method, null);
			}
			foreach (Coroutine coroutine in coroutines.ToArray())
			{
				if (!coroutine.finished && coroutine.steppedFrame != frame && IsDue(coroutine))
				{
					Step(coroutine);
				}
			}
			Input.down.Clear();
		}

		public static void SendMessageToAll(string method, params object[] args)
		{
			foreach (MonoBehaviour behaviour in behaviours.ToArray())
			{
				for (Type type = behaviour.GetType(); type != null; type = type.BaseType)
				{
					MethodInfo found = Array.Find(type.GetMethods(AnyInstance), m => m.Name == method && m.GetParameters().Length == args.Length);
					if (found != null)
					{
						Run(behaviour, found, args);
						break;
					}
				}
			}
		}

		public static void Reset()
		{
			foreach (GameObject go in objects.ToArray())
			{
				if (!go.destroyed)
				{
					Object.Destroy(go);
				}
			}
			objects.Clear();
			behaviours.Clear();
			invokes.Clear();
			foreach (Coroutine coroutine in coroutines)
			{
				coroutine.finished = true;
			}
			coroutines.Clear();
			Input.queued.Clear();
			Input.down.Clear();
			PlayerPrefs.values.Clear();
			Time.scaled = 0;
			Time.unscaled = 0;
			Time.deltaTime = 0f;
			Time.timeScale = 1f;
			Application.QuitRequested = false;
			frame = 0;
		}

		internal static void Register(GameObject go)
		{
			objects.Add(go);
		}

		internal static void Unregister(GameObject go)
		{
			objects.Remove(go);
		}

		internal static void Register(MonoBehaviour behaviour)
		{
			behaviours.Add(behaviour);
		}

		internal static void Unregister(MonoBehaviour behaviour)
		{
			behaviours.Remove(behaviour);
			invokes.RemoveAll(entry => entry.target == behaviour);
			StopCoroutines(behaviour);
		}

		internal static MethodInfo FindMethod(Type type, string name, Type returnType)
		{
			for (; type != null; type = type.BaseType)
			{
				MethodInfo method = type.GetMethod(name, AnyInstance, null, Type.EmptyTypes, null);
				if (method != null && (returnType == null || returnType.IsAssignableFrom(method.ReturnType)))
				{
					return method;
				}
			}
			return null;
		}

		internal static void AddInvoke(MonoBehaviour target, string name, float delay, float repeatRate)
		{
			MethodInfo method = FindMethod(target.GetType(), name, null);
			if (method == null)
			{
				Debug.LogError("Trying to Invoke method: " + target.GetType().Name + "." + name + " couldn't be called: no such parameterless method.");
				return;
			}
			invokes.Add(new InvokeEntry { target = target, name = name, method = method, due = Time.scaled + delay, repeatRate = repeatRate });
		}

		internal static void CancelInvokes(MonoBehaviour target, string name)
		{
			invokes.RemoveAll(entry => entry.target == target && (name == null || entry.name == name));
		}

		internal static bool IsInvoking(MonoBehaviour target, string name) => invokes.Exists(entry => entry.target == target && entry.name == name);

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			Coroutine coroutine = new Coroutine { owner = owner, routine = routine };
			coroutines.Add(coroutine);
			Step(coroutine);
			return coroutine;
		}

		internal static void StopCoroutines(MonoBehaviour owner)
		{
			foreach (Coroutine coroutine in coroutines.FindAll(c => c.owner == owner))
			{
				coroutine.finished = true;
				coroutines.Remove(coroutine);
			}
		}

		private static bool Runs(MonoBehaviour behaviour) => !behaviour.destroyed && behaviour.enabled && behaviour.gameObject.activeInHierarchy;

		private static void Call(MonoBehaviour behaviour, string name)
		{
			MethodInfo method = FindMethod(behaviour.GetType(), name, null);
			if (method != null)
			{
				Run(behaviour, method, null);
			}
		}

		private static void Run(MonoBehaviour target, MethodInfo method, object[] args)
		{
			try
			{
				method.Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogError("Exception in " + target.GetType().Name + "." + method.Name + ": " + e.InnerException);
			}
		}

		private static bool IsDue(Coroutine coroutine)
		{
			switch (coroutine.waitingOn)
			{
				case WaitForSeconds _:
					return Time.scaled >= coroutine.resumeAt - Epsilon;
				case WWW www:
					return www.isDone;
				case Coroutine other:
					return other.finished;
				// Any other yield value resumes on the next Tick. That includes WaitForEndOfFrame,
				// which Unity resumes at the end of the same frame. It also includes a yielded
				// IEnumerator, which Unity runs as a nested coroutine but this stub neither runs
				// nor waits for.
				default:
					return true;
			}
		}

		private static void Step(Coroutine coroutine)
		{
			coroutine.steppedFrame = frame;
			bool more;
			try
			{
				more = coroutine.routine.MoveNext();
			}
			catch (Exception e)
			{
				Debug.LogError("Exception in coroutine of " + coroutine.owner.GetType().Name + ": " + e);
				more = false;
			}
			if (!more)
			{
				coroutine.finished = true;
				coroutines.Remove(coroutine);
				return;
			}
			coroutine.waitingOn = coroutine.routine.Current;
			if (coroutine.waitingOn is WaitForSeconds wait)
			{
				coroutine.resumeAt = Time.scaled + wait.seconds;
			}
		}
	}
}
