/*
 * Keeps this object at one third of the Main Camera's x and y every frame, so it seems to move
 * more slowly than the scene.
 */
using UnityEngine;

[System.Serializable]
public class parallax : MonoBehaviour
{
    private GameObject target;
    public virtual void Start()
    {
        target = GameObject.Find("Main Camera");
    }
    public virtual void Update()
    {
        Vector3 position = this.transform.position;
        // A camera at (9, 3) puts this object at (3, 1); its own z is kept.
        position.y = target.transform.position.y / 3;
        position.x = target.transform.position.x / 3;
        this.transform.position = position;
    }
}
