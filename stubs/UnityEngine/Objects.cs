// A plain stand-in for the Unity engine: its objects and components, as far as src/ calls them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine {
	/// <summary>
	/// Made objects register with the host, and each added MonoBehaviour joins the host's frame
	/// loop, its Start, Update and OnMouseDown looked up by reflection as it is made.
	/// </summary>
	public class Object {
		public string name { get; set; }
	}

	public class GameObject : Object {
		internal readonly List<Component> components = new List<Component>();
		public Transform transform { get; private set; }
		public Renderer renderer { get; private set; }
		internal AudioSource audio { get; private set; }

		// Every object here carries a Transform, a Renderer and an AudioSource.
		public GameObject(string name) {
			this.name = name;
			Host.objects.Add(this);
			transform = AddComponent<Transform>();
			renderer = AddComponent<Renderer>();
			audio = AddComponent<AudioSource>();
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type type) {
			// Unity calls Awake as a component is added; this stub calls none.
			var component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			if (component is MonoBehaviour) Host.behaviours.Add((MonoBehaviour)component);
			return component;
		}

		public static GameObject Find(string name) { return Host.objects.Find(o => o.name == name); }
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public AudioSource audio { get { return gameObject.audio; } }
		// There are no colliders here.
		public Component collider { get { return null; } }
	}

	public class Behaviour : Component {
	}

	public class MonoBehaviour : Behaviour {
		// Unity sends these messages by name, private or public.
		internal readonly MethodInfo start, update, onMouseDown;
		internal bool started;

		public MonoBehaviour() {
			start = Message("Start");
			update = Message("Update");
			onMouseDown = Message("OnMouseDown");
		}

		MethodInfo Message(string name) {
			return GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
		}

		internal static void Send(MethodInfo message, MonoBehaviour target) {
			if (message != null) message.Invoke(target, null);
		}

		public void StartCoroutine(IEnumerator routine) { Host.StartCoroutine(routine); }
	}

	public class Transform : Component {
		public Vector3 position { get; set; }
		public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);
		public Quaternion rotation { get; set; }
	}

	public class Material : Object {
		public Color color { get; set; } = new Color(1, 1, 1, 1);
	}

	public class Renderer : Component {
		public bool enabled { get; set; } = true;
		public Material material { get; set; } = new Material();
	}

	public class Camera : Behaviour {
		public Matrix4x4 projectionMatrix { get; set; }
		// The level's Main Camera.
		public static Camera main {
			// Unity picks the first enabled camera tagged MainCamera; this stub goes by the
			// object's name.
			get {
				var camera = GameObject.Find("Main Camera");
				return camera == null ? null : (Camera)camera.components.Find(c => c is Camera);
			}
		}
	}

	public class AudioClip : Object {
		public float length { get; internal set; }
	}

	public class AudioSource : Behaviour {
		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1;
		public bool loop { get; set; }
		bool playing;
		double startedAt;

		public bool isPlaying { get { return playing && (loop || Host.time - startedAt < clip.length); } }

		public void Play() {
			if (clip == null) return;
			playing = true;
			startedAt = Host.time;
			Host.Report("sound " + clip.name);
		}
		public void Stop() { playing = false; }
		public void Pause() { playing = false; }
	}

	public static class Resources {
		// An AudioClip for Resources/<path>.wav beside the program, its length read from the WAV's header; null otherwise.
		public static Object Load(string path) {
			var file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".wav");
			if (!File.Exists(file)) return null;
			var header = new byte[44];
			using (var stream = File.OpenRead(file)) stream.ReadExactly(header, 0, header.Length);
			int byteRate = BitConverter.ToInt32(header, 28), dataSize = BitConverter.ToInt32(header, 40);
			return new AudioClip { name = Path.GetFileName(path), length = (float)dataSize / byteRate };
		}
	}
}
