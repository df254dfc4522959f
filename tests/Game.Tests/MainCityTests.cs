// Main city, world map and field scenes: the world-map area layouts (WMLoader) the map windows read from Resources.
using System;
using System.IO;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	[Collection("Engine")]
	public class MainCityTests : IDisposable
	{
		private readonly string m_Resources;

		public MainCityTests()
		{
			EngineLoop.Reset();
			m_Resources = Path.Combine(Path.GetTempPath(), "game-tests-city-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(m_Resources, "JsonData", "WorldMap"));
			Directory.CreateDirectory(Path.Combine(m_Resources, "JsonData", "SpriteSoul"));
			PlayerLoop.ResourcesFolder = m_Resources;
		}

		public void Dispose()
		{
			EngineLoop.Reset();
			Directory.Delete(m_Resources, true);
		}

		private static AreaLevel Area(int id, string texture)
		{
			AreaLevel area = new AreaLevel();
			area.id = id;
			area.texture = texture;
			area.type = 1;
			area.IconList.Add(new LevelIconData { id = 10101, x = 12.5f, y = -40f, sprite = "icon_level" });
			area.ArrowList.Add(new LevelArrowData { sprite = "arrow", angle = 90f, length = 30f, x = 1f, y = 2f, scale = 0.5f });
			return area;
		}

		[Fact]
		public void AreaLayoutSavedByTheMapEditorLoadsBackFromResources()
		{
			string file = Path.Combine(m_Resources, "JsonData", "WorldMap", "area3.json");
			WMLoader.Save(file, Area(3, "map_area3"));

			AreaLevel loaded = WMLoader.Load(new FileInfo(file));

			Assert.Equal(3, loaded.id);
			Assert.Equal("map_area3", loaded.texture);
			LevelIconData icon = Assert.Single(loaded.IconList);
			Assert.Equal(10101, icon.id);
			Assert.Equal(-40f, icon.y);
			Assert.Equal(-50f, icon.z);
			LevelArrowData arrow = Assert.Single(loaded.ArrowList);
			Assert.Equal(90f, arrow.angle);
			Assert.Equal(-10f, arrow.z);
		}

		[Fact]
		public void LayoutsComeFromTheirOwnFolderAndMissingOrBrokenOnesAreNull()
		{
			string soulFile = Path.Combine(m_Resources, "JsonData", "SpriteSoul", "soul1.json");
			WMLoader.Save(soulFile, Area(7, "soul"));
			File.WriteAllText(Path.Combine(m_Resources, "JsonData", "WorldMap", "broken.json"), "{ not json");

			Assert.Equal(7, WMLoader.Load(new FileInfo(soulFile)).id);
			Assert.Equal(7, WMLoader.LoadSprite("soul1.json").id);
			Assert.Null(WMLoader.Load("soul1.json"));
			Assert.Null(WMLoader.Load("broken.json"));
			Assert.Null(WMLoader.Load(new FileInfo(Path.Combine(m_Resources, "JsonData", "WorldMap", "none.json"))));
		}
	}
}
