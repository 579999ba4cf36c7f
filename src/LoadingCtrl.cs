/*
 * ChangeScene stores the target in static sceneName and opens the Loading scene. There, Update
 * widens the lights bar by 300 per second, and once it passes 250 the stored scene loads after two
 * seconds.
 */
using UnityEngine;
using System.Collections;

public class LoadingCtrl : MonoBehaviour {
	public tk2dTiledSprite  lights;
	public static string sceneName;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		lights.dimensions=new Vector2(lights.dimensions.x+Time.deltaTime*300,29.9f);

		if(lights.dimensions.x>250){
			StartCoroutine( loadlevel(2));
		}

	}
	
	IEnumerator loadlevel(float delay){
		yield return new WaitForSeconds(delay);
		Application.LoadLevel(sceneName);
	} 
	
	
	public static void ChangeScene(string name){
		sceneName=name;
		Application.LoadLevel("Loading");
	}
}
