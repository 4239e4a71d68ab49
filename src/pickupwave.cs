/*
 * Bobs this object up and down around its starting height while time runs at normal speed.
 */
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
        // Paused or slowed time freezes the bob where it is.
        if (Time.timeScale == 1)
        {
            Vector3 position = this.transform.position;
            // The sine at 6 rad/s, scaled by 1/10, swings ±0.1 units and completes a cycle about
            // every 1.05 seconds.
            position.y = yPosition + Mathf.Sin(Time.time * 6) / 10;
            this.transform.position = position;
        }
    }
}
