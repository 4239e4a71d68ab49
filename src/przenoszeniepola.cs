/*
 * Runs a timed pickup round by moving its trigger object between twenty fixed map points. Start
 * turns the "TrybGry" setting into a countdown length and a mode number, and then places the
 * object at a random point. Each trigger entry adds one to the count, flips the on-screen
 * instruction and moves the object to a new random point, which can be the same one. Update counts
 * the timer down and shows whole seconds with the count. Once the timer drops below zero, Update
 * stores the count, raises that mode's record if it was beaten and loads the "Scores" scene.
 */
using System;
using UnityEngine;

[Serializable]
public class przenoszeniepola : MonoBehaviour
{
	/// <summary>
	/// Index of the chosen point. Random.Range(1, 21) excludes 21, so the index is 1 to 20.
	/// </summary>
	public int przemieszczacz;
	/// <summary>
	/// Seconds left in the round. Start sets it from the mode and Update counts it down.
	/// </summary>
	public float timer;
	public int wynik;
	public int exp;
	/// <summary>
	/// Label that shows the current instruction.
	/// </summary>
	public GUIText Text;
	/// <summary>
	/// Label that shows the remaining whole seconds and the trigger count.
	/// </summary>
	public GUIText Text1;
	/// <summary>
	/// Instruction state: a trigger raises it by one, and Update wraps 2 back to 0, so the label
	/// only ever sees 0 or 1.
	/// </summary>
	public int TextRobocze;
	public int Licznik;
	/// <summary>
	/// Number of trigger entries in this round, saved when time runs out.
	/// </summary>
	public int LiczbaKlientow;
	public int LiczbaKlientow2;
	/// <summary>
	/// Mode number copied from "TrybGry"; it picks which record key is used at the end.
	/// </summary>
	public int roboczy;

