/*
 * Ends a level when the object named "player" enters this trigger. It hides the countdown, stores
 * 1 under the next level's PlayerPrefs key, shows WinMenu and hides playerHide. Scenes p_1 to p_15
 * each unlock the key of the next number, p_2 to p_16. The if blocks are all checked, but at most
 * one matches, because the scene has a single name.
 */
using UnityEngine;

public class levelfinishP : MonoBehaviour {
    public GameObject WinMenu;
    public GameObject countdown;
	public GameObject playerHide;



	void Start(){
	}

	/// <summary>
	/// Unity calls this when another collider enters this object's trigger; the match is by name
	/// only, not by tag or component.
	/// </summary>
	void OnTriggerEnter(Collider temas){



		// An exact, case-sensitive name match; any other object passing through is ignored.
		if(temas.gameObject.name=="player"){
			// This runs for any scene, even one whose name matches none of the checks below.
			countdown.SetActive(false);
			Debug.Log ("????");

			// For example, in scene p_3 the key p_4 is set to 1. In a scene outside p_1 to p_15,
			// no key is set and WinMenu stays hidden.
			if(Application.loadedLevelName == "p_1"){//1 level loaded cia yra
				PlayerPrefs.SetInt("p_2", 1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);

			}
			if(Application.loadedLevelName == "p_2"){//2 level loaded cia yra
				PlayerPrefs.SetInt("p_3", 1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);

			}
			if(Application.loadedLevelName == "p_3"){//3 level loaded cia yra
				PlayerPrefs.SetInt("p_4", 1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);

			}
			if(Application.loadedLevelName == "p_4"){
				PlayerPrefs.SetInt("p_5", 1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);

			}
			if(Application.loadedLevelName == "p_5"){
				PlayerPrefs.SetInt("p_6", 1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);

			}if(Application.loadedLevelName == "p_6"){
				PlayerPrefs.SetInt("p_7", 1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);

			}if(Application.loadedLevelName == "p_7"){
				PlayerPrefs.SetInt("p_8", 1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);

			}if(Application.loadedLevelName == "p_8"){
				PlayerPrefs.SetInt("p_9", 1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);

			}if(Application.loadedLevelName == "p_9"){
				PlayerPrefs.SetInt("p_10", 1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);

			}if(Application.loadedLevelName == "p_10"){
				PlayerPrefs.SetInt("p_11", 1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);

			}if(Application.loadedLevelName == "p_11"){
				PlayerPrefs.SetInt("p_12", 1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);

			}if(Application.loadedLevelName == "p_12"){
				PlayerPrefs.SetInt("p_13", 1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);

			}if(Application.loadedLevelName == "p_13"){
				PlayerPrefs.SetInt("p_14", 1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);

			}if(Application.loadedLevelName == "p_14"){
				PlayerPrefs.SetInt("p_15", 1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);

			}if(Application.loadedLevelName == "p_15"){
				PlayerPrefs.SetInt("p_16", 1);
				WinMenu.SetActive(true);
				playerHide.SetActive(false);

			}


		}
	
	}
}
