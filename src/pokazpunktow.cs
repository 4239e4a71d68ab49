using System;
using UnityEngine;

/// <summary>
/// Shows the best time saved under "rekord". Exactly 99999 shows "none".
/// </summary>
[Serializable]
public class pokazpunktow : MonoBehaviour
{
	public GUIText Text;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// A value above 99999 matches neither check, so the label keeps its previous text.
		if (PlayerPrefs.GetInt("rekord") == 99999)
		{
			Text.text = "High Score: none";
		}
		if (PlayerPrefs.GetInt("rekord") < 99999)
		{
			Text.text = "High Score: " + PlayerPrefs.GetInt("rekord");
		}
	}

	public virtual void Main()
	{
	}
}
