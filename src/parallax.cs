using UnityEngine;

[System.Serializable]
public class parallax : MonoBehaviour
{
    private GameObject target;
    public virtual void Start()
    {
        target = GameObject.Find("Main Camera");
    }
    /// <summary>
    /// Keeps this object at one third of the camera's x and y while z stays put. For example,
    /// camera x 30 gives x 10.
    /// </summary>
    public virtual void Update()
    {
        float yE;
        yE = (target.transform.position.y / 3);
        Vector3 T;
        T = this.transform.position;
        float yH;
        T.y = yH = yE;
        Vector3 T1;
        this.transform.position = T1 = T;
        float xE;
        xE = (target.transform.position.x / 3);
        Vector3 T2;
        T2 = this.transform.position;
        float xH;
        T2.x = xH = xE;
        Vector3 T3;
        this.transform.position = T3 = T2;
    }
}
