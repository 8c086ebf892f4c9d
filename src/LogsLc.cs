/*
 * Accumulates logged lines into one static string, shown whole as a screen-sized label.
 */
using UnityEngine;

public class LogsLc : MonoBehaviour {
	public static string logstr = string.Empty;
	public static void Log(string str){
		logstr = logstr  + str+"\r\n";
	}
	private static Rect rect = new Rect (0, 0, Screen.width, Screen.height);
	void OnGUI(){
		GUI.Label (rect, logstr);
	}
}
