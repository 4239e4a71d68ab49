/*
 * Times a fixed route: each trigger entry advances the counter and moves the trigger to the next
 * of twelve points. The thirteenth entry ends the run, and later entries match no branch. Update
 * adds frame time to timer, starting from its inspector value. At the end, the time is saved under
 * "wynik3", "rekord3" is replaced if the time beat it, stored experience grows by five and
 * "pokazpunktow3" loads.
 */
using System;
using UnityEngine;

[Serializable]
public class przenoszeniepola3 : MonoBehaviour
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
			transform.position = new Vector3(308f, 0.09f, 661.1f);
		}
		if (przemieszczacz == 3)
		{
			transform.position = new Vector3(732.9f, 0.09f, 662.3f);
		}
		if (przemieszczacz == 4)
		{
			transform.position = new Vector3(987.3f, 0.09f, 161.7f);
		}
		if (przemieszczacz == 5)
		{
			transform.position = new Vector3(739.9f, 0.09f, 690.8f);
		}
		if (przemieszczacz == 6)
		{
			transform.position = new Vector3(319.9f, 0.09f, 690.8f);
		}
		if (przemieszczacz == 7)
		{
			transform.position = new Vector3(-68.4f, 0.09f, 971.21f);
		}
		if (przemieszczacz == 8)
		{
			transform.position = new Vector3(201.14f, 0.09f, 989f);
		}
		if (przemieszczacz == 9)
		{
			transform.position = new Vector3(362.83f, 0.09f, 907.56f);
		}
		if (przemieszczacz == 10)
		{
			transform.position = new Vector3(362.8f, 0.09f, 434.4f);
		}
		if (przemieszczacz == 11)
		{
			transform.position = new Vector3(249.44f, 0.09f, 286.59f);
		}
		if (przemieszczacz == 12)
		{
			transform.position = new Vector3(320.8f, 0.09f, 250.8f);
		}
		if (przemieszczacz == 13)
		{
			// An unset record reads as 99999 here, so a first finish under that time sets it. The
			// float timer is compared with a whole-second record: with a record of 80, a time of
			// 80.6 is not below it, and the "wynik3" value saved is 80.
			if (timer < PlayerPrefs.GetInt("rekord3", 99999))
			{
				PlayerPrefs.SetInt("wynik3", (int)timer);
				PlayerPrefs.SetInt("rekord3", (int)timer);
				PlayerPrefs.SetInt("exp", exp);
				Application.LoadLevel("pokazpunktow3");
			}
			if (timer > PlayerPrefs.GetInt("rekord3"))
			{
				PlayerPrefs.SetInt("wynik3", (int)timer);
				PlayerPrefs.SetInt("exp", exp);
				Application.LoadLevel("pokazpunktow3");
			}
			if (timer == PlayerPrefs.GetInt("rekord3"))
			{
				PlayerPrefs.SetInt("wynik3", (int)timer);
				PlayerPrefs.SetInt("exp", exp);
				Application.LoadLevel("pokazpunktow3");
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
