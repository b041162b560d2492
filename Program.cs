// Plays Unity's part: runs an AdViewer in a scene at 30 frames a second.
using System.Reflection;
using UnityEngine;

class Program {
	static void Main(string[] args) {
		AdViewer viewer = new AdViewer();
		viewer.delay = float.Parse(args[0]);
		Send(viewer, "Awake");
		Send(viewer, "Start");
		for (int n = 1; n <= float.Parse(args[1]) * 30; n++) {
			Time.time = n / 30f;
			Send(viewer, "Update");
			viewer.ResumeCoroutines();
		}
		Send(viewer, "OnDestroy");
	}

	static void Send(AdViewer viewer, string message) {
		typeof(AdViewer).GetMethod(message, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(viewer, null);
	}
}
