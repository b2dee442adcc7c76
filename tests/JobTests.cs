/*
 * Checks the scripts through the Scene harness: xUnit builds a new Scene for each test, so Start
 * has already run, while the static Input values carry over from earlier tests. Each test calls
 * button methods, sets Input, sends Update or Hit, then asserts.
 */
using UnityEngine;
using Xunit;

public class JobTests : Scene
{
	[Fact]
	public void MovieMovesBetweenPlanes()
	{
		Assert.True(movie.影片.isPlaying && movie.影片.loop && movie.plane1.GetComponent<AudioSource>().isPlaying && !movie.plane2.activeSelf);
		movie.按鈕2();
		Assert.True(movie.plane2.GetComponent<Renderer>().material.mainTexture == movie.影片 && movie.plane2.GetComponent<AudioSource>().isPlaying && !movie.plane1.activeSelf);
		movie.按鈕1();
		Assert.True(movie.plane1.activeSelf && !movie.plane2.activeSelf);
	}

	[Theory]
	[InlineData(799, true)]
	[InlineData(800, false)]
	public void PanelFollowsMouse(float mouseX, bool on)
	{
		// With Screen.width at 1000, the two rows place the switch between x 799 and x 800.
		Input.mousePosition = new(mouseX, 0, 0);
		Send("Update", 2);
		Assert.Equal(on, ui.CHI["UIBOL"]);
	}

	[Fact]
	public void ButtonsSetLight()
	{
		ui.UIUI();
		Assert.Equal(15, view.UUII.value);
		ui.MOON();
		Assert.Equal(-40, view.UUII.value);
		ui.SUN();
		Assert.Equal(38, view.UUII.value);
	}

	[Theory]
	[InlineData(false, 1, -10, 270)]
	[InlineData(true, 1, -12, 272)]
	[InlineData(true, 100, -70, 360)]
	[InlineData(true, -100, 120, 180)]
	public void RightDragTurnsWithinBounds(bool held, float axis, float pitch, float yaw)
	{
		// SUN sets the shared slider to 38, as ButtonsSetLight checks, and every row expects -38
		// as the z angle.
		ui.SUN();
		Input.mouseButtons[1] = held;
		Input.axes["Mouse X"] = Input.axes["Mouse Y"] = axis;
		Send("Update");
		Assert.Equal(new(pitch, yaw, -38), view.transform.rotation.eulerAngles);
	}

	[Fact]
	public void BallSticksToHit()
	{
		Send("Update");
		Hit(ball);
		Send("Update");
		// The value -0.5 is the negative of the 0.5 ballspeed that the Scene constructor sets.
		Assert.True(ball.transform.position.x == -0.5f && Stuck(ball));
	}

	[Fact]
	public void Ball22SticksOnlyToLaterHit()
	{
		Hit(ball22);
		Send("Update", 40);
		Assert.True(ball22.transform.position.x == 0 && !Stuck(ball22));
		Hit(ball22);
		Send("Update");
		Assert.True(Stuck(ball22));
	}
}
