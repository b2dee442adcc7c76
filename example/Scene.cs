// Plays the Unity editor's part: builds the scene, sends Start, plays a short run.
using System;
using UnityEngine;

/// <summary>
/// Each new Scene builds fresh scripts, each on its own GameObject, and the constructor ends by
/// sending Start, so callers receive scripts that have already started.
/// </summary>
public class Scene
{
	public GameObject wall = new();
	public NewBehaviourScript movie = new GameObject().AddComponent<NewBehaviourScript>();
	public UI ui = new GameObject().AddComponent<UI>();
	public no1CEG view = new GameObject().AddComponent<no1CEG>();
	public pokpok ball = new GameObject().AddComponent<pokpok>();
	public pokpok22 ball22 = new GameObject().AddComponent<pokpok22>();

	public Scene()
	{
		// Both planes get a Renderer and an AudioSource, which the tests later look up with
		// GetComponent.
		foreach (var plane in new[] { movie.plane1 = new(), movie.plane2 = new() })
		{
			plane.AddComponent<Renderer>();
			plane.AddComponent<AudioSource>();
		}
		movie.影片 = new();
		ui.CHI = new();
		// ui and view share one Slider, so a value set through ui is the value view reads.
		ui.UUII = view.UUII = new();
		view.UUII22 = new() { value = 100 };
		(ball.GO1 = ball.gameObject).AddComponent<Rigidbody>();
		(ball22.GO1 = ball22.gameObject).AddComponent<Rigidbody>();
		ball.ballspeed = ball22.ballspeed = 0.5f;
		// These statics outlive the Scene: the constructor resets width and deltaTime before
		// Start, but Input is never reset here.
		Screen.width = 1000;
		Time.deltaTime = 0.02f;
		Send("Start");
	}

	public void Send(string methodName, int frames = 1)
	{
		// Each frame messages the five scripts in this fixed order, so Send("Update", 40) makes
		// 200 calls.
		for (var i = 0; i < frames; i++)
			foreach (var script in new Component[] { movie, ui, view, ball, ball22 })
				script.gameObject.SendMessage(methodName);
	}
	public void Hit(Component ball) => ball.gameObject.SendMessage("OnCollisionEnter", new Collision { gameObject = wall });
	public bool Stuck(Component ball) => ball.transform.parent == wall.transform && ball.gameObject.GetComponent<Rigidbody>().constraints == RigidbodyConstraints.FreezeAll;

	static void Main() => new Scene().Run();

	void Run()
	{
		movie.按鈕2();
		ui.MOON();
		Input.axes["Mouse X"] = 1;
		Input.mouseButtons[1] = true;
		Send("Update", 40);
		Hit(ball);
		Hit(ball22);
		Send("Update");
		Console.WriteLine($"on plane2 {movie.plane2.activeSelf}, UIBOL {ui.CHI["UIBOL"]}, {view.transform.rotation}\npokpok stuck {Stuck(ball)}, pokpok22 stuck {Stuck(ball22)}");
	}
}
