/*
 * Loads the scene named by ExitLevelName when any collider enters this object's trigger.
 */
using UnityEngine;

[System.Serializable]
public class LevelExitTrigger : MonoBehaviour
{
    public string ExitLevelName;
    public virtual void OnTriggerEnter(Collider other)
    {
        Application.LoadLevel(ExitLevelName);
    }
}
