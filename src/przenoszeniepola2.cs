/*
 * Times a fixed route: each trigger entry advances the counter and moves the trigger to the next
 * of ten points. The eleventh entry ends the run, and later entries match no branch. Update adds
 * frame time to timer, starting from its inspector value. At the end, the time is saved under
 * "wynik2", "rekord2" is replaced if the time beat it, stored experience grows by five and
 * "pokazpunktow2" loads.
 */
using System;
using UnityEngine;

[Serializable]
public class przenoszeniepola2 : MonoBehaviour
{
	public int przemieszczacz;
	public float timer;
	public int wynik;
	public int exp;

	public virtual void Start()
	{
		przemieszczacz = 0;
		// Stored experience plus five; it is written back only at the finish, so a stored 20
		// becomes 25.
		exp = 5 + PlayerPrefs.GetInt("exp");
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		przemieszczacz = przemieszczacz + 1;
		if (przemieszczacz == 1)
		{
			transform.position = new Vector3(369.2f, 0.09f, 438.3f);
		}
		if (przemieszczacz == 2)
		{
			transform.position = new Vector3(369.2f, 0.09f, 908.3f);
		}
		if (przemieszczacz == 3)
		{
			transform.position = new Vector3(458.76f, 0.09f, 988.6f);
		}
		if (przemieszczacz == 4)
		{
			transform.position = new Vector3(658.9f, 0.09f, 1082.3f);
		}
		if (przemieszczacz == 5)
		{
			transform.position = new Vector3(426f, 0.09f, 1158.3f);
		}
		if (przemieszczacz == 6)
		{
			transform.position = new Vector3(1.77f, 0.09f, 1159.95f);
		}
		if (przemieszczacz == 7)
		{
			transform.position = new Vector3(-75f, 0.09f, 966.3f);
		}
		if (przemieszczacz == 8)
		{
			transform.position = new Vector3(-75f, 0.09f, 491.3f);
		}
		if (przemieszczacz == 9)
		{
			transform.position = new Vector3(249.76f, 0.09f, 285.3f);
		}
		if (przemieszczacz == 10)
		{
			transform.position = new Vector3(318.7f, 0.09f, 251f);
		}
		if (przemieszczacz == 11)
		{
			// An unset record reads as 99999 here, so a first finish under that time sets it. The
			// float timer is compared with a whole-second record: with a record of 45, a time of
			// 45.4 is not below it and the old record stays.
			if (timer < PlayerPrefs.GetInt("rekord2", 99999))
			{
				PlayerPrefs.SetInt("wynik2", (int)timer);
				PlayerPrefs.SetInt("rekord2", (int)timer);
				PlayerPrefs.SetInt("exp", exp);
				Application.LoadLevel("pokazpunktow2");
			}
			if (timer > PlayerPrefs.GetInt("rekord2"))
			{
				PlayerPrefs.SetInt("wynik2", (int)timer);
				PlayerPrefs.SetInt("exp", exp);
				Application.LoadLevel("pokazpunktow2");
			}
			if (timer == PlayerPrefs.GetInt("rekord2"))
			{
				PlayerPrefs.SetInt("wynik2", (int)timer);
				PlayerPrefs.SetInt("exp", exp);
				Application.LoadLevel("pokazpunktow2");
			}
		}
	}

	public virtual void Update()
	{
		timer += Time.deltaTime;
		Debug.Log(timer);
	}

	public virtual void Main()
	{
	}
}
