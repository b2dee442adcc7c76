/*
 * Each frame, sets the Animator bool UIBOL from the cursor position, and the three button methods
 * set the slider to fixed values.
 */
using UnityEngine;
using UnityEngine.UI;

public class UI : MonoBehaviour {
    public Animator CHI;
    bool showPanel;
    float XXX;
	public Slider UUII;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        XXX = Screen.width;
        // Set before showPanel is recomputed, so the Animator receives the previous frame's
        // result.
        CHI.SetBool("UIBOL", showPanel);
        // With a width of 1000, the cursor must be left of x = 800.
        if (Input.mousePosition.x < 4*(XXX/5))
        {
            showPanel = true;
        }
        else
        {
            showPanel = false;
        }
	}
	public void UIUI(){
		UUII.value = 15;
	}
    public void MOON()
    {
        UUII.value = -40;
    }
	public void SUN(){
		UUII.value = 38;
	}
}
