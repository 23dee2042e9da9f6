// Stand-in for the Unity engine, which is not on these machines: only the members the scripts call.
// There is no Java here, so a native call is written to the console instead of made.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public class MonoBehaviour {
	}

	// Saved ints, kept in memory for the run; a key never set reads 0.
	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key) {
			return ints.TryGetValue(key, out int value) ? value : 0;
		}

		public static void SetInt(string key, int value) {
			ints[key] = value;
		}
	}

	public class AndroidJavaObject : IDisposable {
		protected string name;

		public AndroidJavaObject(string name) {
			this.name = name;
		}

		public override string ToString() {
			return name;
		}

		public void Dispose() {
		}
	}

	public class AndroidJavaClass : AndroidJavaObject {
		public AndroidJavaClass(string className) : base(className) {
		}

		public void CallStatic(string methodName, params object[] args) {
			Console.WriteLine(name + "." + methodName + "(" + string.Join(", ", args) + ")");
		}

		public T GetStatic<T>(string fieldName) {
			return (T)(object)new AndroidJavaObject(name + "." + fieldName);
		}
	}
}
