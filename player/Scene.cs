using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

// Builds the game's scene in code, as the engine would load it from the scene file: for every
// public field of BingoGame (and of each part it gets) that names an engine object, a child object
// named after the field with the component the field's type names. Fields of type BingoGame point at
// the game; sprites and clips are blank placeholders; the game's own values stay.
public static class Scene
{
	// Elements made for each array field: the game uses prize tiers 0-3.
	private const int ArrayLength = 4;

	// The components that plain GameObject fields carry: the game gets them with GetComponent.
	private static readonly Dictionary<string, Type> Parts = new Dictionary<string, Type>
	{
		{ "CardPrefab", typeof(FrameAnimator) },
		{ "ListRowTemplate", typeof(CardRow) },
		{ "DrawPanel", typeof(ProgramController) }
	};

	// What starts hidden: templates, and the panels, dialogs and popups the game shows later.
	private static readonly HashSet<string> Hidden = new HashSet<string>
	{
		"GameArea", "OptionsMenu", "PasswordPanel", "MovesPanel", "PrizePanel", "ClockPanel", "QueryPanel",
		"ReplayOverlay", "LoadingPanel", "LoadingOverlay", "ReplayNotice", "RoundStartPanel", "WarningPanel",
		"ConnectionErrorPanel", "DrawPanel", "CountdownClock", "PremiumBadge", "MessagePopup",
		"NotificationPopup", "ErrorDialog", "PurchaseDialog", "CardPurchaseDialog", "PayoutPanel", "Frames",
		"Panels", "WonMarks", "CardPrefab", "ListRowTemplate", "RowTemplate"
	};

	public static BingoGame Build()
	{
		GameObject root = new GameObject("Game");
		BingoGame game = root.AddComponent<BingoGame>();
		Fill(game, game, new List<Type>());
		return game;
	}

	private static void Fill(Component owner, BingoGame game, List<Type> path)
	{
		path.Add(owner.GetType());
		foreach (FieldInfo field in owner.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			if (field.IsInitOnly || field.GetValue(owner) != null)
			{
				continue;
			}
			Type type = field.FieldType;
			if (type.IsArray)
			{
				Array array = Array.CreateInstance(type.GetElementType(), ArrayLength);
				for (int n = 0; n < ArrayLength; n++)
				{
					array.SetValue(Make(type.GetElementType(), field.Name, field.Name + "[" + n + "]", owner, game, path), n);
				}
				if (array.GetValue(0) != null)
				{
					field.SetValue(owner, array);
				}
			}
			else
			{
				object value = Make(type, field.Name, field.Name, owner, game, path);
				if (value != null)
				{
					field.SetValue(owner, value);
				}
			}
		}
		path.RemoveAt(path.Count - 1);
	}

	private static object Make(Type type, string field, string name, Component owner, BingoGame game, List<Type> path)
	{
		if (type == typeof(BingoGame))
		{
			return game;
		}
		if (!typeof(UnityEngine.Object).IsAssignableFrom(type) || path.Contains(type))
		{
			return null;
		}
		if (type != typeof(GameObject) && !typeof(Component).IsAssignableFrom(type))
		{
			return Activator.CreateInstance(type);
		}
		GameObject child = new GameObject(name);
		child.transform.SetParent(owner.transform);
		child.SetActive(!Hidden.Contains(field));
		if (type == typeof(GameObject))
		{
			if (Parts.TryGetValue(field, out Type part))
			{
				Fill(child.AddComponent(part), game, path);
			}
			return child;
		}
		if (type == typeof(Transform))
		{
			return child.transform;
		}
		Component component = child.AddComponent(type);
		Fill(component, game, path);
		return component;
	}
}
