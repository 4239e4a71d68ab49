/*
 * Loads the 01hub scene as soon as a touch begins; if several touches begin in one frame, each one
 * calls LoadLevel for the same scene.
 */
using UnityEngine;

[System.Serializable]
public class Kliknij2 : MonoBehaviour
{
    public virtual void Start()
    {
    }
    public virtual void Update()
    {
        foreach (Touch touch in Input.touches)
        {
            if (touch.phase == TouchPhase.Began)
            {
                Debug.Log("space key was pressed");
                Application.LoadLevel("01hub");
            }
        }
    }
}
