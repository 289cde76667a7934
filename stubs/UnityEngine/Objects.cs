// Stand-in for the Unity engine's objects and components: only the members that the game's scripts call
// and a host needs. Nothing is drawn or heard; sounds, animations and Java calls are logged through Debug.Log.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public virtual string name { get; set; }
		/// <summary>
		/// Only a null reference is false here; in Unity a destroyed object also tests false.
		/// </summary>
		public static implicit operator bool(Object o) { return (object)o != null; }
	}

	public class GameObject : Object {
		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();
		public string tag = "Untagged";
		public bool activeSelf { get; private set; }
		public Transform transform;

		public GameObject(string name) {
			this.name = name;
			activeSelf = true;
			scene.Add(this);
			transform = AddComponent<Transform>();
		}
		public bool activeInHierarchy { get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
		public void SetActive(bool value) { activeSelf = value; }
		public T AddComponent<T>() where T : Component, new() {
			T c = new T();
			c.gameObject = this;
			components.Add(c);
			return c;
		}
		public T GetComponent<T>() where T : Component { return (T)components.Find(c => c is T); }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }
		public static GameObject Find(string name) { return scene.Find(o => o.name == name && o.activeInHierarchy); }
	}

	public class Component : Object {
		public GameObject gameObject;
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public string tag { get { return gameObject.tag; } }
		public Transform transform { get { return gameObject.transform; } }
		public AudioSource audio { get { return gameObject.audio; } }
		public Camera camera { get { return gameObject.camera; } }
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		internal bool started;
		readonly Dictionary<IEnumerator, float> routines = new Dictionary<IEnumerator, float>();

		public void StartCoroutine(string methodName, object value) {
			Resume((IEnumerator)GetType().GetMethod(methodName, Any).Invoke(this, new object[] { value }));
		}
		void Resume(IEnumerator routine) {
			routines.Remove(routine);
			if (routine.MoveNext()) routines[routine] = Time.time + (routine.Current is WaitForSeconds ? ((WaitForSeconds)routine.Current).seconds : 0);
		}
		internal void ResumeDue() {
			foreach (IEnumerator routine in new List<IEnumerator>(routines.Keys)) if (routines[routine] <= Time.time) Resume(routine);
		}
		// Calls the script's own Start, Update or LateUpdate, while it is enabled on an active object.
		internal void Run(string message) {
			MethodInfo m = GetType().GetMethod(message, Any);
			if (m != null && enabled && gameObject.activeInHierarchy) m.Invoke(this, null);
		}
	}

	public class WaitForSeconds {
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class Transform : Component {
		/// <summary>
		/// This is a plain world position, so moving a parent leaves its children where they are;
		/// in Unity, children follow their parent.
		/// </summary>
		public Vector3 position;
		/// <summary>
		/// Angles are stored as given, so negative or over-360 values stay; Unity's eulerAngles
		/// reads back in 0 to 360.
		/// </summary>
		public Vector3 eulerAngles;
		public Transform parent;
		public Vector3 forward { get { return Quaternion.Euler(eulerAngles.x, eulerAngles.y, eulerAngles.z) * Vector3.forward; } }
		public void LookAt(Transform target) {
			Vector3 d = target.position - position;
			double pitch = -System.Math.Atan2(d.y, System.Math.Sqrt(d.x * d.x + d.z * d.z)), yaw = System.Math.Atan2(d.x, d.z);
			eulerAngles = new Vector3((float)(pitch * Mathf.Deg), Mathf.Repeat((float)(yaw * Mathf.Deg), 360), 0);
		}
	}

	public class Camera : Behaviour {
		public static Camera main { get { GameObject o = GameObject.scene.Find(g => g.tag == "MainCamera" && g.activeInHierarchy && g.camera); return o ? o.camera : null; } }
		// No projection: the ray starts at the screen point and runs straight ahead along z.
		public Ray ScreenPointToRay(Vector3 position) { return new Ray(new Vector3(position.x, position.y, 0), Vector3.forward); }
	}

	public class BoxCollider : Component {
		public bool enabled = true;
		public Vector3 size = new Vector3(1, 1, 1);
	}

	public class TextMesh : Component {
		public string text;
	}

	public class AudioClip : Object { }

	public class Sprite : Object { }

	public class AudioSource : Behaviour {
		public void Play() { Debug.Log("AudioSource.Play " + name); }
		public void PlayOneShot(AudioClip clip) { Debug.Log("AudioSource.PlayOneShot " + clip.name); }
	}

	public class Animation : Behaviour {
		public void Play(string animation) { Debug.Log("Animation.Play " + animation + " on " + name); }
	}

	public class AddComponentMenu : System.Attribute {
		public AddComponentMenu(string menuName) { }
	}

	// There is no Java VM here: Java calls are only logged.
	public class AndroidJavaObject {
		protected readonly string className;
		public AndroidJavaObject(string className) { this.className = className; }
		public void Call(string methodName, params object[] args) { Debug.Log("AndroidJava " + className + "." + methodName); }
	}

	public class AndroidJavaClass : AndroidJavaObject {
		public AndroidJavaClass(string className) : base(className) { }
		public T CallStatic<T>(string methodName, params object[] args) {
			Debug.Log("AndroidJava " + className + "." + methodName);
			// Logs the call and returns an AndroidJavaObject named after it, whatever Java would
			// return; Unity converts the Java method's real result to T.
			return (T)(object)new AndroidJavaObject(className + "." + methodName + "()");
		}
	}
}
