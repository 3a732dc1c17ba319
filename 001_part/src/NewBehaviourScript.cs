/*
 * Spins this object one degree per frame about its local y axis.
 */
using System;
using UnityEngine;

[Serializable]
public class NewBehaviourScript : MonoBehaviour {
    public NewBehaviourScript() {
        
    }

    public void Update() { 
        transform.Rotate(0, 1, 0); 
    }

    public void Main() { }
}
