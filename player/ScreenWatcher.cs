using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

// Prints each change of what the screen shows, one line each: objects shown, hidden, created and
// removed, and the texts (with "off" while a text is disabled). The first call prints the starting
// screen: the hidden objects (everything else is shown) and the texts that are set.
public sealed class ScreenWatcher
{
	private Dictionary<GameObject, bool> shown;

	private Dictionary<GameObject, string> paths = new Dictionary<GameObject, string>();

	private Dictionary<Text, string> texts = new Dictionary<Text, string>();

	public void Print(TextWriter output)
	{
		bool first = shown == null;
		Dictionary<GameObject, bool> nowShown = new Dictionary<GameObject, bool>();
		Dictionary<GameObject, string> nowPaths = new Dictionary<GameObject, string>();
		Dictionary<Text, string> nowTexts = new Dictionary<Text, string>();
		foreach (GameObject go in PlayerLoop.Objects)
		{
			string path = Path(go);
			nowShown[go] = go.activeSelf;
			nowPaths[go] = path;
			if (first)
			{
				if (!go.activeSelf && (go.transform.parent == null || go.transform.parent.gameObject.activeInHierarchy))
				{
					output.WriteLine("hidden " + path);
				}
			}
			else if (!shown.TryGetValue(go, out bool was))
			{
				output.WriteLine((go.activeSelf ? "created " : "created hidden ") + path);
			}
			else if (was != go.activeSelf)
			{
				output.WriteLine((go.activeSelf ? "shown " : "hidden ") + path);
			}
			foreach (Text text in go.GetComponents<Text>())
			{
				string value = (text.enabled ? "\"" : "off \"") + text.text.Replace("\n", "\\n") + "\"";
				nowTexts[text] = value;
				if (texts.TryGetValue(text, out string old) ? old != value : value != "\"\"")
				{
					output.WriteLine("text " + path + ": " + value);
				}
			}
		}
		if (!first)
		{
			foreach (KeyValuePair<GameObject, string> entry in paths)
			{
				if (!nowPaths.ContainsKey(entry.Key))
				{
					output.WriteLine("removed " + entry.Value);
				}
			}
		}
		shown = nowShown;
		paths = nowPaths;
		texts = nowTexts;
	}

	public static string Path(GameObject go)
	{
		string path = go.name;
		for (Transform parent = go.transform.parent; parent != null; parent = parent.parent)
		{
			path = parent.gameObject.name + "/" + path;
		}
		return path;
	}
}
