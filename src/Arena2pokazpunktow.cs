/*
 * Each frame shows the record stored under "rekord2" on the label, and reads the stored value
 * 99999 as no record yet.
 */
using System;
using UnityEngine;

[Serializable]
public class Arena2pokazpunktow : MonoBehaviour
{
	public GUIText Text;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (PlayerPrefs.GetInt("rekord2") == 99999)
		{
			Text.text = "High Score: none";
		}
		if (PlayerPrefs.GetInt("rekord2") < 99999)
		{
			Text.text = "High Score: " + PlayerPrefs.GetInt("rekord2");
		}
	}

	public virtual void Main()
	{
	}
}
