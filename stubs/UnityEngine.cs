// A plain stand-in for the Unity engine, not the engine: only the members that CarMaterials,
// the example and the test call, with one loaded scene whose frame ends on a scene load.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		public string name;
		internal bool kept, destroyed;

		// Takes effect only when the frame ends.
		public static void Destroy( Object obj ) => obj.destroyed = true;
		public static void DontDestroyOnLoad( Object target ) => target.kept = true;
	}

	public class GameObject : Object {
		internal static List<GameObject> Scene = new List<GameObject>();
		List<Component> components = new List<Component>();

		public GameObject( string name ) { this.name = name; Scene.Add( this ); }

		// The first object of that name, in creation order, destroyed or not.
		public static GameObject Find( string name ) => Scene.Find( o => o.name == name );

		public T AddComponent<T>() where T : Component, new() {
			T component = new T { gameObject = this };
			components.Add( component );
			typeof( T ).GetMethod( "Awake", BindingFlags.Instance | BindingFlags.NonPublic )?.Invoke( component, null );
			return component;
		}

		public T GetComponent<T>() where T : Component => (T)components.Find( c => c is T );
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform => new Transform { gameObject = gameObject };
	}

	public class Transform : Component { }
	public class MonoBehaviour : Component { }
	public class Material : Object { }
	public class Texture2D : Object { }
}

namespace UnityEngine.SceneManagement {

	public static class SceneManager {
		// Ends the frame, then unloads every object that DontDestroyOnLoad did not mark.
		public static void LoadScene( string sceneName ) => GameObject.Scene.RemoveAll( o => o.destroyed || !o.kept );
	}
}
