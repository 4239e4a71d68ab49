/*
 * Each frame shows the whole-second run time saved under "wynik3" on the label as the score.
 */
using System;
using UnityEngine;

[Serializable]
public class ScoreText3 : MonoBehaviour
{
	public GUIText Text;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		Text.text = "Score: " + PlayerPrefs.GetInt("wynik3");
	}

	public virtual void Main()
	{
	}
}
