/*
 * After a ten-second Invoke delay, steps this object toward pos_1 at speed units per second each
 * frame, then disables itself once within 0.2 units.
 */
using UnityEngine;

public class move_towards : MonoBehaviour
{
	private int counter = 0;
	private bool is_normal_moving = false;
	public Transform pos_1;
	public float speed = 15f;

	void Start()
	{
		Invoke("make_true", 10f);
	}

	public void make_true()
	{ 
		is_normal_moving = true;
	}

	void Update()
	{
		if(is_normal_moving == true)
		{
			float step = speed * Time.deltaTime; // calculate distance to move
			transform.position = Vector3.MoveTowards(transform.position, pos_1.position, step);

			counter += 1;
			// The distance is checked only every fifth moving frame, so the script can stay
			// enabled a few frames after reaching pos_1.
			if(counter >= 5)
			{
				counter = 0;
				float distance = Vector3.Distance (transform.position, pos_1.position);
				if (distance <= 0.2f) 
				{
					is_normal_moving = false;
					enabled = false;
				}
			}
		}
	}
}
