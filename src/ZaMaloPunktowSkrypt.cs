/*
 * Each frame sets the label to a fixed message saying the player lacks the points for this course.
 */
using System;
using UnityEngine;

[Serializable]
public class ZaMaloPunktowSkrypt : MonoBehaviour
{
	public GUIText Text;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		Text.text = "You don't have enought points to play this course!: ";
	}

	public virtual void Main()
	{
	}
}
