/*
 * Adds up frame time and destroys its game object once more than one second has been counted.
 */
using System;
using UnityEngine;

[Serializable]
public class bullet : MonoBehaviour
{
	private float lifeCounter;

	public virtual void Update()
	{
		lifeCounter += Time.deltaTime;
		if (lifeCounter > 1f)
		{
			Destroy(gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
