using UnityEngine;

public class MissionCtrl : MonoBehaviour {
	void Start () {
		// A mission starts running; static data outlives a level load.
		GameData.isStop=false;
	}

	public void ResetMisson(){
		GameObject.Find("GamePlane").GetComponent<plane>().stopped=false;
	}
}
