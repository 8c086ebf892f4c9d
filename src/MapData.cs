/*
 * Holds one level's settings in public fields, such as laps, time limit, rewards and AI opponents.
 */
using LitJson;

public class MapData
{
	public int episodeid;
	public bool isexam;
	public int episode_name;//剧情名称
	public int level_name;//关卡名称
	public string scene_name;//场景图，图片路径，唯一标记
	public int desc;//任务描述
	public int mode;//玩法类型
	public int sceneid;//观战视角或说 辅助形式
	public int levelindex;
	public float passtimer;
	public int lap;//圈数
	public int busNum;
	public int copNum;
	public int first_price;
	public int record;
	public int[] price;
	public int advice_car;
	public bool level_unlock_price_type;
	public int level_unlock_price;
	/// <summary>
	/// Nothing here ties aicount to the length of aiids; each is set on its own.
	/// </summary>
	public int aicount;
	public int[] aiids;
}
