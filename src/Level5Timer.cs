/*
 * Counts the seconds since the component started. When a collider enters the trigger, it saves the
 * truncated time as the result under wynik5, updates rekord5 when the time beats it, and loads the
 * pokazpunktow5 scene.
 */
using UnityEngine;

[System.Serializable]
public class Level5Timer : MonoBehaviour
{
    public string Level5SceneName;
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
        if (timer < PlayerPrefs.GetInt("rekord5", 99999))
        {
            PlayerPrefs.SetInt("wynik5", (int)timer);
            PlayerPrefs.SetInt("rekord5", (int)timer);
            Application.LoadLevel("pokazpunktow5");
        }
        // Slower than the record: only the result is saved and the record is kept.
        if (timer > PlayerPrefs.GetInt("rekord5"))
        {
            PlayerPrefs.SetInt("wynik5", (int)timer);
            Application.LoadLevel("pokazpunktow5");
        }
        if (timer == PlayerPrefs.GetInt("rekord5"))
        {
            PlayerPrefs.SetInt("wynik5", (int)timer);
            Application.LoadLevel("pokazpunktow5");
        }
    }
}
