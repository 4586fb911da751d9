/*
 * Spins four assigned transforms about their X axis every frame, and destroys the referenced cube
 * six seconds after Start begins.
 */
using UnityEngine;
using System;
using System.Collections;

[Serializable]
public class otoyoket : MonoBehaviour
{
	public GameObject cube;
	public Transform lastik1;
	public Transform lastik2;
	public Transform lastik3;
	public Transform lastik4;
	public float lastikhiz;

	public otoyoket()
	{
		lastikhiz = 10f;
	}
	public IEnumerator Start()
	{
		yield return new WaitForSeconds(6);
		UnityEngine.Object.Destroy(cube);
	}
	
	public virtual void Update()
	{
		// The angle is degrees per frame and is not scaled by deltaTime, so the spin speed follows
		// the frame rate.
		lastik1.Rotate(lastikhiz, 0, 0);
		lastik2.Rotate(lastikhiz, 0, 0);
		lastik3.Rotate(lastikhiz, 0, 0);
		lastik4.Rotate(lastikhiz, 0, 0);
	}
}
