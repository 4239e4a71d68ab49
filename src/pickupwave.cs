using UnityEngine;

[System.Serializable]
public class pickupwave : MonoBehaviour
{
    private float yPosition;
    public virtual void Start()
    {
        yPosition = this.transform.position.y;
    }
    public virtual void Update()
    {
        // Bobbing pauses whenever time scale is not exactly 1.
        if ((Time.timeScale == 1))
        {
            float yE;
            // Swings 0.1 units either side of the start height at 6 rad/s, about one cycle per
            // 1.05 s.
            yE = (yPosition + (Mathf.Sin((Time.time * 6)) / 10));
            Vector3 T;
            T = this.transform.position;
            float yH;
            T.y = yH = yE;
            Vector3 T1;
            this.transform.position = T1 = T;
        }
    }
}
