/*
 * Times a fixed route: each trigger entry advances the counter and moves the trigger to the next
 * of ten points. The eleventh entry ends the run, and later entries match no branch. Update adds
 * frame time to timer, starting from its inspector value. At the end, the time is saved under
 * "wynik6", "rekord6" is replaced if the time beat it, stored experience grows by five and
 * "pokazpunktow6" loads.
 */
using System;
using UnityEngine;

[Serializable]
public class przenoszeniepola6 : MonoBehaviour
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
			transform.position = new Vector3(-67f, 0.09f, 498.7f);
		}
		if (przemieszczacz == 2)
		{
			transform.position = new Vector3(-68.83f, 0.09f, 973.6f);
		}
		if (przemieszczacz == 3)
		{
			transform.position = new Vector3(9.63f, 0.09f, 1153.1f);
		}
		if (przemieszczacz == 4)
		{
			transform.position = new Vector3(435.8f, 0.09f, 1153.1f);
		}
		if (przemieszczacz == 5)
		{
			transform.position = new Vector3(651.18f, 0.09f, 1084.77f);
		}
		if (przemieszczacz == 6)
		{
			transform.position = new Vector3(459.06f, 0.09f, 995.43f);
		}
		if (przemieszczacz == 7)
		{
			transform.position = new Vector3(362.85f, 0.09f, 906.5f);
		}
		if (przemieszczacz == 8)
		{
			transform.position = new Vector3(362.8f, 0.09f, 434.4f);
		}
		if (przemieszczacz == 9)
		{
			transform.position = new Vector3(249.44f, 0.09f, 286.59f);
		}
		if (przemieszczacz == 10)
		{
			transform.position = new Vector3(320.8f, 0.09f, 250.8f);
		}
		if (przemieszczacz == 11)
		{
			// An unset record reads as 99999 here, so a first finish under that time sets it. The
			// float timer is compared with a whole-second record: with a record of 60, a time of
			// 60.3 is not below it and the old record stays.
			if (timer < PlayerPrefs.GetInt("rekord6", 99999))
			{
				PlayerPrefs.SetInt("wynik6", (int)timer);
				PlayerPrefs.SetInt("rekord6", (int)timer);
				PlayerPrefs.SetInt("exp", exp);
				Application.LoadLevel("pokazpunktow6");
			}
			if (timer > PlayerPrefs.GetInt("rekord6"))
			{
				PlayerPrefs.SetInt("wynik6", (int)timer);
				PlayerPrefs.SetInt("exp", exp);
				Application.LoadLevel("pokazpunktow6");
			}
			if (timer == PlayerPrefs.GetInt("rekord6"))
			{
				PlayerPrefs.SetInt("wynik6", (int)timer);
				PlayerPrefs.SetInt("exp", exp);
				Application.LoadLevel("pokazpunktow6");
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
