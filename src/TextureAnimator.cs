/*
 * Cycles this object's renderer material's main texture through the frames array at
 * framesPerSecond, picking each frame from elapsed game time.
 */
using UnityEngine;
using System;

[Serializable]
public class TextureAnimator : MonoBehaviour
{
	public Texture[] frames;
	public int framesPerSecond;
	
	public TextureAnimator()
	{
		framesPerSecond = 10;
	}
	
	public virtual void Update()
	{
		// At 10 fps with 4 frames, time 1.35 gives 13.5 % 4 = 1.5, which truncates to index 1; an
		// empty array makes the lookup throw.
		int index = (int)(Time.time * framesPerSecond % frames.Length);
		(gameObject.GetComponent( typeof( Renderer ) ) as Renderer).material.mainTexture = frames[index];
	}
}
