/*
 * Each frame shows the record stored under "rekord3" on the label, and reads the stored value
 * 99999 as no record yet.
 */
using System;
using UnityEngine;

[Serializable]
public class Arena3pokazpunktow : MonoBehaviour
{
	public GUIText Text;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (PlayerPrefs.GetInt("rekord3") == 99999)
		{
			Text.text = "High Score: none";
		}
		if (PlayerPrefs.GetInt("rekord3") < 99999)
		{
			Text.text = "High Score: " + PlayerPrefs.GetInt("rekord3");
		}
	}

	public virtual void Main()
	{
	}
}
