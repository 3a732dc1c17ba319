using System;
using UnityEngine;
[Serializable]
public class WinLoseChecker : MonoBehaviour {//Camera
public GameObject other;
public void Update () {
		if(Camera.main.transform.position.y>66){//When camera hits a certain spot
			if(Camera.main.transform.position.z>1051){//and 2nd certain spot
				guiText.text=string.Empty;//clear the text
		}}
		// Order matters: later checks overwrite earlier text in the same frame, so the win check
		// below overrides a loss.
		if(Camera.main.transform.position.y<65){//if ball falls, you lose
			guiText.text="YOU LOSE, SON!";//game ended
		}
		if(Camera.main.transform.position.z<1055){//if you get the ball to the middle, you win
			guiText.text="YOU WIN, SON!";//you win
		}
}
public void Main (){
}
}
