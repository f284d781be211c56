/*
 * Runs a bomb on a timer: five seconds after spawning it shows its explosion, and three seconds
 * later it destroys the holder, the explosion and itself.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class abomb : MonoBehaviour
{
	public GameObject Explosion;
	public GameObject Holder;
	
	/// <summary>
	/// Unity runs an IEnumerator Start as a coroutine, so the waits don't block the frame. They
	/// count in scaled game time.
	/// </summary>
	public virtual IEnumerator Start (  )  {
		yield return new WaitForSeconds(5);
		Explosion.active = true;
		yield return new WaitForSeconds(3);
		UnityEngine.Object.Destroy(Holder);
		UnityEngine.Object.Destroy(Explosion);
		UnityEngine.Object.Destroy(gameObject);
	}
	
	public virtual void Update (  )  {
	}
	
	public virtual void Main (  )  {
	}
}
