/*
 * Drives a fifteen-slot level menu using PlayerPrefs keys c_1 to c_15 as unlock flags. Start runs
 * once and styles slot i, by index, from key c_(i+1). LevelAc receives a key string, re-checks its
 * flag and loads the scene with that same name, so keys and scene names must match exactly.
 */
using UnityEngine;
using UnityEngine.UI;

public class levelC : MonoBehaviour {

	/// <summary>
	/// LevelAc switches this on after requesting a load, and nothing here switches it off.
	/// </summary>
	public GameObject loadingscreen;
	public Sprite LockTexture;
	public Sprite OpenTexture;
	/// <summary>
	/// Index 14 is the highest one touched, so both Inspector arrays need fifteen or more elements,
	/// or Start stops with IndexOutOfRangeException.
	/// </summary>
	public Image[] Leveller;
	public Text[] levelsayilari;

	void Start ()
	{
		// Slot 1 is inverted relative to the rest. An absent or zero c_1 leaves the editor sprite
		// and shows "1", and any non-zero value sets OpenTexture with blank text. LockTexture is
		// never applied here.
		if(PlayerPrefs.GetInt("c_1")==0){
			levelsayilari[0].text="1";}
		else{Leveller[0].sprite=OpenTexture;levelsayilari[0].text=string.Empty;}
		
		// Slots 2 to 15 open only on the value 1. Any other value, including a missing key read as
		// 0, gets LockTexture and an empty label. An open slot shows its number over the sprite
		// set in the editor.
		if(PlayerPrefs.GetInt("c_2")==1){
			levelsayilari[1].text="2";}
		else{Leveller[1].sprite=LockTexture;levelsayilari[1].text=string.Empty;}
		
		if(PlayerPrefs.GetInt("c_3")==1){
			levelsayilari[2].text="3";}
		else{Leveller[2].sprite=LockTexture;levelsayilari[2].text=string.Empty;}
		
		if(PlayerPrefs.GetInt("c_4")==1){
			levelsayilari[3].text="4";}
		else{Leveller[3].sprite=LockTexture;levelsayilari[3].text=string.Empty;}
		
		if(PlayerPrefs.GetInt("c_5")==1){
			levelsayilari[4].text="5";}
		else{Leveller[4].sprite=LockTexture;levelsayilari[4].text=string.Empty;}
		
		if(PlayerPrefs.GetInt("c_6")==1){
			levelsayilari[5].text="6";}
		else{Leveller[5].sprite=LockTexture;levelsayilari[5].text=string.Empty;}
		
		if(PlayerPrefs.GetInt("c_7")==1){
			levelsayilari[6].text="7";}
		else{Leveller[6].sprite=LockTexture;levelsayilari[6].text=string.Empty;}
		
		if(PlayerPrefs.GetInt("c_8")==1){
			levelsayilari[7].text="8";}
		else{Leveller[7].sprite=LockTexture;levelsayilari[7].text=string.Empty;}
		
		if(PlayerPrefs.GetInt("c_9")==1){
			levelsayilari[8].text="9";}
		else{Leveller[8].sprite=LockTexture;levelsayilari[8].text=string.Empty;}
		
		if(PlayerPrefs.GetInt("c_10")==1){
			levelsayilari[9].text="10";}
		else{Leveller[9].sprite=LockTexture;levelsayilari[9].text=string.Empty;}
		
		if(PlayerPrefs.GetInt("c_11")==1){
			levelsayilari[10].text="11";}
		else{Leveller[10].sprite=LockTexture;levelsayilari[10].text=string.Empty;}
		
		if(PlayerPrefs.GetInt("c_12")==1){
			levelsayilari[11].text="12";}
		else{Leveller[11].sprite=LockTexture;levelsayilari[11].text=string.Empty;}
		
		if(PlayerPrefs.GetInt("c_13")==1){
			levelsayilari[12].text="13";}
		else{Leveller[12].sprite=LockTexture;levelsayilari[12].text=string.Empty;}
		
		if(PlayerPrefs.GetInt("c_14")==1){
			levelsayilari[13].text="14";}
		else{Leveller[13].sprite=LockTexture;levelsayilari[13].text=string.Empty;}
		
		// c_15 maps to index 14, the final array element used.
		if(PlayerPrefs.GetInt("c_15")==1){
			levelsayilari[14].text="15";}
		else{Leveller[14].sprite=LockTexture;levelsayilari[14].text=string.Empty;}
	}

	/// <summary>
	/// Branches test the argument with case-sensitive == against each key in turn. Since no two
	/// keys are equal, one branch at most runs, and unknown strings or null fall through silently.
	/// </summary>
	public void LevelAc (string kacincilevel)
	{
		// Level 1 needs no flag check, so it is always loadable.
		if(kacincilevel=="c_1"){
			Application.LoadLevel(kacincilevel);
			loadingscreen.SetActive(true);
		}
		if(kacincilevel=="c_2"){
			// The check reads PlayerPrefs now rather than reusing Start's result. A closed level
			// only logs a debug message and leaves the current scene and loading screen untouched.
			if(PlayerPrefs.GetInt("c_2")==1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);}
			else{Debug.Log("Level Apik Degil");}	
		}
		if(kacincilevel=="c_3"){
			if(PlayerPrefs.GetInt("c_3")==1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);}
			else{Debug.Log("Level Apik Degil");}
		}
		if(kacincilevel=="c_4"){
			if(PlayerPrefs.GetInt("c_4")==1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);}
			else{Debug.Log("Level Apik Degil");}
		}
		if(kacincilevel=="c_5"){
			if(PlayerPrefs.GetInt("c_5")==1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);}
			else{Debug.Log("Level Apik Degil");}
		}
		if(kacincilevel=="c_6"){
			if(PlayerPrefs.GetInt("c_6")==1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);}
			else{Debug.Log("Level Apik Degil");}
		}
		if(kacincilevel=="c_7"){
			if(PlayerPrefs.GetInt("c_7")==1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);}
			else{Debug.Log("Level Apik Degil");}
		}
		if(kacincilevel=="c_8"){
			if(PlayerPrefs.GetInt("c_8")==1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);}
			else{Debug.Log("Level Apik Degil");}
		}
		if(kacincilevel=="c_9"){
			if(PlayerPrefs.GetInt("c_9")==1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);}
			else{Debug.Log("Level Apik Degil");}
		}
		if(kacincilevel=="c_10"){
			if(PlayerPrefs.GetInt("c_10")==1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);}
			else{Debug.Log("Level Apik Degil");}
		}
		if(kacincilevel=="c_11"){
			if(PlayerPrefs.GetInt("c_11")==1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);}
			else{Debug.Log("Level Apik Degil");}
		}
		if(kacincilevel=="c_12"){
			if(PlayerPrefs.GetInt("c_12")==1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);}
			else{Debug.Log("Level Apik Degil");}
		}
		if(kacincilevel=="c_13"){
			if(PlayerPrefs.GetInt("c_13")==1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);}
			else{Debug.Log("Level Apik Degil");}
		}
		if(kacincilevel=="c_14"){
			if(PlayerPrefs.GetInt("c_14")==1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);}
			else{Debug.Log("Level Apik Degil");}
		}
		// The last branch applies the same gate to c_15; Start's final block shows that key's
		// label.
		if(kacincilevel=="c_15"){
			if(PlayerPrefs.GetInt("c_15")==1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);}
			else{Debug.Log("Level Apik Degil");}
		}
	}
}
