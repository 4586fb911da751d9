/*
 * For an entering collider whose object is named "Player", stores 1 under "SavedLevel8", then
 * saves score.eg as "Score".
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

[Serializable]
public class Level8_Unlocker : MonoBehaviour
{

	
	public virtual void OnTriggerEnter ( Collider finish  )
	{
		// Every other object entering the trigger changes nothing.
		if ( finish.gameObject.name == "Player" ) {
			PlayerPrefs.SetInt ( "SavedLevel8", 1 );
			score.Paraver ();
			PlayerPrefs.SetInt ( "Score", score.eg );
			}
		}

			public virtual void Main (){}
}
