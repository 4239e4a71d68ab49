using UnityEngine;

/// <summary>
/// Moves the "Main Camera" only when this object leaves a band of deadZone units around it, then
/// keeps the camera at or above minimumHeight.
/// </summary>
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
        cam = GameObject.Find("Main Camera");
    }
    public virtual void Update()
    {
        if (followHorizontal == true)
        {
            // If the camera is at or past x + deadZone, it snaps to that edge. For example, player
            // x 10 with deadZone 2 puts the camera at x 12.
            if (!(cam.transform.position.x < this.transform.position.x + deadZone))
            {
                float xE;
                xE = this.transform.position.x + deadZone;
                Vector3 T;
                T = cam.transform.position;
                float xH;
                T.x = xH = xE;
                Vector3 T1;
                cam.transform.position = T1 = T;
            }
            // Runs after the right-edge check, so with deadZone 0 the camera always ends on the
            // player's x.
            if (!(cam.transform.position.x > this.transform.position.x - deadZone))
            {
                float xE2;
                xE2 = this.transform.position.x - deadZone;
                Vector3 T2;
                T2 = cam.transform.position;
                float xH2;
                T2.x = xH2 = xE2;
                Vector3 T3;
                cam.transform.position = T3 = T2;
            }
        }
        if (followVertical == true)
        {
            if (!(cam.transform.position.y < this.transform.position.y + deadZone))
            {
                float yE;
                yE = this.transform.position.y + deadZone;
                Vector3 T4;
                T4 = cam.transform.position;
                float yH;
                T4.y = yH = yE;
                Vector3 T5;
                cam.transform.position = T5 = T4;
            }
            if (!(cam.transform.position.y > this.transform.position.y - deadZone))
            {
                float yE2;
                yE2 = this.transform.position.y - deadZone;
                Vector3 T6;
                T6 = cam.transform.position;
                float yH2;
                T6.y = yH2 = yE2;
                Vector3 T7;
                cam.transform.position = T7 = T6;
            }
        }
        // Applies even when followVertical is false, so no frame ends with the camera below
        // minimumHeight.
        if (!(cam.transform.position.y >= minimumHeight))
        {
            float yE3;
            yE3 = minimumHeight;
            Vector3 T8;
            T8 = cam.transform.position;
            float yH3;
            T8.y = yH3 = yE3;
            Vector3 T9;
            cam.transform.position = T9 = T8;
        }
    }
}
