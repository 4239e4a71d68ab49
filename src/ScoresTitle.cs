/*
 * Shows the last run's score and the high score for the current game mode. Start reads
 * LiczbaKlientow and the mode number TrybGry once, and Update writes both labels every frame.
 */
using UnityEngine;

[System.Serializable]
public class ScoresTitle : MonoBehaviour
{
    public GUIText Text1;
    public GUIText Text2;
	public int roboczy2;
    public int Score;
    public virtual void Start()
    {
		Score = PlayerPrefs.GetInt("LiczbaKlientow");
		// Only modes 1 to 4 are mapped; any other value leaves roboczy2 at 0, and then Text1 is
		// never written.
		if(( PlayerPrefs.GetInt("TrybGry")==1))
		{
			roboczy2=1;
		}
		if(( PlayerPrefs.GetInt("TrybGry")==2))
		{
			roboczy2=2;
		}
		if(( PlayerPrefs.GetInt("TrybGry")==3))
		{
			roboczy2=3;
		}
		if(( PlayerPrefs.GetInt("TrybGry")==4))
		{
			roboczy2=4;
		}
    }
    public virtual void Update()
    {
		// Mode 1 reads TaxiRekord and mode n reads TaxiRekordn, so mode 3 reads TaxiRekord3.
		if(( roboczy2==1))
		{
        	Text1.text = ("High Score -> " + PlayerPrefs.GetInt("TaxiRekord"));
		}
		if(( roboczy2==2))
		{
        	Text1.text = ("High Score -> " + PlayerPrefs.GetInt("TaxiRekord2"));
		}
		if(( roboczy2==3))
		{
        	Text1.text = ("High Score -> " + PlayerPrefs.GetInt("TaxiRekord3"));
		}
		if(( roboczy2==4))
		{
        	Text1.text = ("High Score -> " + PlayerPrefs.GetInt("TaxiRekord4"));
		}
        Text2.text = ("Score -> " + Score);
    }
}
