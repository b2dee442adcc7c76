/*
 * Plays one looping movie texture on whichever of two planes is shown and hides the other. Start
 * and 按鈕1 pick plane1, and 按鈕2 picks plane2.
 */
using UnityEngine;
using UnityEngine.UI;
public class NewBehaviourScript : MonoBehaviour
{

	public GameObject plane1;
	public GameObject plane2;
	public MovieTexture 影片;
	private AudioSource 音頻;

	void Start()
	{   
		plane1.SetActive(true);
		plane2.SetActive(false);
		plane1.GetComponent<Renderer> ().material.mainTexture = 影片;
		影片.loop = true;
		音頻 = plane1.GetComponent<AudioSource> ();
		影片.Play ();
		音頻.Play ();
	}
	public void 按鈕1(){
		plane1.SetActive(true);
		plane2.SetActive(false);
		plane1.GetComponent<Renderer> ().material.mainTexture = 影片;
		影片.loop = true;
		音頻 = plane1.GetComponent<AudioSource> ();
		影片.Play ();
		音頻.Play ();
	}
	public void 按鈕2(){
		plane1.SetActive(false);
		plane2.SetActive(true);
		plane2.GetComponent<Renderer> ().material.mainTexture = 影片;
		影片.loop = true;
		// 音頻 is read again from the chosen plane, so its own AudioSource plays alongside the
		// movie.
		音頻 = plane2.GetComponent<AudioSource> ();
		影片.Play ();
		音頻.Play ();
	}


}
