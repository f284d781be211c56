/*
 * Logs a message whenever this object's collider is hit by an object named exactly "Ball".
 */
using System;
using UnityEngine;
[Serializable]
public class CollectBall : MonoBehaviour
{

	public virtual void Start (  )  {
	}
	public virtual void Update (  )  {
	}
	public virtual void OnCollisionEnter ( Collision collision )  {
		if (collision.gameObject.name == "Ball"){
			Debug.Log("collect");
		}
	}
	public virtual void Main (  )  {
	}
}
