/*
 * Stores itself in a static field on Start so other code can enable a ship's ShipMuvinginItro
 * component or hide an object.
 */
using UnityEngine;

public class mapitro : MonoBehaviour
{
	public static mapitro instance;

	public GameObject muvingship;
	public GameObject mapitroativer;

	void Start()
	{
		instance = this;
	}

	public void Muvingship()
	{
		muvingship.GetComponent<ShipMuvinginItro>().enabled = true;
	}

	public void HidemapItro()
	{
		mapitroativer.SetActive(false);
	}
}
