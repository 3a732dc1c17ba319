/*
 * Steps this object 0.01 local units per frame for each held key, with w and s on z and a and d on
 * x, so diagonal presses combine.
 */
using System;
using UnityEngine;

[Serializable]
public class WasdMovement : MonoBehaviour
{
    public GameObject other;
    public void Update()
    {
        if (Input.GetKey("w")) transform.Translate(0, 0, .01f);
        if (Input.GetKey("a")) transform.Translate(.01f * -1, 0, 0);
        if (Input.GetKey("d")) transform.Translate(.01f, 0, 0);
        if (Input.GetKey("s")) transform.Translate(0, 0, .01f * -1);
    }
}
