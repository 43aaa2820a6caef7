// Unity's part: 50 frames a second.
using UnityEngine;
MonoBehaviour[] scene = [new LoadManager{ timeToWait = 2 }, new Credit{ twitterLink = "https://twitter.com/" }, new Piano()];
// Every behaviour receives Awake before any behaviour receives Start.
foreach(var message in new[]{ "Awake", "Start" }) foreach(var b in scene) b.SendMessage(message);
while(Application.isPlaying){
	// A frame with no key pending stores 0, so anyKeyDown is false for that frame.
	Input.key = Console.KeyAvailable ? (KeyCode)Console.ReadKey(true).Key : 0;
	foreach(var b in scene){
		// Enter stands in for a mouse click and is sent to each behaviour.
		if(Input.key == (KeyCode)ConsoleKey.Enter) b.SendMessage("OnMouseDown");
		b.SendMessage("FixedUpdate");
		b.SendMessage("Update");
	}
	Thread.Sleep(20);
}
