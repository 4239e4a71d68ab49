/*
 * Every frame, fills four GUIText labels with the saved records for four timed modes, read from
 * the PlayerPrefs keys TaxiRekord to TaxiRekord4.
 */
using UnityEngine;

[System.Serializable]
public class HighScoresTitle : MonoBehaviour
{
    public GUIText Text1;
    public GUIText Text2;
    public GUIText Text3;
    public GUIText Text4;
    public virtual void Start()
    {
    }
    public virtual void Update()
    {
        // A key that was never saved reads as 0, so an unset record shows as "120s -> 0".
        Text1.text = ("120s -> " + PlayerPrefs.GetInt("TaxiRekord"));
        Text2.text = ("180s -> " + PlayerPrefs.GetInt("TaxiRekord2"));
        Text3.text = ("270s -> " + PlayerPrefs.GetInt("TaxiRekord3"));
        Text4.text = ("480s -> " + PlayerPrefs.GetInt("TaxiRekord4"));
    }
}
