/*
 * Fades a font's material in and out, then destroys its own game object. Alpha starts at 0, rises
 * from 0.5 to 2.5 seconds, and after 2.5 seconds falls until it reaches 0.
 */
using UnityEngine;

[System.Serializable]
public class textfader : MonoBehaviour
{
    public Font fontFace;
    private float counter;
    public virtual void Start()
    {
        Color color = fontFace.material.color;
        color.a = 0;
        fontFace.material.color = color;
    }
    public virtual void Update()
    {
        counter += Time.deltaTime;
        if (counter > 0.5f)
        {
            if (counter < 2.5f)
            {
                if (fontFace.material.color.a < 1)
                {
                    Color color = fontFace.material.color;
                    // Alpha gains half the frame time each frame, so it gains about 1 over the
                    // two-second window, reaching about 0.5 by the 1.5-second mark.
                    color.a += Time.deltaTime / 2;
                    fontFace.material.color = color;
                }
            }
        }
        if (counter > 2.5f)
        {
            Color color = fontFace.material.color;
            // Falling from about 1 at the same rate takes about two seconds, so the object is
            // destroyed near the 4.5-second mark.
            color.a -= Time.deltaTime / 2;
            fontFace.material.color = color;
            if (fontFace.material.color.a <= 0)
            {
                Destroy(this.gameObject);
            }
        }
    }
}
