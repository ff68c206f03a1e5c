/*
 * Keeps the chosen table and scoring-area types in static fields and relays game moments through
 * static events, each raised by its Trigger method; ?.Invoke makes a trigger with no subscribers
 * do nothing.
 */
using System;
using UnityEngine;

public class GameManager
{
	public static int tableType;
	public static int scoringAreaType;

	public static event Action<GameObject> PuckInstantiated;
	public static event Action PuckLaunched;
	public static event Action GameOver;
	public static event Action LoadingHide;

	public static void TriggerPuckInstantiated (GameObject puck)
	{
		PuckInstantiated?.Invoke(puck);
	}

	public static void TriggerPuckLaunched ()
	{
		PuckLaunched?.Invoke();
	}

	public static void TriggerGameOver ()
	{
		GameOver?.Invoke();
	}

	public static void TriggerLoadingHide ()
	{
		LoadingHide?.Invoke();
	}
}
