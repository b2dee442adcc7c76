/*
 * Each frame, sets the object's rotation from yaw x, pitch y and a roll taken from the UUII
 * slider. While the right mouse button is held, mouse movement scaled by UUII22 changes x and y.
 */
using UnityEngine;
using UnityEngine.UI;

public class no1CEG : MonoBehaviour
{
	public float x;
	public float y;
	public float xSpeed = 1.0F;
	public float ySpeed = 1.0F;
	public Slider UUII;
	public Slider UUII22;
	Quaternion rotationEuler;
	void Start () {
		x = 270;
		y = -10;
	}
	void Update ()
	{
		if (Input.GetMouseButton (1)) {
			x += Input.GetAxis ("Mouse X") * UUII22.value * Time.deltaTime;
			y -= Input.GetAxis ("Mouse Y") * UUII22.value * Time.deltaTime;
			// Yaw stays within 180 to 360, and pitch stays within -70 to 120.
			if (x > 360)
				x = 360;
			if (x < 180)
				x = 180;
			if (y > 120)
				y = 120;
			if (y < -70)
				y = -70;
		}
		rotationEuler = Quaternion.Euler (y, x, -UUII.value);
		transform.rotation = rotationEuler;

	}
}
