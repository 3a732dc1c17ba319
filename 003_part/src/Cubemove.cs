/*
 * Shows a loss message once the assigned object falls below height 84.
 */
using System;
using UnityEngine;

[Serializable]
public class Cubemove : MonoBehaviour
{
    public GameObject other;

    public void Update()
    {
        if (other.transform.position.y < 84) GetComponent<GUIText>().text = "You lose";
    }
}
