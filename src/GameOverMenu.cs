/*
 * Runs the lose panel. Start hides it at zero scale and wires its two buttons. Show halts play,
 * spawns an ad, picks the tip sprite from reason code 1 to 3 and pops the inner menu in with a
 * scale tween. Retry either resets the mission in place or reloads the level, depending on a retry
 * count shared with GameStopMenu.
 */
using UnityEngine;

public class GameOverMenu : MonoBehaviour {

	public GameObject menu;
	public tk2dButton levelSelectButton;
	public tk2dButton reTryButton;
	void Start () {
		transform.localScale=new Vector3(0,0,0);
		reTryButton.ButtonPressedEvent+=OnRetry;
		levelSelectButton.ButtonPressedEvent+=OnLevelSelect;

	}
	
	void OnLevelSelect( tk2dButton evt){
		SceneCtrl.LoadPage("LevelSelect");
	}

	//重玩本关
	void OnRetry( tk2dButton evt){
		// The third retry in a row, counted from either menu, zeroes the count and reloads through
		// the loading scene; earlier retries reset the mission and hide this panel.
		GameData.resetted++;
		if(GameData.resetted>2){
			GameData.resetted=0;
			LoadingCtrl.ChangeScene("LoadLevelScene");
		}else{
			GameData.isStop=false;
			GameObject.Find("a_Mission").GetComponent<MissionCtrl>().ResetMisson();
			transform.localScale=new Vector3(0,0,0);
			isShow=false;
		}
       
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public tk2dSprite tip;

	bool isShow=false;
	public void Show(int i){
		// isShow blocks a second loss from spawning another ad and replaying the sound until
		// OnRetry clears it.
		if(isShow){
			return ;
		}
		Object.Instantiate(Resources.Load("housead"));
		SoundEffect.PlayEffect("ps_Lose");
		GameData.isStop=true;
		GameObject.Find("GamePlane").GetComponent<plane>().Stop();

		if(i==1){
			tip.SetSprite("t_go1");
		}

		if(i==2){
			tip.SetSprite("t_go2");
		}

		if(i==3){
			tip.SetSprite("t_go3");
		}
		transform.localScale=new Vector3(1,1,1);

		menu.transform.localScale=new Vector3(0,0,0);
		iTween.ScaleTo(menu,iTween.Hash("scale",new Vector3(1,1,1),"time",0.5,"easeType",iTween.EaseType.easeOutBack));
        isShow=true;
		
	}
}
