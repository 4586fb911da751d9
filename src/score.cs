using System;
using UnityEngine;

[Serializable]
public class score : MonoBehaviour
{
	// The player's money.
	public static int eg;

	// "Para ver": pays the finished level's reward on top of the saved score.
	public static void Paraver ()
	{
		eg = PlayerPrefs.GetInt ( "Score" ) + 100;
	}
}
