/*
 * Drags the object named Main Camera along behind this object. On each followed axis the camera
 * may drift up to deadZone away before it is pushed back to the edge of that zone; after that, its
 * y is raised to minimumHeight if it is lower.
 */
using UnityEngine;

[System.Serializable]
public class camerafollow : MonoBehaviour
{
    public float deadZone;
    public bool followVertical;
    public bool followHorizontal = true;
    public float minimumHeight;
    private GameObject cam;
    public virtual void Start()
    {
        // Looked up once by name; if no object has that name, cam is null and Update throws on its
        // first access.
        cam = GameObject.Find("Main Camera");
    }
    public virtual void Update()
    {
        if (followHorizontal == true)
        {
            // With deadZone 2 and target x at 10, a camera at x 13 is pulled back to 12, while a
            // camera at 11 is left where it is.
            if (cam.transform.position.x >= this.transform.position.x + deadZone)
            {
                Vector3 position = cam.transform.position;
                position.x = this.transform.position.x + deadZone;
                cam.transform.position = position;
            }
            if (cam.transform.position.x <= this.transform.position.x - deadZone)
            {
                Vector3 position = cam.transform.position;
                position.x = this.transform.position.x - deadZone;
                cam.transform.position = position;
            }
        }
        // Vertical following stays off unless it is turned on in the Inspector, since the field
        // defaults to false.
        if (followVertical == true)
        {
            if (cam.transform.position.y >= this.transform.position.y + deadZone)
            {
                Vector3 position = cam.transform.position;
                position.y = this.transform.position.y + deadZone;
                cam.transform.position = position;
            }
            if (cam.transform.position.y <= this.transform.position.y - deadZone)
            {
                Vector3 position = cam.transform.position;
                position.y = this.transform.position.y - deadZone;
                cam.transform.position = position;
            }
        }
        // Runs after the follow steps, so this floor wins over a follow that would take the camera
        // lower.
        if (cam.transform.position.y < minimumHeight)
        {
            Vector3 position = cam.transform.position;
            position.y = minimumHeight;
            cam.transform.position = position;
        }
    }
}
