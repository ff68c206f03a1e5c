/*
 * Runs the scripts end to end and prints what each step leaves active. It builds a menu object,
 * sends it Awake then Start, and reads the table and scoring-area types from two arguments. It
 * then builds a game object with table and wall managers, sends it Start, and fires the puck and
 * game-over events through GameManager. GameManager's static fields and events carry state between
 * these steps.
 */
using System;
using UnityEngine;

public static class Example
{
	public static void Main (string[] args)
	{
		GameManager.LoadingHide += () => Console.WriteLine("loading hidden");

		// Awake and Start are sent by hand below because the stub's AddComponent runs neither, and
		// the fields are set first so they exist when those run.
		GameObject menu = new GameObject("Menu");
		MenuSceneManager menuSceneManager = menu.AddComponent<MenuSceneManager>();
		menuSceneManager.threeDArea = new GameObject("ThreeDArea");
		menuSceneManager.threeDArea.SetActive(false);
		menuSceneManager.twoDBg = new GameObject("TwoDBg");
		menu.SendMessage("Awake");
		menu.SendMessage("Start");
		// This prints before the arguments are parsed, so tableType shows whatever the menu left
		// there.
		Console.WriteLine("tableType " + GameManager.tableType + ", threeDArea " + menuSceneManager.threeDArea.activeSelf + ", twoDBg " + menuSceneManager.twoDBg.activeSelf);

		// Two numeric arguments are required: a missing one throws IndexOutOfRangeException and a
		// non-number makes int.Parse throw.
		GameManager.tableType = int.Parse(args[0]);
		GameManager.scoringAreaType = int.Parse(args[1]);

		GameObject game = new GameObject("Game");
		TableManager tableManager = game.AddComponent<TableManager>();
		tableManager.tableObject = new GameObject("Table");
		Material material = tableManager.tableObject.AddComponent<Renderer>().material;
		tableManager.tableTextures = new[] { new Texture(), new Texture(), new Texture() };
		tableManager.scoringAreas = new[] { new GameObject("ScoringArea0"), new GameObject("ScoringArea1") };
		// The areas start inactive so FindIndex reports the one Start turned on, or -1 if none.
		Array.ForEach(tableManager.scoringAreas, area => area.SetActive(false));
		game.AddComponent<WallsManager>();
		// Nothing here hands the paddings to a component.
		GameObject paddingLeft = new GameObject("PaddingLeft");
		GameObject paddingRight = new GameObject("PaddingRight");
		game.SendMessage("Start");
		// IndexOf gives -1 when mainTexture is none of the three; the tests expect 2 for arguments
		// "2 1" and -1 for "0 0".
		Console.WriteLine("texture " + Array.IndexOf(tableManager.tableTextures, material.mainTexture) + ", scoring area " + Array.FindIndex(tableManager.scoringAreas, area => area.activeSelf));

		Func<string> paddingsShown = () => paddingLeft.activeSelf + " " + paddingRight.activeSelf;
		GameObject puck = new GameObject("Puck");
		// The tests expect the paddings to read shown, hidden, shown, hidden across these four
		// events.
		GameManager.TriggerPuckInstantiated(puck);
		Console.WriteLine("paddings after puck " + paddingsShown());
		GameManager.TriggerPuckLaunched();
		Console.WriteLine("after launch " + paddingsShown());
		GameManager.TriggerPuckInstantiated(puck);
		Console.WriteLine("after puck " + paddingsShown());
		GameManager.TriggerGameOver();
		Console.WriteLine("after game over " + paddingsShown());
		game.SendMessage("OnDestroy");
	}
}
