/*
 * Moves the object left each frame until its first collision. After that, only a collision that
 * comes once timer exceeds 3 sets stick, and from then on every frame parents GO1 to the last
 * object hit and freezes its Rigidbody.
 */
using UnityEngine;

public class pokpok22 : MonoBehaviour {
    public GameObject GO1;
    public GameObject MUBIA;
    public float ballspeed;
    bool hit;
	bool stick;
	float timer;
    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        if (hit == false)
            transform.Translate(Vector3.left * ballspeed);
		else
		{
			// timer grows per frame, not per second, so it passes 3 after roughly 30 frames.
			timer +=0.1f;
			if(stick){
				GO1.transform.parent = MUBIA.transform;
				GO1.GetComponent<Rigidbody>().constraints=RigidbodyConstraints.FreezeAll;
				
			}
		}
	}
	void OnCollisionEnter(Collision col)
    {
        hit = true;
		MUBIA = col.gameObject;
		if(timer>3){
			MUBIA = col.gameObject;
			stick = true;
			
		}
    }
}
