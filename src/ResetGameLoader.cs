/*
 * Works as a boot scene. On the first run, while the Reset flag is unset, it seeds the result and
 * record keys for levels one to six with 99999, sets exp to zero and sets the flag. In both cases
 * it then waits two seconds and loads 01hub.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ResetGameLoader : MonoBehaviour
{
    public virtual IEnumerator Start()
    {
        // GetInt returns 0 for a missing key, so this branch runs only before the flag has been
        // written.
        if (PlayerPrefs.GetInt("Reset") == 0)
        {
            // 99999 stands for "no time yet": the level timers compare a finish against the
            // record, so any real time is lower and becomes the record.
            PlayerPrefs.SetInt("wynik", 99999);
            PlayerPrefs.SetInt("rekord", 99999);
            PlayerPrefs.SetInt("wynik2", 99999);
            PlayerPrefs.SetInt("rekord2", 99999);
            PlayerPrefs.SetInt("wynik3", 99999);
            PlayerPrefs.SetInt("rekord3", 99999);
            PlayerPrefs.SetInt("wynik4", 99999);
            PlayerPrefs.SetInt("rekord4", 99999);
            PlayerPrefs.SetInt("wynik5", 99999);
            PlayerPrefs.SetInt("rekord5", 99999);
            PlayerPrefs.SetInt("wynik6", 99999);
            PlayerPrefs.SetInt("rekord6", 99999);
            PlayerPrefs.SetInt("exp", 0);
            PlayerPrefs.SetInt("Reset", 1);
            yield return new WaitForSeconds(2);
            Application.LoadLevel("01hub");
        }
        if (PlayerPrefs.GetInt("Reset") == 1)
        {
            yield return new WaitForSeconds(2);
            Application.LoadLevel("01hub");
        }
        
    }
    public virtual void Update()
    {
    }
}
