/*
 * Marks the next cpl_ level as unlocked and shows the win screen when the object named player
 * enters this object's trigger collider. Finishing scene cpl_n stores 1 under cpl_(n+1), which is
 * the flag levelCPL reads to open that slot and to allow LevelAc to load it. The name checks and
 * UI steps match levelFinishC and levelFinishCP.
 */
using UnityEngine;

public class levelFinishCPL : MonoBehaviour {
	
	/// <summary>
	/// WinMenu and playerHide change only in a scene named cpl_1 to cpl_15.
	/// </summary>
	public GameObject WinMenu;
	public GameObject countdown;
	public GameObject playerHide;
	void Start()
	{
		
	}
	
	void OnTriggerEnter(Collider temas)
	{
		// Only a collider whose GameObject is named exactly "player" is handled.
		if(temas.gameObject.name == "player"){
			// countdown is turned off for any player entry, even when the scene name then matches
			// none of the branches.
			countdown.SetActive(false);
			Debug.Log("????");
			if(Application.loadedLevelName == "cpl_1"){
				// Example: finishing cpl_3 writes cpl_4 = 1, so the next time levelCPL starts,
				// slot index 3 shows "4" and LevelAc("cpl_4") loads.
				PlayerPrefs.SetInt("cpl_2",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);
				
				
			}
			
			if(Application.loadedLevelName == "cpl_2"){
				PlayerPrefs.SetInt("cpl_3",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);
				
			}
			if(Application.loadedLevelName == "cpl_3"){
				PlayerPrefs.SetInt("cpl_4",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);
				
			}
			if(Application.loadedLevelName == "cpl_4"){
				PlayerPrefs.SetInt("cpl_5",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);
				
			}
			if(Application.loadedLevelName == "cpl_5"){
				PlayerPrefs.SetInt("cpl_6",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);
				
			}
			if(Application.loadedLevelName == "cpl_6"){
				PlayerPrefs.SetInt("cpl_7",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);
				
			}
			if(Application.loadedLevelName == "cpl_7"){
				PlayerPrefs.SetInt("cpl_8",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);
				
			}
			if(Application.loadedLevelName == "cpl_8"){
				PlayerPrefs.SetInt("cpl_9",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);
				
			}
			if(Application.loadedLevelName == "cpl_9"){
				PlayerPrefs.SetInt("cpl_10",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);
				
			}
			if(Application.loadedLevelName == "cpl_10"){
				PlayerPrefs.SetInt("cpl_11",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);
				
			}
			if(Application.loadedLevelName == "cpl_11"){
				PlayerPrefs.SetInt("cpl_12",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);
				
			}
			if(Application.loadedLevelName == "cpl_12"){
				PlayerPrefs.SetInt("cpl_13",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);
				
			}
			if(Application.loadedLevelName == "cpl_13"){
				PlayerPrefs.SetInt("cpl_14",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);
				
			}
			if(Application.loadedLevelName == "cpl_14"){
				PlayerPrefs.SetInt("cpl_15",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);
				
			}
			if(Application.loadedLevelName == "cpl_15"){
				// levelCPL reads flags only up to cpl_15, so the cpl_16 written here has no effect
				// on that screen.
				PlayerPrefs.SetInt("cpl_16",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);
				
			}
		}
	}



}
