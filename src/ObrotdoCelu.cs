/*
 * Turns this object every frame so that its forward axis points at target.
 */
using UnityEngine;

[System.Serializable]
public class ObrotdoCelu : MonoBehaviour
{
    public Transform target;
    public virtual void Update()
    {
        this.transform.LookAt(target);
    }
}
