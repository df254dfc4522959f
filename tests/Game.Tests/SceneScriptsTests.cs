// The scene scripts of 003 and the app base of 004 that run on the engine stand-ins alone: each is put on a
// GameObject as a scene would hold it, the frame loop runs, and the result is read off the objects.
using System.Collections.Generic;
using InputManager;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// The "Engine" collection keeps these tests from running in parallel with the other classes in
	/// it, since they all drive the same static EngineLoop.
	/// </summary>
	[Collection("Engine")]
	public class SceneScriptsTests
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so EngineLoop.Reset runs before every test.
		/// </summary>
		public SceneScriptsTests()
		{
			EngineLoop.Reset();
		}

		/// <summary>
		/// Angle checks pass a wider tolerance than the default 0.01, since eulerAngles are read
		/// back from a rotation.
		/// </summary>
		private static void Near(float expected, float actual, float tolerance = 0.01f)
		{
			Assert.True(Mathf.Abs(expected - actual) <= tolerance, $"expected {expected}, got {actual}");
		}

		/// <summary>
		/// Bounds the length of the difference, so 0.01 limits the whole offset rather than each
		/// axis.
		/// </summary>
		private static void Near(Vector3 expected, Vector3 actual)
		{
			Assert.True((expected - actual).magnitude <= 0.01f, $"expected {expected}, got {actual}");
		}

		[Fact]
		public void RotateSelf_SpinsClockwiseAroundZOnlyWhileOn()
		{
			RotateSelf spin = new GameObject("research").AddComponent<RotateSelf>();
			spin.speed = 90f;
			// With isOff still at its start value, ten frames leave z at 0 and nothing turns.
			EngineLoop.RunFrames(10);
			Near(0f, spin.transform.eulerAngles.z);

			spin.isOff = true;
			// At 90 degrees a second, 30 default frames (one second, as the wheel test also counts
			// them) turn -90 about Z, which eulerAngles reads back as 270.
			EngineLoop.RunFrames(30);
			Near(270f, spin.transform.eulerAngles.z, 0.1f);
		}

		[Fact]
		public void GoblinMagicPanel_WheelSlowsDownAndStopsOnTheTargetSlot()
		{
			GoblinMagicPanel wheel = new GameObject("goblin").AddComponent<GoblinMagicPanel>();
			wheel.magicPanel = new GameObject("panel").transform;
			wheel.magicPanel.parent = wheel.transform;
			// One frame runs before the spin, as a scene's wheel would have started before it is
			// asked to turn.
			EngineLoop.RunFrames(1);

			wheel.RotateToIndex(3);
			EngineLoop.RunFrames(30);
			float afterOneSecond = wheel.magicPanel.localEulerAngles.y;
			EngineLoop.RunFrames(300);

			// After one second the panel is still more than a degree off slot 3's 90 degrees, so
			// it eases in rather than jumping to the slot.
			Assert.True(Mathf.Abs(Mathf.DeltaAngle(90f, afterOneSecond)) > 1f);
			// DeltaAngle compares across the 0/360 wrap, so 89.8 and 90.3 both pass.
			Near(0f, Mathf.DeltaAngle(90f, wheel.magicPanel.localEulerAngles.y), 0.5f);
		}

		[Fact]
		public void FightPointResultEffect_ComesOutPulsesGoesBackAndHidesItself()
		{
			var go = new GameObject("fightPoint");
			// The object starts switched off, so finding it on later shows that ShowEffect turned
			// it on.
			go.SetActive(false);
			FightPointResultEffect effect = go.AddComponent<FightPointResultEffect>();
			effect.fightPointLabel = new GameObject("label").AddComponent<UILabel>();
			// Three path points make two legs, each with its own scale: after a quarter second the
			// object is halfway along the first leg, (0,0,0) to (0,100,0), at (0,50,0), and its
			// scale is halfway from 0 to 1, at 0.5.
			effect.pathPointList = new List<Vector3> { Vector3.zero, new Vector3(0, 100, 0), new Vector3(200, 100, 0) };
			effect.scaleList = new List<float> { 0f, 1f, 0.5f };

			effect.ShowEffect(250);
			EngineLoop.RunFrames(1, 0.25f);
			Assert.Equal("X250", effect.fightPointLabel.text);
			Near(new Vector3(0, 50, 0), go.transform.localPosition);
			Near(0.5f, go.transform.localScale.x);

			// Two seconds in all: the object is still on, three quarters of the way along the
			// second leg, (0,100,0) to (200,100,0), at (150,100,0).
			EngineLoop.RunFrames(7, 0.25f);
			Assert.True(go.activeSelf);
			Near(new Vector3(150, 100, 0), go.transform.localPosition);

			// One quarter second later the effect has switched its own object off.
			EngineLoop.RunFrames(1, 0.25f);
			Assert.False(go.activeSelf);
		}

		[Fact]
		public void GameObjectAnimator_ShowsItsObjectsOneAtATimeInTurn()
		{
			GameObjectAnimator anim = new GameObject("flipbook").AddComponent<GameObjectAnimator>();
			// At 4 frames a second with quarter-second frames, each frame moves one object on:
			// frame 1 shows object 0, frame 2 object 1, frame 3 object 2, and frame 4 wraps back
			// to object 0.
			anim.m_nFrameRate = 4;
			for (int i = 0; i < 3; i++)
			{
				var frame = new GameObject("frame" + i);
				frame.SetActive(false);
				anim.m_lsGameObject.Add(frame);
			}

			EngineLoop.RunFrames(2, 0.25f);
			Assert.Equal(new[] { false, true, false }, anim.m_lsGameObject.ConvertAll(g => g.activeSelf));
			EngineLoop.RunFrames(2, 0.25f);
			Assert.Equal(new[] { true, false, false }, anim.m_lsGameObject.ConvertAll(g => g.activeSelf));
		}

		[Fact]
		public void SpriteAnimation_CyclesTheSpriteThroughItsNames()
		{
			var go = new GameObject("spriteAnim");
			UISprite sprite = go.AddComponent<UISprite>();
			SpriteAnimation anim = go.AddComponent<SpriteAnimation>();
			anim.m_nFrameRate = 4;
			// Same stepping as the flipbook: frames 1 to 3 show a, b and c, and the fourth wraps
			// to a.
			anim.m_lsSpriteNameList.AddRange(new[] { "a", "b", "c" });

			EngineLoop.RunFrames(3, 0.25f);
			Assert.Equal("c", sprite.spriteName);
			EngineLoop.RunFrames(1, 0.25f);
			Assert.Equal("a", sprite.spriteName);
		}

		[Fact]
		public void MyBillBoard_FacesAwayFromTheMainCameraAndStaysUprightUnlessAskedToLookAtIt()
		{
			var cam = new GameObject("Main Camera");
			// Tagged MainCamera, the tag Camera.main looks for.
			cam.tag = "MainCamera";
			cam.AddComponent<Camera>();
			cam.transform.position = new Vector3(0, 5, -10);
			MyBillBoard board = new GameObject("board").AddComponent<MyBillBoard>();
			board.transform.position = new Vector3(10, 0, 0);

			EngineLoop.RunFrames(1);
			// From the camera at (0,5,-10) to the board at (10,0,0) is (10,-5,10); facing away
			// means forward along its level part, a yaw of atan2(10,10) = 45 degrees, with no
			// pitch while upright.
			Near(45f, board.transform.eulerAngles.y);
			Near(0f, board.transform.eulerAngles.x);

			board.isLookAtCamera = true;
			EngineLoop.RunFrames(1);
			// Looking along the full (10,-5,10) adds pitch: 5 down over a level run of sqrt(200),
			// about 19.5 degrees, which Unity reports as a positive x angle.
			Near(Mathf.Atan2(5f, Mathf.Sqrt(200f)) * Mathf.Rad2Deg, board.transform.eulerAngles.x);
		}

		[Fact]
		public void CellRandomMove_DriftsButNeverLeavesItsRange()
		{
			CellRandomMove cell = new GameObject("cell").AddComponent<CellRandomMove>();
			cell.transform.localPosition = new Vector3(10, 10, 0);
			bool moved = false;
			// Over 300 frames the cell must stay within f_RandomMoveRange of its start (10,10,0),
			// with 0.001 of slack for float error, and must be more than 0.1 off the start at
			// least once.
			for (int i = 0; i < 300; i++)
			{
				EngineLoop.RunFrames(1);
				float d = Vector3.Distance(new Vector3(10, 10, 0), cell.transform.localPosition);
				Assert.True(d <= cell.f_RandomMoveRange + 0.001f, "left its range: " + d);
				moved |= d > 0.1f;
			}
			Assert.True(moved);
		}

		[Fact]
		public void Effect_ClimbTilingOffset_StepsThroughTheSheetFromTheTopRow()
		{
			var go = new GameObject("effect");
			go.AddComponent<MeshRenderer>().sharedMaterial = new Material((Shader)null);
			Effect_ClimbTilingOffset tiles = go.AddComponent<Effect_ClimbTilingOffset>();
			// A 2 by 2 sheet: each tile is half the texture each way, so the scale is (0.5,0.5)
			// and the offsets step by 0.5.
			tiles.ColumnsNum = 2;
			tiles.RowNum = 2;
			Renderer r = go.GetComponent<Renderer>();

			EngineLoop.RunFrames(1, 0.25f);
			Assert.True(new Vector2(0.5f, 0.5f) == r.material.mainTextureScale);
			// The first frame shows the top-left tile; UV y grows upward, so the top row sits at
			// offset y 0.5.
			Assert.True(new Vector2(0f, 0.5f) == r.material.mainTextureOffset);
			EngineLoop.RunFrames(1, 0.25f);
			Assert.True(new Vector2(0.5f, 0.5f) == r.material.mainTextureOffset);
			EngineLoop.RunFrames(2, 0.25f);
			// By the fourth frame the offset has reached the bottom row's left tile, (0,0).
			Assert.True(new Vector2(0f, 0f) == r.material.mainTextureOffset);
			EngineLoop.RunFrames(4, 0.25f);
			// Four frames later it is back at the top-left tile, so the sheet repeats.
			Assert.True(new Vector2(0f, 0.5f) == r.material.mainTextureOffset);
		}

		/// <summary>
		/// An empty subclass, so the test runs GameApp's own OnUpdate.
		/// </summary>
		private class App : MainObj.GameApp
		{
		}

		// Stands where GameMain calls the app each frame.
		private class AppHost : MonoBehaviour
		{
			public MainObj.GameApp App;

			private void Update()
			{
				App.OnUpdate();
			}
		}

		[Fact]
		public void GameApp_OnUpdate_TurnsTheMouseIntoTouchEvents()
		{
			// The host's Update is the only caller of OnUpdate, once per frame, so the mouse is
			// read frame by frame.
			new GameObject("GameMain").AddComponent<AppHost>().App = new App();
			var seen = new List<string>();
			System.Action<TouchEventArgs> begin = e => seen.Add("begin " + e.PosX + "," + e.PosY);
			System.Action<TouchEventArgs> moved = e => seen.Add("moved " + e.PosX + "," + e.PosY);
			System.Action<TouchEventArgs> end = e => seen.Add("end " + e.PosX + "," + e.PosY);
			InputMgr input = InputMgr.Instance();
			input.touchBegin += begin;
			input.touchMoved += moved;
			input.touchEnd += end;
			// The handlers come off in finally, so a failing assert does not leave them on the
			// instance Instance() returns to keep recording into this test's list.
			try
			{
				PlayerLoop.SetMouse(new Vector3(100, 200, 0), true);
				// Two frames with the button held give one begin, not two: a held press that has
				// not moved sends nothing more.
				EngineLoop.RunFrames(2);
				PlayerLoop.SetMouse(new Vector3(150, 200, 0), true);
				EngineLoop.RunFrames(1);
				PlayerLoop.SetMouse(new Vector3(150, 200, 0), false);
				// Releasing at the last position gives one end at (150,200), and the frame after
				// it adds nothing.
				EngineLoop.RunFrames(2);
			}
			finally
			{
				input.touchBegin -= begin;
				input.touchMoved -= moved;
				input.touchEnd -= end;
			}
			Assert.Equal(new[] { "begin 100,200", "moved 150,200", "end 150,200" }, seen);
		}

		[Fact]
		public void PagePoint_IsEnable_HighlightsOnlyOnePointUnderTheRoot()
		{
			var root = new GameObject("points").transform;
			var points = new List<PagePoint>();
			for (int i = 0; i < 3; i++)
			{
				PagePoint p = new GameObject("point" + i).AddComponent<PagePoint>();
				p.transform.parent = root;
				p.Root = root;
				p.White = new GameObject("white" + i);
				points.Add(p);
			}

			// Turning on point 2 turned point 0 back off: only one point under Root keeps its
			// White object on and its IsEnable true.
			points[0].IsEnable = true;
			points[2].IsEnable = true;
			Assert.Equal(new[] { false, false, true }, points.ConvertAll(p => p.White.activeSelf));
			Assert.Equal(new[] { false, false, true }, points.ConvertAll(p => p.IsEnable));
		}

		[Fact]
		public void SliderThumbController_HidesTheThumbBelowTheControlValue()
		{
			SliderThumbController ctl = new GameObject("slider").AddComponent<SliderThumbController>();
			ctl.thumb = new GameObject("thumb");

			// SendMessage calls OnSliderChange by name; in the start mode 0.1 hides the thumb and
			// 0.2 shows it, so the control value lies between the two.
			ctl.gameObject.SendMessage("OnSliderChange", 0.1f);
			Assert.False(ctl.thumb.activeSelf);
			ctl.gameObject.SendMessage("OnSliderChange", 0.2f);
			Assert.True(ctl.thumb.activeSelf);

			ctl.compareMode = SliderThumbController.CompareMode.Greate;
			// In Greate mode the comparison turns round: 0.9 now hides the thumb.
			ctl.gameObject.SendMessage("OnSliderChange", 0.9f);
			Assert.False(ctl.thumb.activeSelf);
		}

		[Fact]
		public void HUDRoot_ClearHudText_RemovesTheHudObjectsAtTheEndOfTheFrame()
		{
			HUDRoot hud = new GameObject("HUDRoot").AddComponent<HUDRoot>();
			// Adding the component sets the static go to its GameObject.
			Assert.Same(hud.gameObject, HUDRoot.go);
			var text = new GameObject("hudText");
			hud.m_listHudText.Add(text);

			hud.ClearHudText();
			Assert.Empty(hud.m_listHudText);
			// The object is still alive right after the call and gone one frame later; Unity's
			// overloaded == reports a destroyed object as null.
			Assert.True(text != null);
			EngineLoop.RunFrames(1);
			Assert.True(text == null);
		}

		[Fact]
		public void GoblinMagicPanel_ASecondSpinStopsOnItsOwnTargetSlot()
		{
			GoblinMagicPanel wheel = new GameObject("goblin").AddComponent<GoblinMagicPanel>();
			wheel.magicPanel = new GameObject("panel").transform;
			wheel.magicPanel.parent = wheel.transform;
			EngineLoop.RunFrames(1);

			wheel.RotateToIndex(3);
			// 330 frames is the 30 plus 300 that the first wheel test gave the wheel to settle.
			EngineLoop.RunFrames(330);
			Near(0f, Mathf.DeltaAngle(90f, wheel.magicPanel.localEulerAngles.y), 0.5f);

			// Slot 5 is four slots of 45 degrees past slot 1.
			wheel.RotateToIndex(5);
			EngineLoop.RunFrames(330);
			// Slot 3 settling at 90 degrees fits the same spacing, two 45-degree slots past slot 1
			// at 0.
			Near(0f, Mathf.DeltaAngle(180f, wheel.magicPanel.localEulerAngles.y), 0.5f);
		}
	}
}
