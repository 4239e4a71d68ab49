/*
 * Each frame shows the record stored under "rekord5" on the label, and reads the stored value
 * 99999 as no record yet.
 */
using System;
using UnityEngine;

[Serializable]
public class Arena5pokazpunktow : MonoBehaviour
{
	public GUIText Text;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (PlayerPrefs.GetInt("rekord5") == 99999)
		{
			Text.text = "High Score: none";
		}
		if (PlayerPrefs.GetInt("rekord5") < 99999)
		{
			Text.text = "High Score: " + PlayerPrefs.GetInt("rekord5");
		}
	}

	public virtual void Main()
	{
	}
}
