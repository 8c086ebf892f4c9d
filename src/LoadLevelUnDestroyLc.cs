/*
 * Lets only one object with this component exist, kept across scene loads; later copies are
 * destroyed.
 */
using UnityEngine;

public class LoadLevelUnDestroyLc : MonoBehaviour {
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
