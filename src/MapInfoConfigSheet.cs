/*
 * Defines a serializable row of level configuration and a ScriptableObject holding an array of
 * those rows, so the whole table can be stored as a Unity asset.
 */
using System;
using UnityEngine;

[Serializable]
public class MapInfoConfigSheet
{
    public int episodeid;
    public int episode_name;//剧情名称

    public bool isexam;
    public int[] exam_cost;
    public int level_name;//关卡名称
    public string scene_name;//场景图，图片路径，唯一标记
    public int[] exam_des;//任务描述
    public int desc;//任务描述
    public int mode;//玩法类型
    public float passtimer;
    public int sceneid;//观战视角或说 辅助形式

    public int levelindex;
    public int busNum;
    public int copNum;
    public string limitCar; 
    public int lap;//圈数
	public int first_price;
    public int[] price;
    public int record;
	public int advice_car;//推荐战车ID
	/// <summary>
	/// This is an array here, while MapData keeps a bool plus a single int for the unlock price.
	/// </summary>
	public int[] level_unlock_price;
	public int[] aiInfoId;
}

[Serializable]
public class MapInfoConfigSheetSerializableSet : ScriptableObject
{
    public MapInfoConfigSheet[] MapInfoConfigs;
}
