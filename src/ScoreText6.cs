/*
 * Each frame shows the whole-second run time saved under "wynik6" on the label as the score.
 */
using System;
using UnityEngine;

[Serializable]
public class ScoreText6 : MonoBehaviour
{
	public GUIText Text;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		Text.text = "Score: " + PlayerPrefs.GetInt("wynik6");
	}

	public virtual void Main()
	{
	}
}
