/*
 * Loads the named level through the engine, which replaces the current scene's objects.
 */
using UnityEngine;

public class SceneCtrl {
	public static void LoadPage(string name){
		Application.LoadLevel(name);
	}
}
