/*
 * Each frame, shows "You lose" once the linked object falls below height 84.
 */
using System;
using UnityEngine;

[Serializable]
public class Cubemove : MonoBehaviour {

    public GameObject other;

    public void Update()
    {
        if (other.transform.position.y < 84)
            guiText.text = "You lose";
    }

    public void Main()
    {
    }
}
