// Stand-ins for 2D Toolkit, which cannot be had here.
using UnityEngine;

public class tk2dButton : MonoBehaviour {
	public delegate void PressHandler(tk2dButton button);
	public event PressHandler ButtonPressedEvent;

	// The player's click.
	public void Press(){
		ButtonPressedEvent(this);
	}
}

public class tk2dSprite : MonoBehaviour {
	public string shown;
	public void SetSprite(string name){
		shown=name;
	}
}

public class tk2dTiledSprite : MonoBehaviour {
	public Vector2 dimensions;
}
