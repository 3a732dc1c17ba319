using System;
using UnityEngine;
[Serializable]
public class ZAxisMover : MonoBehaviour {//Moves forward and back along z

public GameObject other;

// Update is called once per frame
public void Update () {
	// Each step is 0.25 units per frame, five times the WasdMover step; holding w and s together
	// cancels out.
	if( Input.GetKey( "s" ) ) transform.Translate( 0, 0, 0.25F * -1 );
	if( Input.GetKey( "w" ) ) transform.Translate( 0, 0, 0.25F );
}
public void Main (){
}
}
