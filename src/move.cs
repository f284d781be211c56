/*
 * Spins this object about its local x axis at 30 degrees per second.
 */
using System;
using UnityEngine;

[Serializable]
public class move : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		transform.Rotate(Vector3.right * Time.deltaTime * 30);
	}

	public virtual void Main()
	{
	}
}
