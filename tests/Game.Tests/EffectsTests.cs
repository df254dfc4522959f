// The engine effects of 003 (area "engine effects and visuals") on the engine and plug-in stand-ins: each script
// sits on a GameObject as a scene or prefab holds it, the frame loop runs, and the result is read off the objects.
using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// Tests in one xUnit collection run one after another, which these need because EngineLoop,
	/// DictMgr and the static ghost container are shared by every test.
	/// </summary>
	[Collection("Engine")]
	public class EffectsTests
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so this constructor resets the frame loop
		/// before every test.
		/// </summary>
		public EffectsTests()
		{
			EngineLoop.Reset();
		}

		[Fact]
		public void ShakeCamera_ShakesForItsDurationAndEndsWhereItBegan()
		{
			// Left alone for 40 frames, the camera shake switches itself off; Shake is static and
			// needs no reference to this component.
			ShakeCamera shake = new GameObject("Main Camera").AddComponent<ShakeCamera>();
			EngineLoop.RunFrames(40);
			Assert.False(shake.enabled);

			Vector3 rest = new Vector3(3f, 8f, -10f);
			shake.transform.position = rest;
			// A shake of 0.5 for 0.3 s: after three frames the camera is off its rest point by no
			// more than the 0.5 amplitude, and ten frames later it is off again and back exactly
			// at the rest point.
			ShakeCamera.Shake(0.5f, 0.3f, ShakeCamera.ShakeMode.RandomShake);
			EngineLoop.RunFrames(3);
			Assert.True((shake.transform.position - rest).magnitude > 0.001f);
			Assert.True((shake.transform.position - rest).magnitude <= 0.5f + 0.001f);

			EngineLoop.RunFrames(10);
			Assert.False(shake.enabled);
			Assert.Equal(rest, shake.transform.position);
		}

		[Fact]
		public void NumberChangeEffect_CountsToTheNewValueWhileTheDifferenceRisesAndHides()
		{
			// SetValue(100) shows the starting count; SetDiffValue(150) then counts toward 150
			// while the diff label shows +50.
			NumberChangeEffect effect = new GameObject("fight point").AddComponent<NumberChangeEffect>();
			effect.m_labelCurValue = new GameObject("cur").AddComponent<UILabel>();
			effect.m_labelTotalValue = new GameObject("diff").AddComponent<UILabel>();
			effect.m_labelTotalValue.transform.parent = effect.transform;
			effect.SetValue(100);

			// Six frames in, the count is strictly between the two values and the diff label has
			// moved up; thirty frames later the count ends on 150, the label is hidden and the
			// effect disables itself.
			effect.SetDiffValue(150);
			EngineLoop.RunFrames(6);
			int halfway = int.Parse(effect.m_labelCurValue.text);
			Assert.InRange(halfway, 101, 149);
			Assert.Equal("+50", effect.m_labelTotalValue.text);
			Assert.True(effect.m_labelTotalValue.transform.localPosition.y > 0f);

			EngineLoop.RunFrames(30);
			Assert.Equal("150", effect.m_labelCurValue.text);
			Assert.False(effect.m_labelTotalValue.gameObject.activeSelf);
			Assert.False(effect.enabled);
		}

		[Fact]
		public void Sm_PrefabGenerator_SpawnsItsCopiesAfterTheDelayPlayingAndDestroysThemAfterTheirLife()
		{
			// The prefab carries a child ParticleSystem so the test can tell the spawned copies,
			// which play, from the prefab's own system, which does not.
			GameObject prefab = new GameObject("spark");
			ParticleSystem prefabSystem = new GameObject("emitter").AddComponent<ParticleSystem>();
			prefabSystem.transform.parent = prefab.transform;
			Sm_PrefabGenerator_1 generator = new GameObject("generator").AddComponent<Sm_PrefabGenerator_1>();
			generator.createThis.Add(new SubprefabInfo_1 { prefab = prefab, lifeTime = 1f });
			generator.thisManyTimes = 3;
			generator.overThisTime = 0.3f;
			generator.delayExecute = 0.1f;
			generator.detachToWorld = false;
			// Switching the generator off and on after its fields are set makes it start again
			// with these values; AddComponent enabled it before they were filled in.
			generator.enabled = false;
			generator.enabled = true;

			// Two frames are still inside the 0.1 s delay, so nothing is spawned yet. With
			// detachToWorld false the three copies become children of the generator, and 40 frames
			// later their 1 s life is over and all are gone.
			EngineLoop.RunFrames(2);
			Assert.Equal(0, generator.transform.childCount);
			EngineLoop.RunFrames(20);
			Assert.Equal(3, generator.transform.childCount);
			foreach (ParticleSystem system in generator.GetComponentsInChildren<ParticleSystem>()) Assert.True(system.isPlaying);
			Assert.False(prefabSystem.isPlaying);

			EngineLoop.RunFrames(40);
			Assert.Equal(0, generator.transform.childCount);
		}
			[Fact]
		public void GhostMotionBlur_LeavesGhostsWhereTheCharacterWasThatLiveTheirTimeAndAreReused()
		{
			// A MotionBlurMgr must be in the scene for the ghost blur to run.
			new GameObject("MotionBlur").AddComponent<MotionBlurMgr>();
			GameObject hero = new GameObject("hero");
			hero.AddComponent<MeshFilter>().mesh = new Mesh();
			hero.AddComponent<MeshRenderer>();
			GhostMotionBlur blur = hero.AddComponent<GhostMotionBlur>();
			blur.career = 1;
			blur.createGhost = true;
			blur.createGhostLag = 0.1f;
			blur.persistenceDuration = 0.4f;

			// The hero moves one unit every 0.05 s frame for 0.7 s. A ghost every 0.1 s that lives
			// 0.4 s leaves about four alive, each at or behind the hero, and the oldest, at index
			// 0, more than a unit back.
			for (int i = 0; i < 14; i++)
			{
				hero.transform.position = new Vector3(i, 0f, 0f);
				EngineLoop.RunFrames(1, 0.05f);
			}
			int active = blur.m_oActiveGhosts.Count;
			Assert.InRange(active, 3, 5);
			foreach (MotionBlurGhost ghost in blur.m_oActiveGhosts)
			{
				Assert.True(ghost.transform.position.x <= hero.transform.position.x);
				Assert.Equal(GhostMotionBlur.ghostContainer, ghost.transform.parent);
			}
			Assert.True(blur.m_oActiveGhosts[0].transform.position.x < hero.transform.position.x - 1f);

			// With creation off, 0.5 s passes the 0.4 s life, so every ghost moves to the dead
			// list, inactive, still under the container.
			blur.createGhost = false;
			EngineLoop.RunFrames(10, 0.05f);
			Assert.Empty(blur.m_oActiveGhosts);
			Assert.All(blur.m_oDeadGhosts, g => Assert.False(g.gameObject.activeSelf));
			// About seven ghosts were shown over 0.7 s; the dead ones were reused, so fewer objects were made.
			Assert.InRange(blur.m_oDeadGhosts.Count, active, 5);
			Assert.Equal(blur.m_oDeadGhosts.Count, GhostMotionBlur.ghostContainer.childCount);
		}

		[Fact]
		public void UvAnimation_ScrollsTheTextureAndAOnceStripStopsOffTheSheet()
		{
			// The object stays inactive until offsetSpeed is set, and the material is read only
			// after it is enabled.
			var go = new GameObject("scroll");
			go.SetActive(false);
			go.AddComponent<MeshRenderer>().sharedMaterial = new Material((Shader)null);
			UvAnimation uv = go.AddComponent<UvAnimation>();
			uv.offsetSpeed = 0.25f;
			go.SetActive(true);
			Material material = go.GetComponent<Renderer>().material;

			// Between checks the offset falls 0.25 a frame, 0.75 to 0 over three frames. Two
			// frames later it reads -1, not -0.5, because a once strip parks off the sheet.
			EngineLoop.RunFrames(2);
			Assert.True(new Vector2(0.75f, 0f) == material.mainTextureOffset);
			EngineLoop.RunFrames(3);
			Assert.True(new Vector2(0f, 0f) == material.mainTextureOffset);
			// Once: past the end it stays off the sheet.
			EngineLoop.RunFrames(2);
			Assert.True(new Vector2(-1f, 0f) == material.mainTextureOffset);
		}

		[Fact]
		public void UvAnimation_StepsAGridSheetAtItsFrameRateAfterTheDelay()
		{
			var go = new GameObject("sheet");
			go.SetActive(false);
			go.AddComponent<MeshRenderer>().sharedMaterial = new Material((Shader)null);
			UvAnimation uv = go.AddComponent<UvAnimation>();
			// A 4 by 2 sheet gives each tile a scale of 0.25 by 0.5. Four frames of 0.1 s are
			// still inside the 0.5 s delay, so the offset stays off the sheet at -1.
			uv.uvAnimationTileX = 4;
			uv.uvAnimationTileY = 2;
			uv.framesPerSecond = 10f;
			uv.delay = 0.5f;
			uv.playMode = UvAnimation.PlayMode.Loop;
			go.SetActive(true);
			Material material = go.GetComponent<Renderer>().material;
			Assert.True(new Vector2(0.25f, 0.5f) == material.mainTextureScale);

			EngineLoop.RunFrames(4, 0.1f);
			Assert.True(new Vector2(-1f, 0f) == material.mainTextureOffset);
			// Frame 2 at 0.75 s, frame 6 (second row) at 1.15 s, and round to frame 0 at 1.35 s.
			EngineLoop.RunFrames(1, 0.35f);
			// Tile x is the frame number mod 4 times 0.25. The first row sits at y 0.5 and the
			// second at y 0, so frame 2 gives (0.5, 0.5) and frame 6 gives (0.5, 0).
			Assert.True(new Vector2(0.5f, 0.5f) == material.mainTextureOffset);
			EngineLoop.RunFrames(1, 0.4f);
			Assert.True(new Vector2(0.5f, 0f) == material.mainTextureOffset);
			EngineLoop.RunFrames(1, 0.2f);
			Assert.True(new Vector2(0f, 0.5f) == material.mainTextureOffset);
		}

		[Fact]
		public void OrbitGameObject_KeepsTheCameraAtTheMapsOffsetFromItsTarget()
		{
			Dictionary<int, SceneMapData> maps = DictMgr.GetInstance().mSceneMapData;
			CombatTests.SceneManagers();
			// Map 9001 uses camera mode 0, which picks the first entry of the camera's mode list;
			// the entry is removed in finally because DictMgr's tables are shared.
			new GameMainApp().LastMapID = 9001;
			maps[9001] = new SceneMapData { m_iCameraMode = 0 };
			try
			{
				var cam = new GameObject("Main Camera");
				cam.tag = "MainCamera";
				cam.SetActive(false);
				cam.AddComponent<Camera>();
				OrbitGameObject orbit = cam.AddComponent<OrbitGameObject>();
				orbit.m_lsCameraModeListSet.Add(new BaseCameraMode { m_vecPositionOffset = new Vector3(0f, 6f, -8f), m_vecAngleOffset = new Vector3(30f, 0f, 0f) });
				cam.SetActive(true);
				var hero = new GameObject("hero");
				hero.transform.position = new Vector3(2f, 0f, 3f);

				// SetTarget places the camera at once: hero (2,0,3) plus offset (0,6,-8) gives
				// (2,6,-5). After the hero moves to (10,1,10), one frame gives (10,7,2) with a
				// pitch of 30 degrees.
				orbit.SetTarget(hero);
				Assert.Equal(new Vector3(2f, 6f, -5f), cam.transform.position);
				hero.transform.position = new Vector3(10f, 1f, 10f);
				EngineLoop.RunFrames(1);
				Assert.Equal(new Vector3(10f, 7f, 2f), cam.transform.position);
				Assert.Equal(30f, cam.transform.eulerAngles.x, 2);
			}
			finally
			{
				maps.Remove(9001);
			}
		}

		[Fact]
		public void HUDTextPoint_ShowsItsTextOverTheCharacterUnderHUDRoot_RisingAndFadingUntilItsTimeIsUp()
		{
			// The hero stays inactive until its prefab is set. On enable, one HUD object is made
			// under HUDRoot, following the hero.
			HUDRoot root = new GameObject("HUDRoot").AddComponent<HUDRoot>();
			GameObject prefab = new GameObject("hudPrefab");
			prefab.AddComponent<HUDText>();
			var hero = new GameObject("hero");
			hero.SetActive(false);
			HUDTextPoint point = hero.AddComponent<HUDTextPoint>();
			point.prefab = prefab;
			hero.SetActive(true);

			Assert.Single(root.m_listHudText);
			GameObject hud = root.m_listHudText[0];
			Assert.Same(root.transform, hud.transform.parent);
			Assert.Same(hero.transform, hud.GetComponent<UIFollowTarget>().target);
			// A 1 s message: after 20 frames the label has risen and faded, and 15 frames later it
			// is destroyed, which Unity's == null reports as true.
			point.ShowMessage("-80", Color.red, 1f);
			UILabel label = hud.GetComponentInChildren<UILabel>();
			Assert.Equal("-80", label.text);
			EngineLoop.RunFrames(20);
			Assert.True(label != null);
			Assert.True(label.transform.localPosition.y > 0f && label.alpha < 1f);
			EngineLoop.RunFrames(15);
			Assert.True(label == null);
		}

		[Fact]
		public void NumberChangeEffect_KeepsShowingASetValueWhileNoChangeRuns()
		{
			NumberChangeEffect effect = new GameObject("fight point").AddComponent<NumberChangeEffect>();
			effect.m_labelCurValue = new GameObject("cur").AddComponent<UILabel>();
			effect.m_labelTotalValue = new GameObject("diff").AddComponent<UILabel>();
			// With no change running, the set value stays on the label across frames.
			effect.SetValue(100);
			EngineLoop.RunFrames(3);
			Assert.Equal("100", effect.m_labelCurValue.text);

			effect.SetDiffValue(150);
			EngineLoop.RunFrames(40);
			Assert.Equal("150", effect.m_labelCurValue.text);
			Assert.Equal("+50", effect.m_labelTotalValue.text);
		}
	}
}
