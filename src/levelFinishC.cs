/*
 * Marks the next c_ level as unlocked and shows the win screen when the object named player enters
 * this object's trigger collider. OnTriggerEnter compares the loaded scene name with c_1 to c_15
 * and stores 1 under the key one number higher, so finishing c_n opens c_(n+1). levelFinishCP and
 * levelFinishCPL repeat the same steps for their series.
 */
using UnityEngine;

public class levelFinishC : MonoBehaviour {
	
	/// <summary>
	/// WinMenu is shown and playerHide hidden only when the scene name matches one of the listed
	/// levels.
	/// </summary>
	public GameObject WinMenu;
	public GameObject countdown;
	public GameObject playerHide;
	void Start()
	{
		
	}
	
	void OnTriggerEnter(Collider temas)
	{
		// Only a collider whose GameObject is named exactly "player" counts; string equality here
		// is case-sensitive.
		if(temas.gameObject.name == "player"){
			// countdown is switched off before the scene name is tested, so it stops even in a
			// scene outside c_1 to c_15, where no win menu appears.
			countdown.SetActive(false);
			Debug.Log("????");
			if(Application.loadedLevelName == "c_1"){
				// Example: in scene c_1 this writes c_2 = 1. A second entry writes the same value
				// again, leaving the stored state unchanged.
				PlayerPrefs.SetInt("c_2",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);
				
				
			}
			
			if(Application.loadedLevelName == "c_2"){
				PlayerPrefs.SetInt("c_3",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);
				
			}
			if(Application.loadedLevelName == "c_3"){
				PlayerPrefs.SetInt("c_4",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);
				
			}
			if(Application.loadedLevelName == "c_4"){
				PlayerPrefs.SetInt("c_5",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);
				
			}
			if(Application.loadedLevelName == "c_5"){
				PlayerPrefs.SetInt("c_6",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);
				
			}
			if(Application.loadedLevelName == "c_6"){
				PlayerPrefs.SetInt("c_7",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);
				
			}
			if(Application.loadedLevelName == "c_7"){
				PlayerPrefs.SetInt("c_8",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);
				
			}
			if(Application.loadedLevelName == "c_8"){
				PlayerPrefs.SetInt("c_9",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);
				
			}
			if(Application.loadedLevelName == "c_9"){
				PlayerPrefs.SetInt("c_10",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);
				
			}
			if(Application.loadedLevelName == "c_10"){
				PlayerPrefs.SetInt("c_11",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);
				
			}
			if(Application.loadedLevelName == "c_11"){
				PlayerPrefs.SetInt("c_12",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);
				
			}
			if(Application.loadedLevelName == "c_12"){
				PlayerPrefs.SetInt("c_13",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);
				
			}
			if(Application.loadedLevelName == "c_13"){
				PlayerPrefs.SetInt("c_14",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);
				
			}
			if(Application.loadedLevelName == "c_14"){
				PlayerPrefs.SetInt("c_15",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);
				
			}
			if(Application.loadedLevelName == "c_15"){
				// The last level writes c_16, one past the numbered scenes handled above.
				PlayerPrefs.SetInt("c_16",1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);
				
			}
		}
	}



}
