using UnityEngine;

public class pokpok : MonoBehaviour {
    public GameObject GO1;
    public GameObject MUBIA;
    public float ballspeed;
    bool hit;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        if (hit == false)
            transform.Translate(Vector3.left * ballspeed);
	}
    void OnCollisionEnter(Collision col)
    {
        //撞擊地面物件之後
        MUBIA = col.gameObject;
        // Parenting to the struck object makes this object move with it, and freezing keeps
        // physics from pushing it.
        GO1.transform.parent = MUBIA.transform;
        GO1.GetComponent<Rigidbody>().constraints=RigidbodyConstraints.FreezeAll;
        hit = true;
    }
}
