// Stand-in for the Unity engine, which cannot run here: only the members that src/ calls, plus
// the few that example/Program.cs sets to drive them. Nothing is drawn; what would be is written.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}

	public struct Rect {
		public float x, y, width, height;
		public Rect (float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public bool Contains (Vector3 p) { return p.x >= x && p.x < x + width && p.y >= y && p.y < y + height; }
	}

	public class Texture {
		public string name;
		public int width, height;
	}

	public class GUISkin {
	}

	public class Component {
		public GameObject gameObject { get; set; }
	}

	public class MonoBehaviour : Component {
	}

	/// <summary>
	/// A rectangle in the camera's x-y plane, in screen pixels.
	/// </summary>
	public class Collider : Component {
		public Rect rectangle;
	}

	public class Transform {
		public GameObject gameObject;
		public Vector3 eulerAngles;
		public string name { get { return gameObject.name; } }

		public void Rotate (float x, float y, float z) {
			eulerAngles = new Vector3 ((eulerAngles.x + x) % 360, (eulerAngles.y + y) % 360, (eulerAngles.z + z) % 360);
			Debug.Log (name + " " + eulerAngles.x + " " + eulerAngles.y + " " + eulerAngles.z);
		}
	}

	public class GameObject {
		/// <summary>
		/// The objects of the current scene, in the order they were made.
		/// </summary>
		public static List<GameObject> scene = new List<GameObject> ();
		public string name;
		public Transform transform;
		List<Component> composants = new List<Component> ();

		public GameObject (string name) {
			this.name = name;
			transform = new Transform { gameObject = this };
			scene.Add (this);
		}

		public Component AddComponent (Type type) {
			Component composant = (Component) Activator.CreateInstance (type);
			composant.gameObject = this;
			composants.Add (composant);
			return composant;
		}

		public T AddComponent<T> () where T : Component {
			return (T) AddComponent (typeof (T));
		}

		public T GetComponent<T> () where T : Component {
			return (T) composants.Find (c => c is T);
		}

		public static GameObject Find (string name) {
			return scene.Find (o => o.name == name);
		}

		/// <summary>
		/// Calls the named method, private ones included, on each component that has it.
		/// </summary>
		public void SendMessage (string methodName, object value = null) {
			foreach (Component composant in composants)
			{
				MethodInfo methode = composant.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (methode != null)
				{
					methode.Invoke (composant, methode.GetParameters ().Length == 0 ? null : new[] { value });
				}
			}
		}
	}

	public struct Ray {
		public Vector3 origin;
	}

	public struct RaycastHit {
		public Transform transform;
	}

	/// <summary>
	/// Looks straight along z, one world unit to a screen pixel.
	/// </summary>
	public class Camera {
		public static Camera main = new Camera ();

		public Ray ScreenPointToRay (Vector3 position) {
			return new Ray { origin = position };
		}
	}

	public static class Physics {
		public static bool Raycast (Ray ray, out RaycastHit hitInfo, float maxDistance) {
			foreach (GameObject objet in GameObject.scene)
			{
				Collider collider = objet.GetComponent<Collider> ();
				if (collider != null && collider.rectangle.Contains (ray.origin))
				{
					hitInfo = new RaycastHit { transform = objet.transform };
					return true;
				}
			}
			hitInfo = default (RaycastHit);
			return false;
		}
	}

	public static class Screen {
		public static int width = 800;
		public static int height = 600;
		public static bool showCursor = true;
	}

	public static class Time {
		public static float deltaTime = 0.1f;
	}

	public static class Input {
		public static bool anyKey;
		public static Vector3 mousePosition;
		/// <summary>
		/// Set by the host when the left button goes down in this frame.
		/// </summary>
		public static bool boutonGauche;

		public static bool GetMouseButtonDown (int button) {
			return button == 0 && boutonGauche;
		}
	}

	public static class Application {
		/// <summary>
		/// The scene that the host loads at the end of the frame; null when none is asked for.
		/// </summary>
		public static string niveauDemande;
		public static bool quitte;

		public static void LoadLevel (string name) {
			niveauDemande = name;
		}

		public static void Quit () {
			quitte = true;
		}
	}

	public static class PlayerPrefs {
		static Dictionary<string, float> valeurs = new Dictionary<string, float> ();

		public static float GetFloat (string key, float defaultValue = 0) {
			float valeur;
			return valeurs.TryGetValue (key, out valeur) ? valeur : defaultValue;
		}

		public static void SetFloat (string key, float value) {
			valeurs[key] = value;
		}

		public static void DeleteAll () {
			valeurs.Clear ();
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine (message);
		}
	}

	public static class Mathf {
		public static float Round (float f) {
			return (float) Math.Round (f);
		}
	}

	public static class GUI {
		public static GUISkin skin;

		public static void Label (Rect position, string text) {
			Console.WriteLine ("Label (" + position.x + ", " + position.y + ", " + position.width + ", " + position.height + ") " + text);
		}

		public static void Label (Rect position, Texture image) {
			Label (position, image.name);
		}
	}
}
