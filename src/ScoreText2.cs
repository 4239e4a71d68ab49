/*
 * Each frame shows the whole-second run time saved under "wynik2" on the label as the score.
 */
using System;
using UnityEngine;

[Serializable]
public class ScoreText2 : MonoBehaviour
{
	public GUIText Text;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		Text.text = "Score: " + PlayerPrefs.GetInt("wynik2");
	}

	public virtual void Main()
	{
	}
}
