using System;
using UnityEngine;
[Serializable]
public class NewBehaviourScript : MonoBehaviour {

	// Update is called once per frame
	public void Update () {
		
		// One degree per frame about local y, so at 60 frames per second a full turn takes 6
		// seconds.
		transform.Rotate (0, 1, 0);
	}
	public void Main (){
	}

}
