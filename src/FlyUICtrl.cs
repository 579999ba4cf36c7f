using UnityEngine;

public class FlyUICtrl : MonoBehaviour {
	public tk2dButton menuButton;
	public GameStopMenu stopMenu;

	void Start () {
		menuButton.ButtonPressedEvent+=OnMenu;
	}

	// Stops or resumes the game, showing the pause menu while it is stopped.
	public void OnMenu( tk2dButton evt){
		GameData.isStop=!GameData.isStop;
		if(GameData.isStop){
			stopMenu.Show();
		}else{
			stopMenu.Hide();
		}
	}
}
