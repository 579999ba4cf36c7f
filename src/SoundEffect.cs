/*
 * Spawns a copy of the named resource, whose name then ends in (Clone).
 */
using UnityEngine;

public class SoundEffect {
	public static void PlayEffect(string name){
		Object.Instantiate(Resources.Load(name));
	}
}
