// Stand-in for iTween, which cannot be had here: a tween ends at once.
using System;
using System.Collections;
using UnityEngine;

public class iTween {
	public enum EaseType { easeOutBack }

	public static Hashtable Hash(params object[] args){
		Hashtable hash=new Hashtable();
		for(int i=0;i<args.Length;i+=2){
			hash[args[i]]=args[i+1];
		}
		return hash;
	}

	public static void ScaleTo(GameObject target,Hashtable args){
		target.transform.localScale=(Vector3)args["scale"];
	}

	public static void MoveTo(GameObject target,Hashtable args){
		target.transform.localPosition=target.transform.localPosition with {y=Convert.ToSingle(args["y"])};
	}
}
