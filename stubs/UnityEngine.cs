// Stand-in for the Unity engine: what AdViewer calls.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {
	public class Time {
		public static float time;
	}

	public class Debug {
		public static void Log(object message) { System.Console.WriteLine(message); }
	}

	public class WaitForSeconds {
		public float end;
		public WaitForSeconds(float seconds) { end = Time.time + seconds; }
	}

	public class MonoBehaviour {
		List<IEnumerator> coroutines = new List<IEnumerator>();

		public void StartCoroutine(IEnumerator routine) {
			if (routine.MoveNext()) coroutines.Add(routine);
		}

		/// <summary>
		/// Only WaitForSeconds yields work in this stub; Unity also accepts null and other yield
		/// instructions.
		/// </summary>
		public void ResumeCoroutines() {
			foreach (IEnumerator routine in coroutines.ToArray())
				if (((WaitForSeconds)routine.Current).end <= Time.time && !routine.MoveNext()) coroutines.Remove(routine);
		}
	}
}
