/*
 * Builds a level-select menu of fifteen slots from PlayerPrefs flags cp_1 to cp_15. Start
 * evaluates each flag once to choose the slot's sprite and visible number, matching array index i
 * to key cp_(i+1). LevelAc is given a key, re-reads that flag, and on success hands the key to
 * Application.LoadLevel as a scene name before showing the loading screen.
 */
using UnityEngine;
using UnityEngine.UI;

public class levelCP : MonoBehaviour {

	/// <summary>
	/// Only activated by LevelAc after it calls LoadLevel; this class never deactivates it.
	/// </summary>
	public GameObject loadingscreen;
	public Sprite LockTexture;
	public Sprite OpenTexture;
	/// <summary>
	/// Start indexes these arrays from 0 through 14. Fewer than fifteen assigned elements makes it
	/// throw IndexOutOfRangeException and leave later slots unset.
	/// </summary>
	public Image[] Leveller;
	public Text[] levelsayilari;

	void Start ()
	{
		// Unlike slots 2 to 15, slot 1 tests for 0. A missing cp_1 key reads as 0, keeping the
		// editor sprite and the label "1". Any non-zero value applies OpenTexture and clears the
		// label, and LockTexture is never used here.
		if(PlayerPrefs.GetInt("cp_1")==0){
			levelsayilari[0].text="1";}
		else{Leveller[0].sprite=OpenTexture;levelsayilari[0].text=string.Empty;}
		
		// Only an exact 1 marks these slots open. Example: cp_2 = 1 shows "2" over the editor
		// sprite, while cp_2 = 0, 2 or absent shows LockTexture with no text.
		if(PlayerPrefs.GetInt("cp_2")==1){
			levelsayilari[1].text="2";}
		else{Leveller[1].sprite=LockTexture;levelsayilari[1].text=string.Empty;}
		
		if(PlayerPrefs.GetInt("cp_3")==1){
			levelsayilari[2].text="3";}
		else{Leveller[2].sprite=LockTexture;levelsayilari[2].text=string.Empty;}
		
		if(PlayerPrefs.GetInt("cp_4")==1){
			levelsayilari[3].text="4";}
		else{Leveller[3].sprite=LockTexture;levelsayilari[3].text=string.Empty;}
		
		if(PlayerPrefs.GetInt("cp_5")==1){
			levelsayilari[4].text="5";}
		else{Leveller[4].sprite=LockTexture;levelsayilari[4].text=string.Empty;}
		
		if(PlayerPrefs.GetInt("cp_6")==1){
			levelsayilari[5].text="6";}
		else{Leveller[5].sprite=LockTexture;levelsayilari[5].text=string.Empty;}
		
		if(PlayerPrefs.GetInt("cp_7")==1){
			levelsayilari[6].text="7";}
		else{Leveller[6].sprite=LockTexture;levelsayilari[6].text=string.Empty;}
		
		if(PlayerPrefs.GetInt("cp_8")==1){
			levelsayilari[7].text="8";}
		else{Leveller[7].sprite=LockTexture;levelsayilari[7].text=string.Empty;}
		
		if(PlayerPrefs.GetInt("cp_9")==1){
			levelsayilari[8].text="9";}
		else{Leveller[8].sprite=LockTexture;levelsayilari[8].text=string.Empty;}
		
		if(PlayerPrefs.GetInt("cp_10")==1){
			levelsayilari[9].text="10";}
		else{Leveller[9].sprite=LockTexture;levelsayilari[9].text=string.Empty;}
		
		if(PlayerPrefs.GetInt("cp_11")==1){
			levelsayilari[10].text="11";}
		else{Leveller[10].sprite=LockTexture;levelsayilari[10].text=string.Empty;}
		
		if(PlayerPrefs.GetInt("cp_12")==1){
			levelsayilari[11].text="12";}
		else{Leveller[11].sprite=LockTexture;levelsayilari[11].text=string.Empty;}
		
		if(PlayerPrefs.GetInt("cp_13")==1){
			levelsayilari[12].text="13";}
		else{Leveller[12].sprite=LockTexture;levelsayilari[12].text=string.Empty;}
		
		if(PlayerPrefs.GetInt("cp_14")==1){
			levelsayilari[13].text="14";}
		else{Leveller[13].sprite=LockTexture;levelsayilari[13].text=string.Empty;}
		
		// Index 14 for cp_15 is the last slot Start handles.
		if(PlayerPrefs.GetInt("cp_15")==1){
			levelsayilari[14].text="15";}
		else{Leveller[14].sprite=LockTexture;levelsayilari[14].text=string.Empty;}
	}
	
	/// <summary>
	/// Each key is compared with case-sensitive ==. The keys differ, so no more than one branch
	/// runs, and an unmatched string or null causes no action.
	/// </summary>
	public void LevelAc (string kacincilevel)
	{
		// The first level skips the PlayerPrefs check entirely and always loads.
		if(kacincilevel=="cp_1"){
			Application.LoadLevel(kacincilevel);
			loadingscreen.SetActive(true);
		}
		if(kacincilevel=="cp_2"){
			// The flag is fetched again here instead of relying on Start. If it is not 1, only a
			// debug message is logged: no scene change and no loading screen.
			if(PlayerPrefs.GetInt("cp_2")==1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);}
			else{Debug.Log("Level Apik Degil");}	
		}
		if(kacincilevel=="cp_3"){
			if(PlayerPrefs.GetInt("cp_3")==1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);}
			else{Debug.Log("Level Apik Degil");}
		}
		if(kacincilevel=="cp_4"){
			if(PlayerPrefs.GetInt("cp_4")==1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);}
			else{Debug.Log("Level Apik Degil");}
		}
		if(kacincilevel=="cp_5"){
			if(PlayerPrefs.GetInt("cp_5")==1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);}
			else{Debug.Log("Level Apik Degil");}
		}
		if(kacincilevel=="cp_6"){
			if(PlayerPrefs.GetInt("cp_6")==1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);}
			else{Debug.Log("Level Apik Degil");}
		}
		if(kacincilevel=="cp_7"){
			if(PlayerPrefs.GetInt("cp_7")==1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);}
			else{Debug.Log("Level Apik Degil");}
		}
		if(kacincilevel=="cp_8"){
			if(PlayerPrefs.GetInt("cp_8")==1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);}
			else{Debug.Log("Level Apik Degil");}
		}
		if(kacincilevel=="cp_9"){
			if(PlayerPrefs.GetInt("cp_9")==1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);}
			else{Debug.Log("Level Apik Degil");}
		}
		if(kacincilevel=="cp_10"){
			if(PlayerPrefs.GetInt("cp_10")==1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);}
			else{Debug.Log("Level Apik Degil");}
		}
		if(kacincilevel=="cp_11"){
			if(PlayerPrefs.GetInt("cp_11")==1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);}
			else{Debug.Log("Level Apik Degil");}
		}
		if(kacincilevel=="cp_12"){
			if(PlayerPrefs.GetInt("cp_12")==1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);}
			else{Debug.Log("Level Apik Degil");}
		}
		if(kacincilevel=="cp_13"){
			if(PlayerPrefs.GetInt("cp_13")==1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);}
			else{Debug.Log("Level Apik Degil");}
		}
		if(kacincilevel=="cp_14"){
			if(PlayerPrefs.GetInt("cp_14")==1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);}
			else{Debug.Log("Level Apik Degil");}
		}
		// The final branch gates cp_15 the same way; it matches Start's last slot.
		if(kacincilevel=="cp_15"){
			if(PlayerPrefs.GetInt("cp_15")==1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);}
			else{Debug.Log("Level Apik Degil");}
		}
	}
}
