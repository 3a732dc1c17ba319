using System;
using UnityEngine;
[Serializable]
public class WasdMover : MonoBehaviour {//script for ball movement

public GameObject other;

public void Update () {
//move with wasd keys in local space
	if( Input.GetKey( "w" ) ) transform.Translate( 0, 0, 0.05F );
	// Holding a and d together cancels out, giving no net movement.
	if( Input.GetKey( "a" ) ) transform.Translate( -1 * 0.05F, 0, 0 );
	if( Input.GetKey( "d" ) ) transform.Translate( 0.05F, 0, 0 );
	if( Input.GetKey( "s" ) ) transform.Translate( 0, 0, -1 * 0.05F );
}
public void Main (){
}
}
