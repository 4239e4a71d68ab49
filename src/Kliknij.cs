using UnityEngine;

[System.Serializable]
public class Kliknij : MonoBehaviour
{
    public virtual void Start()
    {
    }
    public virtual void Update()
    {
        Touch T;
        int uY;
        uY = 0;
        Touch[] dwI;
        dwI = Input.touches;
        // Any touch that began this frame opens 01Pomoc. Held or moving touches are ignored.
        for (int uY2 = uY; (uY2 < (dwI).Length); uY2++)
        {
            T = (dwI[uY2]);
            if ((T.phase == TouchPhase.Began))
            {
                Debug.Log("space key was pressed");
                Application.LoadLevel("01Pomoc");
            }
        }
    }
}
