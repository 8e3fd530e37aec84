using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The player's controls and the interface: zoom, pause, exit and home, the view, and scaling.
/// </summary>
public class ControlTests {

	[Fact]
	public void ScopeZoomStepsTheViewInAndOut () {
		Game.Go (2);
		Camera main = Game.Find<Camera> ("Main Camera"), follow = Game.Find<Camera> ("Bullet Camera");
		RawImage scope = Game.Find<RawImage> ("scope");
		Game.Run ("BTZoomPressed");
		Assert.True (scope.enabled);
		Game.Run ("wait 0.02");
		// 0.02 s into the zoom the view is still partway, at 40. By 0.22 s it has reached 15.
		Assert.Equal (40f, main.fieldOfView);
		Game.Run ("wait 0.2");
		Assert.Equal (15f, main.fieldOfView);
		// The bullet camera zooms along with the main one.
		Assert.Equal (15f, follow.fieldOfView);
		Game.Run ("BTZoomPressed");
		Assert.False (scope.enabled);
		Game.Run ("wait 0.2");
		Assert.Equal (60f, main.fieldOfView);
		Game.Run ("BTZoomPressed", "wait 0.2");
		Assert.Equal (15f, main.fieldOfView);
	}

	[Theory]
	[InlineData ("exit")]
	[InlineData ("BT_home")]
	public void PauseStopsTheClockAndExitOrHomeGoBackToTheMenu (string button) {
		board game = Game.Go (2);
		Canvas pause = Game.Find<Canvas> ("pause");
		Game.Run ("PausePlayClick", "wait 2");
		Assert.Equal (0f, Time.timeScale);
		Assert.True (pause.enabled);
		// The clock read 2:49 right after Letsgo, so two paused seconds did not move it.
		Assert.Equal ("2:49", game.timertxt.text);
		Game.Run ("PlayClick", "wait 1.1");
		Assert.False (pause.enabled);
		Assert.Equal ("2:48", game.timertxt.text);
		Game.Run ("PausePlayClick", button);
		Assert.Equal (1f, Time.timeScale);
		Assert.Equal ("choosegun", SceneManager.current);
		Assert.NotNull (GameObject.Find ("scopechoose"));
		// A destroyed board compares as false.
		Assert.False (game);
	}

	[Fact]
	public void MouseAndDragsTurnTheView () {
		Game.Go (2);
		Transform view = GameObject.FindWithTag ("MainCamera").transform;
		Game.Run ("mouse 1 0");
		// One unit of mouse turns the view by 15 degrees.
		Assert.Equal (15f, view.eulerAngles.y, 2);
		Game.Run ("mouse 0 10");
		// 10 units of mouse would tilt the view 150 degrees, but the tilt is held to 60. Upward
		// reads as 300 because angles run from 0 to 360.
		Assert.Equal (300f, view.eulerAngles.x, 2);
		Game.Run ("mouse 0 -10");
		Assert.Equal (60f, view.eulerAngles.x, 2);
		Game.Run ("mouse 0 4");
		Game.Run ("drag 10 0");
		// A 10-pixel drag turns the view 6 degrees (15 + 6 = 21). When zoomed, the same drag turns
		// it 1.2 degrees.
		Assert.Equal (21f, view.eulerAngles.y, 2);
		Game.Run ("BTZoomPressed", "wait 0.2", "drag 10 0");
		Assert.Equal (22.2f, view.eulerAngles.y, 2);
		// A drag over the left strip or the bottom right box of buttons turns nothing.
		foreach (Vector2 position in new[] { new Vector2 (10, 400), new Vector2 (1100, 100) }) {
			Input.touches.Add (new Touch { phase = TouchPhase.Moved, deltaPosition = new Vector2 (10, 0), position = position });
			PlayerLoop.Step (0.02f);
			Assert.Equal (22.2f, view.eulerAngles.y, 2);
		}
	}

	[Fact]
	public void InterfacePartsFollowTheCanvasSize () {
		Game.Play (2);
		RectTransform canvas = (RectTransform)GameObject.Find ("maincanvas").transform;
		canvas.sizeDelta = new Vector2 (2064, 900);
		Game.Run ("wait 0.02");
		Assert.Equal (2064f, Game.Find<RectTransform> ("background").sizeDelta.x);
		Assert.Equal (900f, Game.Find<RectTransform> ("background").sizeDelta.y);
		// At 2064 x 900 the button is 1.5 times its 100 x 50 base. At 1032 x 1200 it is back to 50
		// high.
		Assert.Equal (150f, Game.Find<RectTransform> ("firebutton").sizeDelta.x, 3);
		Assert.Equal (75f, Game.Find<RectTransform> ("firebutton").sizeDelta.y, 3);
		canvas.sizeDelta = new Vector2 (1032, 1200);
		Game.Run ("wait 0.02");
		Assert.Equal (50f, Game.Find<RectTransform> ("firebutton").sizeDelta.y, 3);
	}
}
