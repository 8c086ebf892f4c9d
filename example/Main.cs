/*
 * Builds the same three objects for two scene loads and logs whether each was kept, destroyed or
 * left as loaded. It then reads the level file and the sheet file named by the two arguments, logs
 * their fields, and sends OnGUI to the kept object so the log is printed.
 */
using System.IO;
using LitJson;
using UnityEngine;

/// <summary>
/// The start: does the engine's part, loading the scene twice, reading a level and a sheet, and drawing one frame.
/// </summary>
public static class Program
{
	static void Main(string[] args){
		// The static Instance fields are not cleared between passes, so the second pass finds the
		// first pass's copies already registered.
		for(int scene = 1; scene <= 2; scene++)
		{
			GameObject log = new GameObject();
			log.AddComponent<LogsLc>();
			log.AddComponent<LoadLevelUnDestroyLc>();
			GameObject keeper = new GameObject();
			keeper.AddComponent<LoadLevelUnDestroy>();
			GameObject ui = new GameObject();
			ui.AddComponent<LoadLevelUnDestroyLcUI>();
			LogsLc.Log("scene " + scene + ": LoadLevelUnDestroyLc " + State(log) + ", LoadLevelUnDestroy " + State(keeper) + ", LoadLevelUnDestroyLcUI " + State(ui));
		}
		MapData level = JsonMapper.ToObject<MapData>(File.ReadAllText(args[0]));
		LogsLc.Log("level " + level.scene_name + ": levelindex " + level.levelindex + ", mode " + level.mode + ", lap " + level.lap + ", passtimer " + level.passtimer + ", aiids " + string.Join(",", level.aiids));
		foreach(MapInfoConfigSheet row in JsonMapper.ToObject<MapInfoConfigSheetSerializableSet>(File.ReadAllText(args[1])).MapInfoConfigs)
			LogsLc.Log("row: levelindex " + row.levelindex + ", scene_name " + row.scene_name + ", isexam " + row.isexam + ", limitCar " + row.limitCar);
		// Instance is the first pass's log GameObject, so OnGUI reaches its LogsLc.
		LoadLevelUnDestroyLc.Instance.SendMessage("OnGUI");
	}
	static string State(GameObject obj){
		// Destroyed is checked first, so an object with both flags reads "destroyed".
		return obj.destroyed ? "destroyed" : obj.keptOnLoad ? "kept" : "loaded";
	}
}
