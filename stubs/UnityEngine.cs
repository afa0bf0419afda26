// Stand-in for the Unity engine: what the scripts call, and a frame loop.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public struct Color { public float a; }
	enum KeyCode { None, A }
	public class AudioSource { public bool mute; }
	class WaitForSeconds(float seconds) { public float until = Time.time + seconds; }
	/// <summary>
	/// Every frame advances by a fixed 0.1 seconds, where Unity measures the real elapsed time.
	/// </summary>
	static class Time { public static float deltaTime = 0.1f, time; }
	static class Random { public static float Range(float min, float max) => min + (max - min) * System.Random.Shared.NextSingle(); }
	static class Input { public static KeyCode held; public static bool GetKey(KeyCode key) => key == held; }
	static class Application { public static bool quit; public static void Quit() => quit = true; }

	public class GameObject(string name)
	{
		public static List<MonoBehaviour> scene = new();
		public bool activeSelf = true;
		string name = name;

		/// <summary>
		/// A name that is not found throws here, where Unity returns null.
		/// </summary>
		public static GameObject Find(string name) => scene.Find(s => s.gameObject.name == name).gameObject;
		public T GetComponent<T>() where T : MonoBehaviour => (T)scene.Find(s => s.gameObject == this && s is T);
		public T AddComponent<T>() where T : MonoBehaviour, new() => new T { gameObject = this };
		/// <summary>
		/// Scripts on an inactive object still update here, unlike Unity.
		/// </summary>
		public void SetActive(bool value) => activeSelf = value;
	}

	public class MonoBehaviour
	{
		public GameObject gameObject;
		bool started;
		List<IEnumerator> routines = new();

		public MonoBehaviour() => GameObject.scene.Add(this);
		public T[] GetComponents<T>() => GameObject.scene.Where(s => s.gameObject == gameObject).OfType<T>().ToArray();
		void Call(string method) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);

		public void StartCoroutine(IEnumerator routine)
		{
			if (routine.Current is WaitForSeconds wait && wait.until > Time.time || routine.MoveNext())
			{
				routines.Add(routine);
			}
		}

		public static void Frame()
		{
			GameObject.scene.ToList().ForEach(script => script.Tick());
			Time.time += Time.deltaTime;
		}

		void Tick()
		{
			if (!started)
			{
				started = true;
				Call("Start");
			}
			Call("Update");
			List<IEnumerator> waiting = routines;
			routines = new();
			waiting.ForEach(StartCoroutine);
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : MonoBehaviour { public string text; }
	public class Image { public Color color; }
}