	public virtual void Start()
	{
		przemieszczacz = 0;
		exp = 5 + PlayerPrefs.GetInt("exp");
		przemieszczacz = UnityEngine.Random.Range(1, 21);
		// Modes 1 to 4 give 120, 180, 270 and 480 seconds. Any other value leaves timer and
		// roboczy at their inspector values.
		if (PlayerPrefs.GetInt("TrybGry") == 1)
		{
			roboczy = 1;
			timer = 120;
		}
		if (PlayerPrefs.GetInt("TrybGry") == 2)
		{
			roboczy = 2;
			timer = 180;
		}
		if (PlayerPrefs.GetInt("TrybGry") == 3)
		{
			roboczy = 3;
			timer = 270;
		}
		if (PlayerPrefs.GetInt("TrybGry") == 4)
		{
			roboczy = 4;
			timer = 480;
		}
		Licznik = (int)timer;
		TextRobocze = 0;
		// Draws the starting point; the checks below move the object to the drawn index's
		// coordinates, always with y at 0.09.
		przemieszczacz = UnityEngine.Random.Range(1, 21);
		if (przemieszczacz == 1)
		{
			transform.position = new Vector3(93.49f, 0.09f, 378.7f);
		}
		if (przemieszczacz == 2)
		{
			transform.position = new Vector3(-83.97f, 0.09f, 388.06f);
		}
		if (przemieszczacz == 3)
		{
			transform.position = new Vector3(-22f, 0.09f, 259.1f);
		}
		if (przemieszczacz == 4)
		{
			transform.position = new Vector3(158f, 0.09f, 299.45f);
		}
		if (przemieszczacz == 5)
		{
			transform.position = new Vector3(196.42f, 0.09f, 498.69f);
		}
		if (przemieszczacz == 6)
		{
			transform.position = new Vector3(255.55f, 0.09f, 384.17f);
		}
		if (przemieszczacz == 7)
		{
			transform.position = new Vector3(364.11f, 0.09f, 295.71f);
		}
		if (przemieszczacz == 8)
		{
			transform.position = new Vector3(387.5f, 0.09f, 408.2f);
		}
		if (przemieszczacz == 9)
		{
			transform.position = new Vector3(348.22f, 0.09f, 523.87f);
		}
		if (przemieszczacz == 10)
		{
			transform.position = new Vector3(244.89f, 0.09f, 240.26f);
		}
		if (przemieszczacz == 11)
		{
			transform.position = new Vector3(375.32f, 0.09f, 806.25f);
		}
		if (przemieszczacz == 12)
		{
			transform.position = new Vector3(374.1f, 0.09f, 868.7f);
		}
		if (przemieszczacz == 13)
		{
			transform.position = new Vector3(341.2f, 0.09f, 943.4f);
		}
		if (przemieszczacz == 10)
		{
			transform.position = new Vector3(423.8f, 0.09f, 1012.2f);
		}
		if (przemieszczacz == 11)
		{
			transform.position = new Vector3(589.1f, 0.09f, 1008.5f);
		}
		if (przemieszczacz == 12)
		{
			transform.position = new Vector3(667.1f, 0.09f, 1072f);
		}
		if (przemieszczacz == 13)
		{
			transform.position = new Vector3(359.6f, 0.09f, 1167.7f);
		}
		if (przemieszczacz == 14)
		{
			transform.position = new Vector3(80.1f, 0.09f, 1086.5f);
		}
		if (przemieszczacz == 15)
		{
			transform.position = new Vector3(54.35f, 0.09f, 981.25f);
		}
		if (przemieszczacz == 16)
		{
			transform.position = new Vector3(-98.6f, 0.09f, 926.4f);
		}
		if (przemieszczacz == 17)
		{
			transform.position = new Vector3(-40.7f, 0.09f, 1171.4f);
		}
		if (przemieszczacz == 18)
		{
			transform.position = new Vector3(199.1f, 0.09f, 647.9f);
		}
		if (przemieszczacz == 19)
		{
			transform.position = new Vector3(759.7f, 0.09f, 652.3f);
		}
		if (przemieszczacz == 20)
		{
			transform.position = new Vector3(983.8f, 0.09f, 162f);
		}
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		// The collider is not inspected, so every entry counts and advances the instruction state
		// before the object moves.
		przemieszczacz = UnityEngine.Random.Range(1, 21);
		LiczbaKlientow = LiczbaKlientow + 1;
		TextRobocze = TextRobocze + 1;
		if (przemieszczacz == 1)
		{
			transform.position = new Vector3(93.49f, 0.09f, 378.7f);
		}
		if (przemieszczacz == 2)
		{
			transform.position = new Vector3(-83.97f, 0.09f, 388.06f);
		}
		if (przemieszczacz == 3)
		{
			transform.position = new Vector3(-22f, 0.09f, 259.1f);
		}
		if (przemieszczacz == 4)
		{
			transform.position = new Vector3(158f, 0.09f, 299.45f);
		}
		if (przemieszczacz == 5)
		{
			transform.position = new Vector3(196.42f, 0.09f, 498.69f);
		}
		if (przemieszczacz == 6)
		{
			transform.position = new Vector3(255.55f, 0.09f, 384.17f);
		}
		if (przemieszczacz == 7)
		{
			transform.position = new Vector3(364.11f, 0.09f, 295.71f);
		}
		if (przemieszczacz == 8)
		{
			transform.position = new Vector3(387.5f, 0.09f, 408.2f);
		}
		if (przemieszczacz == 9)
		{
			transform.position = new Vector3(348.22f, 0.09f, 523.87f);
		}
		if (przemieszczacz == 10)
		{
			transform.position = new Vector3(244.89f, 0.09f, 240.26f);
		}
		if (przemieszczacz == 11)
		{
			transform.position = new Vector3(375.32f, 0.09f, 806.25f);
		}
		if (przemieszczacz == 12)
		{
			transform.position = new Vector3(374.1f, 0.09f, 868.7f);
		}
		if (przemieszczacz == 13)
		{
			transform.position = new Vector3(341.2f, 0.09f, 943.4f);
		}
		if (przemieszczacz == 10)
		{
			transform.position = new Vector3(423.8f, 0.09f, 1012.2f);
		}
		if (przemieszczacz == 11)
		{
			transform.position = new Vector3(589.1f, 0.09f, 1008.5f);
		}
		if (przemieszczacz == 12)
		{
			transform.position = new Vector3(667.1f, 0.09f, 1072f);
		}
		if (przemieszczacz == 13)
		{
			transform.position = new Vector3(359.6f, 0.09f, 1167.7f);
		}
		if (przemieszczacz == 14)
		{
			transform.position = new Vector3(80.1f, 0.09f, 1086.5f);
		}
		if (przemieszczacz == 15)
		{
			transform.position = new Vector3(54.35f, 0.09f, 981.25f);
		}
		if (przemieszczacz == 16)
		{
			transform.position = new Vector3(-98.6f, 0.09f, 926.4f);
		}
		if (przemieszczacz == 17)
		{
			transform.position = new Vector3(-40.7f, 0.09f, 1171.4f);
		}
		if (przemieszczacz == 18)
		{
			transform.position = new Vector3(199.1f, 0.09f, 647.9f);
		}
		if (przemieszczacz == 19)
		{
			transform.position = new Vector3(759.7f, 0.09f, 652.3f);
		}
		if (przemieszczacz == 20)
		{
			transform.position = new Vector3(983.8f, 0.09f, 162f);
		}
	}

