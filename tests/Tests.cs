/*
 * Runs the scene scripts frame by frame with console output captured in a writer, then checks the
 * printed lines and the quit flag.
 */
using UnityEngine;
[TestClass]
public class Tests{
	StringWriter output = new();
	/// <summary>
	/// MSTest builds a new instance for each test, so each test reads only its own output.
	/// </summary>
	public Tests() => Console.SetOut(output);
	[TestMethod]
	public void PianoNoteFadesAndEscapeQuits(){
		var piano = new Piano();
		piano.SendMessage("Awake");
		piano.SendMessage("Start");
		for(int step = 0; step < 59; step++){
			Input.key = step == 0 ? (KeyCode)'A' : step == 57 ? KeyCode.Escape : 0;
			if(step > 0) piano.SendMessage("FixedUpdate");
			piano.SendMessage("Update");
			// Up to step 55 only the note's start has printed; the stop line appears in a later
			// frame.
			if(step == 55) Assert.AreEqual("Playing True\n", output.ToString());
		}
		Assert.AreEqual("Playing True\nPlaying False\n", output.ToString());
		Assert.IsFalse(Application.isPlaying);
	}
	[TestMethod]
	public void CreditOpensLinkAndSceneLoadsLater(){
		new LoadManager{ timeToWait = .2f }.SendMessage("Start");
		new Credit{ twitterLink = "x" }.SendMessage("OnMouseDown");
		// Waits past the 0.2-second delay so the delayed scene load has printed before the check.
		Thread.Sleep(600);
		Assert.AreEqual("Open x\nLoad scene 1\n", output.ToString());
	}
}
