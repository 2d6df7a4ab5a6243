//ejemplo que hace el papel de Unity: monta la escena, arranca sus scripts y pulsa los botones leidos de la entrada
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program {

	/// <summary>
	/// Holds every object built by the latest BuildScene call, in creation order, for Print and the
	/// tests to read.
	/// </summary>
	public static List<GameObject> scene;

	//metodo que monta la escena, arranca sus scripts y devuelve el uiManager
	public static UIManager BuildScene()
	{
		scene = new List<GameObject>();
		GameObject manager = Add("UIManager", true);
		UIManager ui = manager.AddComponent<UIManager>();
		manager.AddComponent<GoogleMobileAdsDemoScript>();
		// Only these names start inactive; every other listed object starts active.
		string[] off = { "OptionsPanel", "InstructionPanel", "CreditPanel", "WinPanel", "CardTypesText" };
		foreach(string name in new[] { "MainPanel", "OptionsPanel", "InstructionPanel", "CreditPanel", "WinPanel", "CuestionText", "RoundNumberText", "RoundSlider", "InstructionText", "CardTypesText", "TicINever", "TicChallengues", "TicSex", "TicEvents", "TicCharacters", "TicMusic" })
		{
			GameObject com = Add(name, !off.Contains(name));
			com.AddComponent<UIComponent>();
			if(name == "CuestionText" || name == "RoundNumberText")
			{
				com.AddComponent<Text>();
			}
			if(name == "RoundSlider")
			{
				com.AddComponent<Slider>();
			}
		}
		GameObject canvas = Add("CanvasGame", true);
		canvas.tag = "canvasGame";
		canvas.AddComponent<AnswerButton>().answerPanel = Add("AnswerPanel", false);
		// Start is sent in scene order, with the UIManager object first, and only after every
		// object and component exists.
		foreach(GameObject o in scene)
		{
			o.SendMessage("Start");
		}
		return ui;
	}

	static GameObject Add(string name, bool active)
	{
		GameObject o = new GameObject(name);
		o.SetActive(active);
		scene.Add(o);
		return o;
	}

	static void Print()
	{
		foreach(GameObject o in scene)
		{
			Text text = o.GetComponent<Text>();
			// Newlines in a text are turned into spaces so that each object prints on a single
			// line.
			Console.WriteLine(o.name + (o.activeSelf ? " on" : " off") + (text != null ? ": " + text.text.Replace("\n", " ") : ""));
		}
		Console.WriteLine();
	}

	static void Main()
	{
		UIManager ui = BuildScene();
		Print();
		string line;
		// Each input line names a public instance method of UIManager, which is called with no
		// arguments; reading stops at end of input.
		while((line = Console.ReadLine()) != null)
		{
			try
			{
				typeof(UIManager).InvokeMember(line.Trim(), BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance, null, ui, null);
			}
			catch(Exception e)
			{
				// Exceptions thrown inside the invoked method arrive wrapped, so the inner message
				// is shown, and the scene is printed afterwards either way.
				Console.WriteLine((e.InnerException ?? e).Message);
			}
			Print();
		}
	}
}
