/*
 * Uses xUnit to check that each of the three keeper components keeps the first GameObject it lands
 * on and destroys later copies. It also checks that LogsLc prints every logged line on OnGUI, and
 * that the level and sheet classes read JSON.
 */
using System;
using System.IO;
using LitJson;
using UnityEngine;
using Xunit;

public class JobTests
{
	/// <summary>
	/// The first copy's Awake must set Instance and mark it kept; the second must see Instance set
	/// and mark its object destroyed.
	/// </summary>
	static void KeepsFirstCopy<T>(Func<GameObject> instance) where T : Component, new(){
		GameObject first = new GameObject(), second = new GameObject();
		first.AddComponent<T>();
		second.AddComponent<T>();
		Assert.Same(first, instance());
		Assert.True(first.keptOnLoad && !first.destroyed);
		Assert.True(second.destroyed && !second.keptOnLoad);
	}

	[Fact]
	public void LoadLevelUnDestroyKeepsFirstCopy(){
		// Instance is static and shared by all tests, so a copy left by another test would count
		// as first.
		LoadLevelUnDestroy.Instance = null;
		KeepsFirstCopy<LoadLevelUnDestroy>(() => LoadLevelUnDestroy.Instance);
	}

	[Fact]
	public void LoadLevelUnDestroyLcKeepsFirstCopy(){
		LoadLevelUnDestroyLc.Instance = null;
		KeepsFirstCopy<LoadLevelUnDestroyLc>(() => LoadLevelUnDestroyLc.Instance);
	}

	[Fact]
	public void LoadLevelUnDestroyLcUIKeepsFirstCopy(){
		LoadLevelUnDestroyLcUI.Instance = null;
		KeepsFirstCopy<LoadLevelUnDestroyLcUI>(() => LoadLevelUnDestroyLcUI.Instance);
	}

	[Fact]
	public void LogsLcShowsEveryLine(){
		LogsLc.logstr = string.Empty;
		LogsLc.Log("one");
		LogsLc.Log("two");
		StringWriter screen = new StringWriter();
		// GUI.Label writes to the console, so redirecting it captures what OnGUI draws.
		Console.SetOut(screen);
		new GameObject().AddComponent<LogsLc>().gameObject.SendMessage("OnGUI");
		// Each logged line is expected to end with CRLF.
		Assert.Equal("one\r\ntwo\r\n", screen.ToString());
	}

	[Fact]
	public void MapDataReadsJson(){
		MapData level = JsonMapper.ToObject<MapData>("""{"scene_name":"city","passtimer":90.5,"isexam":true,"aiids":[3,7]}""");
		Assert.Equal("city", level.scene_name);
		Assert.Equal(90.5f, level.passtimer);
		Assert.True(level.isexam);
		Assert.Equal(new[] { 3, 7 }, level.aiids);
	}

	[Fact]
	public void SheetReadsEveryRow(){
		MapInfoConfigSheet[] rows = JsonMapper.ToObject<MapInfoConfigSheetSerializableSet>("""{"MapInfoConfigs":[{"levelindex":1,"aiInfoId":[4,5]},{"limitCar":"3|4"}]}""").MapInfoConfigs;
		Assert.Equal(2, rows.Length);
		Assert.Equal(new[] { 4, 5 }, rows[0].aiInfoId);
		Assert.Equal("3|4", rows[1].limitCar);
	}
}
