/*
 * Each frame shows the integer stored under "wymagania" on the label as the course's point
 * requirement.
 */
using System;
using UnityEngine;

[Serializable]
public class ZaMaloPuntktowSkrypt2 : MonoBehaviour
{
	public GUIText Text;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		Text.text = "Requirements:" + PlayerPrefs.GetInt("wymagania");
	}

	public virtual void Main()
	{
	}
}
