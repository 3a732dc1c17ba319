/*
 * Moves this object a quarter unit per frame along its local z axis while w or s is held.
 */
using System;
using UnityEngine;

[Serializable]
public class ForwardBackMovement : MonoBehaviour
{
    public GameObject other;
    public void Update()
    {
        if (Input.GetKey("s")) transform.Translate(0, 0, .25f * -1);
        if (Input.GetKey("w")) transform.Translate(0, 0, .25f);
    }
}
