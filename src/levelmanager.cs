/*
 * Saves levelNumber under savedLevel when the scene starts, and loads nextLevel when an object
 * tagged Player enters the trigger.
 */
using UnityEngine;

[System.Serializable]
public class levelmanager : MonoBehaviour
{
    public float levelNumber;
    public string nextLevel;
    public virtual void Start()
    {
        // The menu reads this value to choose which scene to resume.
        PlayerPrefs.SetFloat("savedLevel", levelNumber);
    }
    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            Application.LoadLevel(nextLevel);
        }
    }
}
