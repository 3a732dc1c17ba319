/*
 * Sets this object's GUIText each frame from the main camera's position; later checks overwrite
 * earlier ones.
 */
using System;
using UnityEngine;

[Serializable]
public class WinLoseMonitor : MonoBehaviour {

    public GameObject other;

    public void Update()
    {

        if (Camera.main.transform.position.y > 66) if (Camera.main.transform.position.z > 1051)
            guiText.text = "";
        if (Camera.main.transform.position.y < 65)
            guiText.text = ("YOU LOSE, SON!");
        // Runs last, so any z below 1055 shows the win text even over the lose text.
        if (Camera.main.transform.position.z < 1055)
            guiText.text = ("YOU WIN, SON!");


    }
    

    public void Main()
    {
    }
}
