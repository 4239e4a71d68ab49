/*
 * Seeds "rekord" with the 99999 no-record value once, because a missing flag reads 0 only until
 * this sets it to 1.
 */
using System;
using UnityEngine;

[Serializable]
public class UstawienieRekordu : MonoBehaviour
{
	public virtual void Start()
	{
		if (PlayerPrefs.GetInt("ustawienierekordu") == 0)
		{
			PlayerPrefs.SetInt("ustawienierekordu", 1);
			PlayerPrefs.SetInt("rekord", 99999);
		}
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
