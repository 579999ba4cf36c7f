// Stand-in for the Unity engine, which cannot be had here.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public record struct Vector2(float x,float y);
	public record struct Vector3(float x,float y,float z);

	public class Object {
		public string name;
		public static Object Instantiate(Object original){
			return new GameObject(original.name+"(Clone)");
		}
	}

	public class Transform {
		public Vector3 localPosition;
		public Vector3 localScale=new Vector3(1,1,1);
	}

	public class GameObject : Object {
		internal static List<GameObject> scene=new List<GameObject>();
		internal List<MonoBehaviour> scripts=new List<MonoBehaviour>();
		public Transform transform=new Transform();

		public GameObject(string name){
			this.name=name;
			scene.Add(this);
		}

		public static GameObject Find(string name){
			return scene.Find(o=>o.name==name);
		}

		public T AddComponent<T>() where T:MonoBehaviour,new(){
			T script=new T();
			script.transform=transform;
			scripts.Add(script);
			return script;
		}

		public T GetComponent<T>() where T:MonoBehaviour{
			return (T)scripts.Find(s=>s is T);
		}
	}

	public class MonoBehaviour {
		public Transform transform;
		List<IEnumerator> routines=new List<IEnumerator>();

		public void StartCoroutine(IEnumerator routine){
			if(routine.MoveNext()){
				routines.Add(routine);
			}
		}

		// The engine's part of a frame: each script resumes its due coroutines, then gets the message.
		public static void Broadcast(string message){
			List<GameObject> open=GameObject.scene;
			foreach(GameObject o in open){
				foreach(MonoBehaviour s in o.scripts){
					foreach(IEnumerator r in s.routines.ToArray()){
						if(!(r.Current is WaitForSeconds w&&(w.seconds-=Time.deltaTime)>0)&&!r.MoveNext()){
							s.routines.Remove(r);
						}
					}
					if(open!=GameObject.scene){
						return;
					}
					// Non-public methods only, unlike Unity, which also calls a public Start or
					// Update.
					s.GetType().GetMethod(message,BindingFlags.Instance|BindingFlags.NonPublic)?.Invoke(s,null);
				}
			}
		}
	}

	public class WaitForSeconds(float seconds) {
		internal float seconds=seconds;
	}

	public class Time {
		public static float deltaTime;
	}

	public class Application {
		public static string loadedLevelName;
		public static void LoadLevel(string name){
			loadedLevelName=name;
			// The level starts empty here, unlike Unity, which loads its objects.
			GameObject.scene=new List<GameObject>();
		}
	}

	public class Resources {
		// A blank placeholder: the assets are not shipped.
		public static Object Load(string path){
			// Never null here; Unity gives null for a missing path.
			return new Object{name=path};
		}
	}
}
