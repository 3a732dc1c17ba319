/*
 * Moves this object 0.25 units per frame on its local axes while W, A, S or D is held.
 */
using System;
using UnityEngine;

[Serializable]
public class WasdMovement : MonoBehaviour {

    public GameObject other;
 
    public void Update() {
        // Keys are checked independently, so held pairs combine diagonally or cancel out.
        if (Input.GetKey("w"))
            transform.Translate(0, 0, 0.25f);
        if (Input.GetKey("a"))
            transform.Translate(0.25f * -1, 0, 0);
        if (Input.GetKey("d"))
            transform.Translate(0.25f , 0, 0);
        if (Input.GetKey("s"))
            transform.Translate(0, 0, 0.25f * -1);
    }

    public void Main()
    {
    }
}
