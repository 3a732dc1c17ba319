/*
 * Rewrites this object's GUIText each frame from the main camera's height and depth.
 */
using System;
using UnityEngine;

[Serializable]
public class WinLoseDisplay : MonoBehaviour
{
    public GameObject other;
    public void Update()
    {
        // Clears the text only when the camera is above 66 and beyond z 1051.
        if (Camera.main.transform.position.y > 66)
            if (Camera.main.transform.position.z > 1051)
                GetComponent<GUIText>().text = string.Empty;
        if (Camera.main.transform.position.y < 65) GetComponent<GUIText>().text = "YOU LOSE, SON!";
        // Checked last, so it overrides earlier text: a camera at y 60, z 1000 ends showing the
        // win message.
        if (Camera.main.transform.position.z < 1055) GetComponent<GUIText>().text = "YOU WIN, SON!";
    }
}
