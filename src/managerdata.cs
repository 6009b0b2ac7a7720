/*
 * Awake publishes the latest awoken instance; getmuving reads the saved score.
 */
using UnityEngine;

public class managerdata : MonoBehaviour
{
	public static managerdata manager;

	void Awake()
	{
		manager = this;
	}

	public int getmuving()
	{
		return PlayerPrefs.GetInt("score");
	}
}
