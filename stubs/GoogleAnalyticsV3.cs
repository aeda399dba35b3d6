// Stand-in for the Google Analytics component (an analytics service, not rebuilt): prints each
// session, screen and event it is given.
using System;
using UnityEngine;

public class GoogleAnalyticsV3 : MonoBehaviour {
	public void StartSession () { Console.WriteLine("[Analytics] session started"); }

	public void LogScreen (string title) { Console.WriteLine("[Analytics] screen " + title); }

	public void LogEvent (string category, string action, string label, long value) {
		Console.WriteLine("[Analytics] event " + category + " " + action + " " + label + " " + value);
	}
}
