/*
 * Runs the example twice on captured console output, checking each printed state, the unsubscribe
 * done by OnDestroy, and the missing texture for other arguments.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class Tests
{
	[Fact]
	public void ExampleDoesEveryJob ()
	{
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		// Set to 2 beforehand, so the expected printed 0 shows the menu scene reset it.
		GameManager.tableType = 2;
		Example.Main(new[] { "2", "1" });
		Assert.Contains("loading hidden\ntableType 0, threeDArea True, twoDBg False\ntexture 2, scoring area 1\npaddings after puck True True\nafter launch False False\nafter puck True True\nafter game over False False", output.ToString());

		// OnDestroy unsubscribed.
		GameManager.TriggerPuckInstantiated(null);
		Assert.Null(GameObject.Find("PaddingLeft"));

		Example.Main(new[] { "0", "0" });
		Assert.Contains("texture -1, scoring area 0", output.ToString());
	}
}
