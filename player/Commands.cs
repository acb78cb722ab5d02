using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

// The player's typed commands (the tests run them too):
//   Method a b c          a public method of BingoGame
//   Field.Method a b      a public method of what BingoGame's field Field holds (its object or one of
//                         its components); Field may also name a live object by the end of its path
//   set Field text        the input field in Field gets the text
//   key F2|F3|Escape      the key counts as pressed in the next frame
//   pause | resume        the engine's OnApplicationPause(true | false)
//   wait seconds          frames run for that long before the next command
//   quit                  Application.Quit()
// Arguments are converted to the parameters' types (int, float, bool, string); a last string
// parameter takes the rest of the line.
public static class Commands
{
	// Runs one command; returns the seconds to wait before the next one.
	public static float Run(BingoGame game, string line)
	{
		string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0)
		{
			return 0f;
		}
		try
		{
			switch (words[0])
			{
				case "quit":
					Application.Quit();
					break;
				case "wait":
					return float.Parse(words[1], CultureInfo.InvariantCulture);
				case "pause":
				case "resume":
					PlayerLoop.SendMessageToAll("OnApplicationPause", words[0] == "pause");
					break;
				case "key":
					Input.PressKey((KeyCode)Enum.Parse(typeof(KeyCode), words[1], true));
					break;
				case "set":
					Targets(game, words[1]).OfType<InputField>().First().text = Rest(words, 2);
					break;
				default:
					Call(game, words);
					break;
			}
		}
		catch (Exception e)
		{
			Console.WriteLine("error: " + (e.InnerException ?? e).Message);
		}
		return 0f;
	}

	private static void Call(BingoGame game, string[] words)
	{
		int dot = words[0].LastIndexOf('.');
		List<object> targets = dot < 0 ? new List<object> { game } : Targets(game, words[0].Substring(0, dot));
		string name = words[0].Substring(dot + 1);
		foreach (object target in targets)
		{
			foreach (MethodInfo method in target.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance))
			{
				object[] args = method.Name == name ? Arguments(method.GetParameters(), words) : null;
				if (args != null)
				{
					object result = method.Invoke(target, args);
					if (method.ReturnType != typeof(void))
					{
						Console.WriteLine("= " + result);
					}
					return;
				}
			}
		}
		throw new ArgumentException("no method " + words[0] + " taking " + (words.Length - 1) + " argument(s)");
	}

	// What a field of BingoGame (or a live object named by the end of its path) holds, its object and
	// that object's components.
	private static List<object> Targets(BingoGame game, string name)
	{
		FieldInfo field = typeof(BingoGame).GetField(name, BindingFlags.Public | BindingFlags.Instance);
		object found = field != null ? field.GetValue(game) : PlayerLoop.Objects.FirstOrDefault(go => go.activeInHierarchy && ("/" + ScreenWatcher.Path(go)).EndsWith("/" + name));
		if (found == null)
		{
			throw new ArgumentException("no field or shown object " + name);
		}
		List<object> targets = new List<object> { found };
		GameObject owner = found as GameObject ?? (found as Component)?.gameObject;
		if (owner != null)
		{
			targets.Add(owner);
			targets.AddRange(owner.GetComponents<Component>());
		}
		return targets;
	}

	private static object[] Arguments(ParameterInfo[] parameters, string[] words)
	{
		int given = words.Length - 1;
		bool restIsString = parameters.Length > 0 && parameters[parameters.Length - 1].ParameterType == typeof(string);
		if (given > parameters.Length && !restIsString)
		{
			return null;
		}
		object[] args = new object[parameters.Length];
		for (int n = 0; n < parameters.Length; n++)
		{
			Type type = parameters[n].ParameterType;
			if (n >= given)
			{
				if (!parameters[n].HasDefaultValue)
				{
					return null;
				}
				args[n] = parameters[n].DefaultValue;
			}
			else if (type == typeof(string))
			{
				args[n] = n == parameters.Length - 1 ? Rest(words, n + 1) : words[n + 1];
			}
			else if (type == typeof(int) || type == typeof(float) || type == typeof(bool))
			{
				try
				{
					args[n] = Convert.ChangeType(words[n + 1], type, CultureInfo.InvariantCulture);
				}
				catch (FormatException)
				{
					return null;
				}
			}
			else
			{
				return null;
			}
		}
		return args;
	}

	private static string Rest(string[] words, int start)
	{
		return string.Join(" ", words.Skip(start));
	}
}
