// The engine's part, as Unity and its scenes are not here.
using System;
using UnityEngine;

class Example {
	static GameStopMenu stopMenu;
	static GameOverMenu overMenu;
	static plane gamePlane;

	/// <summary>
	/// Names given here are what Find, the button presses and the checks below look up.
	/// </summary>
	static T Add<T>(string name) where T:MonoBehaviour,new(){
		return new GameObject(name).AddComponent<T>();
	}

	// The game scene, as its scene file sets it up.
	static void BuildGame(){
		gamePlane=Add<plane>("GamePlane");
		Add<MissionCtrl>("a_Mission");
		stopMenu=Add<GameStopMenu>("stop menu");
		stopMenu.menu=new GameObject("panel");
		stopMenu.continueButton=Add<tk2dButton>("continue");
		stopMenu.retryButton=Add<tk2dButton>("retry");
		stopMenu.settingButton=Add<tk2dButton>("setting");
		stopMenu.levelButton=Add<tk2dButton>("level");
		FlyUICtrl fly=Add<FlyUICtrl>("a_FlyUICamera");
		fly.menuButton=Add<tk2dButton>("menu");
		fly.stopMenu=stopMenu;
		overMenu=Add<GameOverMenu>("over menu");
		overMenu.menu=new GameObject("panel");
		overMenu.tip=Add<tk2dSprite>("tip");
		overMenu.reTryButton=Add<tk2dButton>("over retry");
		overMenu.levelSelectButton=Add<tk2dButton>("over level");
		// Start runs only after every field above is set, so each script can wire its buttons to
		// objects that already exist.
		MonoBehaviour.Broadcast("Start");
	}

	static void Main(){
		// Each broadcast frame counts as 0.25 s, so the 60 s cap on the loading loop is 240
		// frames.
		Time.deltaTime=0.25f;
		BuildGame();
		Console.WriteLine("pause, over, isStop, plane stopped, retries");
		string line;
		while((line=Console.ReadLine())!=null){
			if(line.StartsWith("lose ")){
				overMenu.Show(int.Parse(line.Substring(5)));
			}else{
				// Other lines name an object; an unknown name, or one without a button, does
				// nothing.
				GameObject.Find(line)?.GetComponent<tk2dButton>()?.Press();
			}
			// A level load empties the scene, so a missing plane means the last action loaded a
			// level; the game scene is then rebuilt.
			if(GameObject.Find("GamePlane")==null){
				if(Application.loadedLevelName=="Loading"){
					Add<LoadingCtrl>("loading").lights=Add<tk2dTiledSprite>("lights");
					float time=0;
					// Frames run until a level load removes the loading object or the cap is
					// reached.
					for(;time<60&&GameObject.Find("loading")!=null;time+=Time.deltaTime){
						MonoBehaviour.Broadcast("Update");
					}
					Console.WriteLine("Loading "+time+"s");
				}
				Console.WriteLine(Application.loadedLevelName);
				BuildGame();
			}
			bool paused=stopMenu.transform.localScale.x==1&&stopMenu.menu.transform.localPosition.y==0;
			// Shown with the house ad and the lose effect.
			bool over=overMenu.transform.localScale.x*overMenu.menu.transform.localScale.x==1&&GameObject.Find("housead(Clone)")!=null&&GameObject.Find("ps_Lose(Clone)")!=null;
			// The over column shows the tip's sprite name, or off otherwise.
			Console.WriteLine((paused?"on":"off")+", "+(over?overMenu.tip.shown:"off")+", "+GameData.isStop+", "+gamePlane.stopped+", "+GameData.resetted);
		}
	}
}
