// Plain stand-in for the game engine: only the members the game's scripts call.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
	public class Graphic : Behaviour
	{
		public Color color { get; set; } = Color.white;
	}

	public class Text : Graphic
	{
		public Text()
		{
			color = Color.black;
		}

		public string text { get; set; } = "";

		public int fontSize { get; set; } = 14;
	}

	public class Image : Graphic
	{
		public Sprite sprite { get; set; }

		public float fillAmount { get; set; } = 1f;
	}

	public class Button : Behaviour
	{
		public class ButtonClickedEvent
		{
			private readonly List<Action> listeners = new List<Action>();

			public void AddListener(Action call)
			{
				listeners.Add(call);
			}

			public void Invoke()
			{
				foreach (Action call in listeners.ToArray())
				{
					call();
				}
			}

			internal ButtonClickedEvent Copy()
			{
				ButtonClickedEvent copy = new ButtonClickedEvent();
				copy.listeners.AddRange(listeners);
				return copy;
			}
		}

		public bool interactable { get; set; } = true;

		public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();

		internal override void AfterClone()
		{
			// Copies every listener, including those added by AddListener; Unity's Instantiate
			// keeps only saved listeners, not ones added at run time.
			onClick = onClick.Copy();
		}
	}

	public class Toggle : Behaviour
	{
		public bool isOn { get; set; }
	}

	public class InputField : Behaviour
	{
		public string text { get; set; } = "";
	}

	public class Outline : Behaviour
	{
	}
}