	public virtual void Update()
	{
		// Licznik truncates toward zero, so a timer of 119.6 shows 119 and a timer of -0.3 shows
		// 0.
		timer -= Time.deltaTime;
		Licznik = (int)timer;
		Debug.Log(timer);
		// For example, 119 seconds left after three entries shows "119(3)".
		Text1.text = string.Empty + Licznik + "(" + LiczbaKlientow + ")";
		// After a pickup the state is 1 ("Go to target"). The next entry makes it 2, which is
		// reset to 0 here before the label check, so the instructions alternate.
		if (TextRobocze > 1)
		{
			TextRobocze = 0;
		}
		// With roboczy outside 1 to 4, no branch runs once time is up, and the scene stays loaded.
		if (timer < 0)
		{
			// Every branch saves the count under "LiczbaKlientow"; the branches differ only in
			// their record key, "TaxiRekord" or "TaxiRekord2" to "TaxiRekord4".
			if (roboczy == 1)
			{
				PlayerPrefs.SetInt("LiczbaKlientow", LiczbaKlientow);
				// The comparison is strict, so tying the record leaves it as it is. An unset
				// record reads 0, so any positive count sets it.
				if (LiczbaKlientow > PlayerPrefs.GetInt("TaxiRekord"))
				{
					PlayerPrefs.SetInt("TaxiRekord", LiczbaKlientow);
				}
				Application.LoadLevel("Scores");
			}
			else if (roboczy == 2)
			{
				PlayerPrefs.SetInt("LiczbaKlientow", LiczbaKlientow);
				if (LiczbaKlientow > PlayerPrefs.GetInt("TaxiRekord2"))
				{
					PlayerPrefs.SetInt("TaxiRekord2", LiczbaKlientow);
				}
				Application.LoadLevel("Scores");
			}
			else if (roboczy == 3)
			{
				PlayerPrefs.SetInt("LiczbaKlientow", LiczbaKlientow);
				if (LiczbaKlientow > PlayerPrefs.GetInt("TaxiRekord3"))
				{
					PlayerPrefs.SetInt("TaxiRekord3", LiczbaKlientow);
				}
				Application.LoadLevel("Scores");
			}
			else if (roboczy == 4)
			{
				PlayerPrefs.SetInt("LiczbaKlientow", LiczbaKlientow);
				if (LiczbaKlientow > PlayerPrefs.GetInt("TaxiRekord4"))
				{
					PlayerPrefs.SetInt("TaxiRekord4", LiczbaKlientow);
				}
				Application.LoadLevel("Scores");
			}
		}
		if (TextRobocze == 0)
		{
			Text.text = "Go to the passenger";
		}
		if (TextRobocze == 1)
		{
			Text.text = "Go to target";
		}
	}

	public virtual void Main()
	{
	}
}
