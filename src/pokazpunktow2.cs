/*
 * Each frame shows the score under "wynik" on the label, followed by a fixed five-experience note.
 */
using System;
using UnityEngine;

[Serializable]
public class pokazpunktow2 : MonoBehaviour
{
	public GUIText Text;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		Text.text = "Score: " + PlayerPrefs.GetInt("wynik") + " | +5 exp";
	}

	public virtual void Main()
	{
	}
}
