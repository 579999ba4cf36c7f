/*
 * A flag script: Stop marks the plane stopped, and MissionCtrl.ResetMisson clears it again.
 */
using UnityEngine;

public class plane : MonoBehaviour {
	public bool stopped;

	public void Stop(){
		stopped=true;
	}
}
