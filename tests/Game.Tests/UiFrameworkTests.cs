// The shared framework and UI widgets of 003 (UIManager, the frames, message boxes, tips): each widget is put on a
// GameObject as its prefab would hold it, the frame loop runs, and the result is read off the objects.
using System;
using System.IO;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	[Collection("Engine")]
	public class UiFrameworkTests : IDisposable
	{
		private readonly string m_folder;

		public UiFrameworkTests()
		{
			EngineLoop.Reset();
			m_folder = Path.Combine(Path.GetTempPath(), "game-tests-ui-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(m_folder, "Csv"));
			PlayerLoop.ResourcesFolder = m_folder;
		}

		public void Dispose()
		{
			DictMgr.GetInstance().mTipsTable.Clear();
			Directory.Delete(m_folder, true);
		}

		// A table as the game ships it: a description line, the column names, a type line, then the data rows.
		private void WriteTable(string name, string columns, params string[] rows)
		{
			string text = "description\n" + columns + "\ntypes\n" + string.Join("\n", rows) + "\n";
			File.WriteAllText(Path.Combine(m_folder, "Csv", name + ".csv"), text);
		}

		private static T Widget<T>(string name, GameObject parent) where T : Component
		{
			var go = new GameObject(name);
			go.transform.parent = parent.transform;
			return go.AddComponent<T>();
		}

		[Fact]
		public void TipsForSlider_FloatsTheValueToItsPlaceFadesItAndGoesAway()
		{
			var go = new GameObject("TipsForSlider");
			go.SetActive(false);
			TipsForSlider tip = go.AddComponent<TipsForSlider>();
			tip.labelValue = Widget<UILabel>("label", go);
			go.SetActive(true);

			tip.ShowFadeMissingMessage("[24c833]+30[-]", 0.9f);
			EngineLoop.RunFrames(6, 0.1f);
			Assert.Equal("[24c833]+30[-]", tip.labelValue.text);
			Assert.True(tip.labelValue.color.a < 1f);
			Assert.True(go != null);

			EngineLoop.RunFrames(7, 0.1f);
			Assert.True((go.transform.localPosition - new Vector3(188, -99, 0)).magnitude < 0.01f);
			Assert.True(go == null);
		}

		[Fact]
		public void TipsShockAni_GrowsFadesOutAndHidesShrunkForTheNextShow()
		{
			var go = new GameObject("TipsShockAni");
			go.SetActive(false);
			TipsShockAni shock = go.AddComponent<TipsShockAni>();
			shock.spriteShock = Widget<UISprite>("shock", go).gameObject;
			shock.labelNum = Widget<UILabel>("num", go);
			shock.iNumTimes = 3;
			go.SetActive(true);

			Assert.Equal("x3", shock.labelNum.text);
			EngineLoop.RunFrames(10, 0.03f);
			Assert.True(go.activeSelf);
			Assert.True(Mathf.Abs(go.transform.localScale.x - 2.3f) < 0.01f);

			EngineLoop.RunFrames(5, 0.03f);
			Assert.False(go.activeSelf);
			Assert.Equal(0.1f, go.transform.localScale.x);
			Assert.Equal(0f, shock.labelNum.color.a);
		}

		[Fact]
		public void UIFrameTipsMgr_GivesATipOfTheAskedTypeFromTheTipsTable()
		{
			WriteTable("Tips", "id,content,type", "1,Rest at the inn,1", "2,Forge at the smith,1", "3,Gems add power,2");
			DictMgr.GetInstance().LoadTipsTable();

			UIFrameTipsMgr tips = UIFrameTipsMgr.GetInstance();
			Assert.Equal("Gems add power", tips.GetTipsByType(2));
			Assert.Contains(tips.GetTipsByType(1), new[] { "Rest at the inn", "Forge at the smith" });
			Assert.Equal(string.Empty, tips.GetTipsByType(7));
		}
	}
}
