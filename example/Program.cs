// The start: builds scene 0 (menu), 1 (loading) or 2 (level) and runs a frame a typed line.
using System;
using System.Reflection;
using SWS;
using UnityEngine;

static class Program {
	static void Main (string[] args) {
		if (args[0] == "0") {
			var menu = new GameObject ("MainMenu");
			menu.AddComponent<AudioSource> ();
			Fill (menu.AddComponent<MainManueController> ()).LevelSelectionPanel.activeSelf = false;
		} else if (args[0] == "1") {
			Fill (new GameObject ("Loading").AddComponent<loadinScene> ()).OurAddController.AddComponent<admob> ();
		} else {
			AddCar ("CivilianCar");
			AddCar ("EnemyCar");
		}
		Send ("Start");
		Send ("Update");
		string line;
		while (!Application.isQuitting && (line = Console.ReadLine ()) != null) {
			// "Name Message" clicks or hits; the line is also the key held.
			var words = line.Split (' ');
			if (words.Length == 2) {
				GameObject.Find (words[0])?.SendMessage (words[1]);
			}
			Input.heldKey = line;
			Send ("Update");
		}
	}

	static void AddCar (string name) {
		var car = new GameObject (name);
		car.tag = name;
		car.AddComponent<minimalMove> ();
		Fill (car.AddComponent<l4CARAi> ())._FirePosition = new Transform ();
	}

	// Each GameObject field gets an object named after it.
	static T Fill<T> (T script) {
		foreach (var field in typeof (T).GetFields (BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)) {
			if (field.FieldType == typeof (GameObject)) {
				field.SetValue (script, new GameObject (field.Name));
			}
		}
		return script;
	}

	static void Send (string message) => GameObject.sceneObjects.FindAll (o => o.activeSelf).ForEach (o => o.SendMessage (message));
}
