/*
 * Relays a scene change through PlayerPrefs: on start it loads a level stored by index, else one
 * stored by name asynchronously, else the main menu.
 */
using UnityEngine;
using System.Text;

public class Transit : MonoBehaviour
{
	int lastLoadedLevel;
	void Start()
	{
		// Resets time scale in case the previous scene left it changed.
		Time.timeScale = 1f;
		
		
		Debug.Log("got here 0");
		if(PlayerPrefs.GetInt("Transit") != -1){
			Debug.Log("got here 1");
			lastLoadedLevel = PlayerPrefs.GetInt("Transit");
			// Clearing both keys before loading makes each stored request fire only once; -1 marks
			// no index pending.
			PlayerPrefs.SetInt("Transit", -1);
			PlayerPrefs.SetString("Transit_str", string.Empty);
			Application.LoadLevel(lastLoadedLevel);
		}
		
		else if(PlayerPrefs.GetString("Transit_str", string.Empty) != string.Empty){
			Debug.Log("got here 2");
			string lastLoadedLevel_str = PlayerPrefs.GetString("Transit_str");
			PlayerPrefs.SetString("Transit_str", string.Empty);
			PlayerPrefs.SetInt("Transit", -1);
			if(LoadingScreen.Instance != null){
				Debug.Log("got here 3");
				LoadingScreen.Instance.isLoadingMission = true;
			}
			// The async operation is kept on LoadingScreen for it to track.
			LoadingScreen.operationStatus = Application.LoadLevelAsync(lastLoadedLevel_str);
			

		}else{
			Debug.Log("returnin to main menu with str: " + PlayerPrefs.GetString("Transit_str", string.Empty));
			Application.LoadLevel("main_menu");
		}
	}
	
	void OnGUI() { 
	}
}
