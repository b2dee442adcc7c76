using UnityEngine;

public class pokpok22 : MonoBehaviour {
    public GameObject GO1;
    public GameObject MUBIA;
    public float ballspeed;
    bool ggg;
	bool fff;
	float zz;
    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        if (ggg == false)
            transform.Translate(Vector3.left * ballspeed);
		else
		{
			zz +=0.1f;
			if(fff){
				GO1.transform.parent = MUBIA.transform;
				GO1.GetComponent<Rigidbody>().constraints=RigidbodyConstraints.FreezeAll;
				
			}
		}
	}
	void OnCollisionEnter(Collision col)
    {
        ggg = true;
		MUBIA = col.gameObject;
		if(zz>3){
			MUBIA = col.gameObject;
			fff = true;
			
		}
    }
}
