/*
 * Spins this object 0.19 degrees per frame about its y axis.
 */
using System;
using UnityEngine;

[Serializable]
public class NewBehaviourScript : MonoBehaviour
{
    public void Update()
    {
        transform.Rotate(0, .19f, 0);

    }
}
