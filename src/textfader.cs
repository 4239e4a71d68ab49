using UnityEngine;

[System.Serializable]
public class textfader : MonoBehaviour
{
    public Font fontFace;
    private float counter;
    /// <summary>
    /// Alpha lives on the font's material, so all text drawn with fontFace fades together.
    /// </summary>
    public virtual void Start()
    {
        float colorA;
        colorA = 0;
        Color T;
        T = fontFace.material.color;
        float colorA2;
        T.a = colorA2 = colorA;
        Color T1;
        fontFace.material.color = T1 = T;
    }
    public virtual void Update()
    {
        counter = (counter + Time.deltaTime);
        // Between 0.5 s and 2.5 s alpha rises 0.5 per second, reaching about 1 by 2.5 s.
        if (!((counter <= 0.5f)))
        {
            if (!((counter >= 2.5f)))
            {
                if (!((fontFace.material.color.a >= 1)))
                {
                    float colorA3;
                    colorA3 = (fontFace.material.color.a + (Time.deltaTime / 2));
                    Color colorH;
                    colorH = fontFace.material.color;
                    float colorA4;
                    colorH.a = colorA4 = colorA3;
                    Color colorH2;
                    fontFace.material.color = colorH2 = colorH;
                }
            }
        }
        // After 2.5 s alpha falls at the same rate. The object is destroyed once alpha hits 0,
        // about 4.5 s in.
        if (!((counter <= 2.5f)))
        {
            float colorA5;
            colorA5 = (fontFace.material.color.a - (Time.deltaTime / 2));
            Color colorH3;
            colorH3 = fontFace.material.color;
            float colorA6;
            colorH3.a = colorA6 = colorA5;
            Color colorH4;
            fontFace.material.color = colorH4 = colorH3;
            if (!((fontFace.material.color.a > 0)))
            {
                Destroy(this.gameObject);
            }
        }
    }
}
