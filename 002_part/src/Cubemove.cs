using System;
using UnityEngine;
[Serializable]
public class Cubemove : MonoBehaviour {//Shows a loss message when the watched object drops

public GameObject other;//Object whose height is watched

// Update is called once per frame
public void Update () {
		// Checked every frame, and nothing here resets the text, so the loss message stays once
		// shown.
		if(other.transform.position.y<84){//If the watched object falls below 84
			guiText.text="You lose";//Tells you you lose
}}
public void Main (){
}	
}
