/*
 * Counts the seconds since the component started. When a collider enters the trigger, it saves the
 * truncated time as the result under wynik4, updates rekord4 when the time beats it, and loads the
 * pokazpunktow4 scene.
 */
using UnityEngine;

[System.Serializable]
public class Level4Timer : MonoBehaviour
{
    public string Level4SceneName;
    public float timer;
    public int Result;
    public virtual void Start()
    {
    }
    public virtual void Update()
    {
        timer += Time.deltaTime;
        Debug.Log(timer);
    }
    public virtual void OnTriggerEnter(Collider other)
    {
        // A record that was never saved reads as 99999 here, so any finish under 99999 s counts as
        // a record; the int cast truncates, so 42.7 s is stored as 42.
        if (timer < PlayerPrefs.GetInt("rekord4", 99999))
        {
            PlayerPrefs.SetInt("wynik4", (int)timer);
            PlayerPrefs.SetInt("rekord4", (int)timer);
            Application.LoadLevel("pokazpunktow4");
        }
        // Slower than the record: only the result is saved and the record is kept.
        if (timer > PlayerPrefs.GetInt("rekord4"))
        {
            PlayerPrefs.SetInt("wynik4", (int)timer);
            Application.LoadLevel("pokazpunktow4");
        }
        if (timer == PlayerPrefs.GetInt("rekord4"))
        {
            PlayerPrefs.SetInt("wynik4", (int)timer);
            Application.LoadLevel("pokazpunktow4");
        }
    }
}
