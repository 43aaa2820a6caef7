// Stand-ins for the Unity and FMOD Studio members the scripts call; they print what the engine would show.
using System.Reflection;
namespace UnityEngine{
	public class MonoBehaviour{
		/// <summary>
		/// Returns a new object on each call, unlike Unity, which returns the component already
		/// attached.
		/// </summary>
		public T GetComponent<T>() where T : new() => new();
		public void SendMessage(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
		/// <summary>
		/// Calls back on a pool thread, unlike Unity, which calls on the main thread.
		/// </summary>
		public void Invoke(string name, float time) => Task.Delay((int)(time * 1000)).ContinueWith(t => SendMessage(name));
	}
	public class Animator{
		HashSet<string> on = new();
		public void SetBool(string name, bool value){ if(value ? on.Add(name) : on.Remove(name)) Console.WriteLine($"{name} {value}"); }
	}
	public enum KeyCode{ Escape = 27 }
	public static class Input{
		public static KeyCode key;
		public static bool anyKeyDown => key != 0;
		public static bool GetKeyDown(KeyCode k) => key == k;
	}
	public static class Mathf{ public static float Lerp(float a, float b, float t) => a + (b - a) * t; }
	public static class Application{
		public static bool isPlaying = true;
		public static void OpenURL(string url) => Console.WriteLine("Open " + url);
		public static void Quit() => isPlaying = false;
	}
	namespace SceneManagement{
		public static class SceneManager{ public static void LoadScene(int index) => Console.WriteLine("Load scene " + index); }
	}
}
namespace FMODUnity{
	public static class RuntimeManager{ public static FMOD.Studio.EventInstance CreateInstance(string path) => new(); }
}
namespace FMOD.Studio{
	public class EventInstance{ public void getParameter(string name, out ParameterInstance p) => p = new(); public void start(){} }
	public class ParameterInstance{
		float value;
		public void getValue(out float v) => v = value;
		public void setValue(float v) => value = v;
	}
}
