/*
 * Marks the next cp_ level as unlocked and shows the win screen when the object named player
 * enters this object's trigger collider. The loaded scene's name picks the key to set: finishing
 * cp_n stores 1 under cp_(n+1), for n from 1 to 15. Apart from the key prefix, the steps match
 * levelFinishC and levelFinishCPL.
 */
using UnityEngine;

public class levelFinishCP : MonoBehaviour {
	
	/// <summary>
	/// WinMenu and playerHide change only in a scene named cp_1 to cp_15; countdown changes on any
	/// entry by player.
	/// </summary>
	public GameObject WinMenu;
	public GameObject countdown;
	public GameObject playerHide;
	void Start()
	{
		
	}

	void OnTriggerEnter(Collider temas)
	{
		// The match is by exact GameObject name, so a renamed player object triggers nothing here.
		if(temas.gameObject.name == "player"){
			// This runs before the scene check, so countdown stops even when no level name
			// matches.
			countdown.SetActive(false);
			Debug.Log("????");
			if(Application.loadedLevelName == "cp_1"){
				// Example: finishing cp_1 writes cp_2 = 1. Repeated entries rewrite the same
				// value.
				PlayerPrefs.SetInt("cp_2",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);
				
				
			}

			if(Application.loadedLevelName == "cp_2"){
				PlayerPrefs.SetInt("cp_3",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);

			}
			if(Application.loadedLevelName == "cp_3"){
				PlayerPrefs.SetInt("cp_4",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);

			}
			if(Application.loadedLevelName == "cp_4"){
				PlayerPrefs.SetInt("cp_5",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);

			}
			if(Application.loadedLevelName == "cp_5"){
				PlayerPrefs.SetInt("cp_6",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);

			}
			if(Application.loadedLevelName == "cp_6"){
				PlayerPrefs.SetInt("cp_7",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);

			}
			if(Application.loadedLevelName == "cp_7"){
				PlayerPrefs.SetInt("cp_8",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);

			}
			if(Application.loadedLevelName == "cp_8"){
				PlayerPrefs.SetInt("cp_9",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);

			}
			if(Application.loadedLevelName == "cp_9"){
				PlayerPrefs.SetInt("cp_10",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);

			}
			if(Application.loadedLevelName == "cp_10"){
				PlayerPrefs.SetInt("cp_11",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);

			}
			if(Application.loadedLevelName == "cp_11"){
				PlayerPrefs.SetInt("cp_12",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);

			}
			if(Application.loadedLevelName == "cp_12"){
				PlayerPrefs.SetInt("cp_13",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);

			}
			if(Application.loadedLevelName == "cp_13"){
				PlayerPrefs.SetInt("cp_14",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);

			}
			if(Application.loadedLevelName == "cp_14"){
				PlayerPrefs.SetInt("cp_15",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);

			}
			if(Application.loadedLevelName == "cp_15"){
				// Finishing cp_15 writes cp_16, one past the last scene listed.
				PlayerPrefs.SetInt("cp_16",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);

			}
		}
	}



}
