/*
 * Keeps the first object with this component alive across scene loads, destroying later copies.
 */
using UnityEngine;

public class LoadLevelUnDestroy : MonoBehaviour {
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
