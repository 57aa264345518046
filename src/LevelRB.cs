/*
 * Runs a fifteen-level select screen whose unlock flags are stored in PlayerPrefs under the keys
 * rb_1 to rb_15. Start reads every flag once and sets each slot's sprite and number text, pairing
 * array index i with key rb_(i+1). LevelAc takes one of those key strings, checks the same flag
 * again, and passes the string itself to Application.LoadLevel, so each key must also be a scene
 * name in the build.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelRB : MonoBehaviour {

	/// <summary>
	/// Only LevelAc activates this, after a load is requested; nothing in this class hides it
	/// again.
	/// </summary>
	public GameObject loadingscreen;
	public Sprite LockTexture;
	public Sprite OpenTexture;
	/// <summary>
	/// Start reads both arrays at indexes 0 to 14, so each needs at least fifteen Inspector entries
	/// or Start throws IndexOutOfRangeException partway through.
	/// </summary>
	public Image[] Leveller;
	public Text[] levelsayilari;

	void Start ()
	{
		// Slot 1 uses the opposite test from the others. A missing rb_1 key reads as 0, so the
		// slot keeps its editor sprite and shows "1". Any non-zero value swaps in OpenTexture and
		// blanks the number, and this slot never receives LockTexture.
		if(PlayerPrefs.GetInt("rb_1")==0){
			levelsayilari[0].text="1";}
		else{Leveller[0].sprite=OpenTexture;levelsayilari[0].text=string.Empty;}

		// From slot 2 on, only the exact value 1 counts as open. A missing key, 0, or another
		// number such as 2 gives LockTexture and an empty label, while an open slot keeps its
		// editor sprite and shows its number.
		if(PlayerPrefs.GetInt("rb_2")==1){
			levelsayilari[1].text="2";}
		else{Leveller[1].sprite=LockTexture;levelsayilari[1].text=string.Empty;}

		if(PlayerPrefs.GetInt("rb_3")==1){
			levelsayilari[2].text="3";}
		else{Leveller[2].sprite=LockTexture;levelsayilari[2].text=string.Empty;}

		if(PlayerPrefs.GetInt("rb_4")==1){
			levelsayilari[3].text="4";}
		else{Leveller[3].sprite=LockTexture;levelsayilari[3].text=string.Empty;}

		if(PlayerPrefs.GetInt("rb_5")==1){
			levelsayilari[4].text="5";}
		else{Leveller[4].sprite=LockTexture;levelsayilari[4].text=string.Empty;}

		if(PlayerPrefs.GetInt("rb_6")==1){
			levelsayilari[5].text="6";}
		else{Leveller[5].sprite=LockTexture;levelsayilari[5].text=string.Empty;}

		if(PlayerPrefs.GetInt("rb_7")==1){
			levelsayilari[6].text="7";}
		else{Leveller[6].sprite=LockTexture;levelsayilari[6].text=string.Empty;}

		if(PlayerPrefs.GetInt("rb_8")==1){
			levelsayilari[7].text="8";}
		else{Leveller[7].sprite=LockTexture;levelsayilari[7].text=string.Empty;}

		if(PlayerPrefs.GetInt("rb_9")==1){
			levelsayilari[8].text="9";}
		else{Leveller[8].sprite=LockTexture;levelsayilari[8].text=string.Empty;}

		if(PlayerPrefs.GetInt("rb_10")==1){
			levelsayilari[9].text="10";}
		else{Leveller[9].sprite=LockTexture;levelsayilari[9].text=string.Empty;}

		if(PlayerPrefs.GetInt("rb_11")==1){
			levelsayilari[10].text="11";}
		else{Leveller[10].sprite=LockTexture;levelsayilari[10].text=string.Empty;}

		if(PlayerPrefs.GetInt("rb_12")==1){
			levelsayilari[11].text="12";}
		else{Leveller[11].sprite=LockTexture;levelsayilari[11].text=string.Empty;}

		if(PlayerPrefs.GetInt("rb_13")==1){
			levelsayilari[12].text="13";}
		else{Leveller[12].sprite=LockTexture;levelsayilari[12].text=string.Empty;}

		if(PlayerPrefs.GetInt("rb_14")==1){
			levelsayilari[13].text="14";}
		else{Leveller[13].sprite=LockTexture;levelsayilari[13].text=string.Empty;}

		// Key rb_15 ends at index 14. Adding a level means another block here, longer arrays and a
		// matching branch in LevelAc.
		if(PlayerPrefs.GetInt("rb_15")==1){
			levelsayilari[14].text="15";}
		else{Leveller[14].sprite=LockTexture;levelsayilari[14].text=string.Empty;}
	}
	
	/// <summary>
	/// Each branch does a case-sensitive == against one key. The keys are distinct, so at most one
	/// branch acts, and any other string, null included, does nothing.
	/// </summary>
	public void LevelAc (string kacincilevel)
	{
		// Level 1 loads without reading PlayerPrefs, whatever rb_1 holds or Start displayed.
		if(kacincilevel=="rb_1"){
			Application.LoadLevel(kacincilevel);
			loadingscreen.SetActive(true);
		}
		if(kacincilevel=="rb_2"){
			// The flag is re-read at call time, so a value written after Start still counts. For a
			// locked level, only a debug message is logged, with no load and no loading screen.
			if(PlayerPrefs.GetInt("rb_2")==1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);}
			else{Debug.Log("Level Apik Degil");}	
		}
		if(kacincilevel=="rb_3"){
			if(PlayerPrefs.GetInt("rb_3")==1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);}
			else{Debug.Log("Level Apik Degil");}
		}
		if(kacincilevel=="rb_4"){
			if(PlayerPrefs.GetInt("rb_4")==1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);}
			else{Debug.Log("Level Apik Degil");}
		}
		if(kacincilevel=="rb_5"){
			if(PlayerPrefs.GetInt("rb_5")==1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);}
			else{Debug.Log("Level Apik Degil");}
		}
		if(kacincilevel=="rb_6"){
			if(PlayerPrefs.GetInt("rb_6")==1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);}
			else{Debug.Log("Level Apik Degil");}
		}
		if(kacincilevel=="rb_7"){
			if(PlayerPrefs.GetInt("rb_7")==1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);}
			else{Debug.Log("Level Apik Degil");}
		}
		if(kacincilevel=="rb_8"){
			if(PlayerPrefs.GetInt("rb_8")==1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);}
			else{Debug.Log("Level Apik Degil");}
		}
		if(kacincilevel=="rb_9"){
			if(PlayerPrefs.GetInt("rb_9")==1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);}
			else{Debug.Log("Level Apik Degil");}
		}
		if(kacincilevel=="rb_10"){
			if(PlayerPrefs.GetInt("rb_10")==1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);}
			else{Debug.Log("Level Apik Degil");}
		}
		if(kacincilevel=="rb_11"){
			if(PlayerPrefs.GetInt("rb_11")==1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);}
			else{Debug.Log("Level Apik Degil");}
		}
		if(kacincilevel=="rb_12"){
			if(PlayerPrefs.GetInt("rb_12")==1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);}
			else{Debug.Log("Level Apik Degil");}
		}
		if(kacincilevel=="rb_13"){
			if(PlayerPrefs.GetInt("rb_13")==1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);}
			else{Debug.Log("Level Apik Degil");}
		}
		if(kacincilevel=="rb_14"){
			if(PlayerPrefs.GetInt("rb_14")==1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);}
			else{Debug.Log("Level Apik Degil");}
		}
		// The last branch repeats the same gate for rb_15, the highest key Start displays.
		if(kacincilevel=="rb_15"){
			if(PlayerPrefs.GetInt("rb_15")==1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);}
			else{Debug.Log("Level Apik Degil");}
		}
	}
}
