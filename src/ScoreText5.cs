/*
 * Each frame shows the integer saved under "wynik5" on the label, prefixed as the score.
 */
using System;
using UnityEngine;

[Serializable]
public class ScoreText5 : MonoBehaviour
{
	public GUIText Text;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		Text.text = "Score: " + PlayerPrefs.GetInt("wynik5");
	}

	public virtual void Main()
	{
	}
}
