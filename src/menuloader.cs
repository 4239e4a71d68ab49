/*
 * Caps the frame rate at 60 and loads the menu scene at once.
 */
using UnityEngine;

[System.Serializable]
public class menuloader : MonoBehaviour
{
    public virtual void Start()
    {
        Application.targetFrameRate = 60;
        Application.LoadLevel("menu");
    }
}
