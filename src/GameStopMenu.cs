/*
 * Runs the pause panel. Start hides it at zero scale and wires four buttons. Show slides the inner
 * menu from y=400 down to 0. Continue, and a retry that stays in place, both return through
 * FlyUICtrl.OnMenu(null), while settings and level select leave via SceneCtrl.
 */
using UnityEngine;

public class GameStopMenu : MonoBehaviour {

	
	public tk2dButton continueButton;
	public tk2dButton retryButton;
	public tk2dButton settingButton;
	public tk2dButton levelButton;	
	public GameObject menu;

	void Start () {
		Hide();
		continueButton.ButtonPressedEvent+=OnContinue;
		retryButton.ButtonPressedEvent+=OnRetry;
		settingButton.ButtonPressedEvent+=OnSetting;
		levelButton.ButtonPressedEvent+=OnLevelSelect;

	}
	
	void OnLevelSelect( tk2dButton evt){
		SceneCtrl.LoadPage("LevelSelect");
	}
	
	void OnSetting( tk2dButton evt){
		SceneCtrl.LoadPage("GameSetting");
	}

	void OnRetry( tk2dButton evt){
		// This shares GameData.resetted with GameOverMenu, so retries from both panels add up
		// toward the reload at three.
		GameData.resetted++;
		if(GameData.resetted>2){
			GameData.resetted=0;
			LoadingCtrl.ChangeScene("LoadLevelScene");
		}else{
			GameObject.Find("a_Mission").GetComponent<MissionCtrl>().ResetMisson();
			GameObject.Find("a_FlyUICamera").GetComponent<FlyUICtrl>().OnMenu(null);
		}
	}

	void OnContinue( tk2dButton evt){
		GameObject.Find("a_FlyUICamera").GetComponent<FlyUICtrl>().OnMenu(null);
	}

	// Update is called once per frame
	void Update () {
	
	}

	public void Hide(){
		transform.localScale=new Vector3(0,0,0);
	}

	public void Show(){
		transform.localScale=new Vector3(1,1,1);
		// The current z is kept so that only y moves during the slide.
		menu.transform.localPosition=new Vector3(0,400,menu.transform.localPosition.z);
		iTween.MoveTo(menu,iTween.Hash("y",0,"time",0.5,"islocal",true,"easeType",iTween.EaseType.easeOutBack));
	}
}
