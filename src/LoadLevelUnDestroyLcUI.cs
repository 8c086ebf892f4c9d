/*
 * Preserves a single object with this component across scene loads; any duplicate is destroyed in
 * Awake.
 */
using UnityEngine;

public class LoadLevelUnDestroyLcUI : MonoBehaviour {
	public static GameObject Instance;
	void Awake(){
		if(Instance == null)
		{
			Instance = this.gameObject;
			DontDestroyOnLoad(this.transform.gameObject);
		}
		else
		{
			Destroy(this.transform.gameObject);    
		}
	}
}
