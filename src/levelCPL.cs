/*
 * Builds the level-select screen for the cpl_ series from stored PlayerPrefs flags, and loads a
 * chosen scene only when its flag allows it. Start runs once and sets each of 15 slots' sprite and
 * label from the flag named cpl_ plus the slot number. LevelAc takes a scene name, repeats the
 * same flag test, and then calls Application.LoadLevel and shows loadingscreen. levelFinishCPL
 * sets cpl_2 to cpl_15 to 1 when the previous scene is finished, so both methods here read state
 * that script writes.
 */
using UnityEngine;
using UnityEngine.UI;

public class levelCPL : MonoBehaviour {
	/// <summary>
	/// Activated right after each successful Application.LoadLevel call in LevelAc; nothing in this
	/// class turns it off again.
	/// </summary>
	public GameObject loadingscreen;
	/// <summary>
	/// LockTexture goes to slots 2 to 15 whose flag is not 1; OpenTexture goes only to slot 1, and
	/// only when cpl_1 is nonzero.
	/// </summary>
	public Sprite LockTexture,OpenTexture;
	/// <summary>
	/// Leveller and levelsayilari are indexed in step, with element i belonging to level i+1, so
	/// both need at least 15 elements or Start throws at the first missing index.
	/// </summary>
	public Image[] Leveller;
	public Text[] levelsayilari;
	void Start () {
		// PlayerPrefs.GetInt returns 0 for an absent key, so on a fresh install slot 1 keeps its
		// scene-assigned sprite and shows "1". Any nonzero value swaps in OpenTexture and clears
		// the label, which is the opposite test from the other slots.
		if(PlayerPrefs.GetInt("cpl_1") == 0){
			levelsayilari[0].text = "1";
		}else{
			Leveller[0].sprite = OpenTexture;
			levelsayilari[0].text = string.Empty;
		}

		// From here on, a slot counts as open only when its flag is exactly 1; it then shows its
		// number and keeps the sprite set in the scene. Zero, absent or any other value gives
		// LockTexture and an empty label. Example: cpl_2 = 1 shows "2", but cpl_2 = 2 shows the
		// lock.
		if(PlayerPrefs.GetInt("cpl_2") == 1){
			levelsayilari[1].text = "2";
		}else{
			Leveller[1].sprite = LockTexture;
			levelsayilari[1].text = string.Empty;
		}

		if(PlayerPrefs.GetInt("cpl_3") == 1){
			levelsayilari[2].text = "3";
		}else{
			Leveller[2].sprite = LockTexture;
			levelsayilari[2].text = string.Empty;
		}

		if(PlayerPrefs.GetInt("cpl_4") == 1){
			levelsayilari[3].text = "4";
		}else{
			Leveller[3].sprite = LockTexture;
			levelsayilari[3].text = string.Empty;
		}

		if(PlayerPrefs.GetInt("cpl_5") == 1){
			levelsayilari[4].text = "5";
		}else{
			Leveller[4].sprite = LockTexture;
			levelsayilari[4].text = string.Empty;
		}

		if(PlayerPrefs.GetInt("cpl_6") == 1){
			levelsayilari[5].text = "6";
		}else{
			Leveller[5].sprite = LockTexture;
			levelsayilari[5].text = string.Empty;
		}

		if(PlayerPrefs.GetInt("cpl_7") == 1){
			levelsayilari[6].text = "7";
		}else{
			Leveller[6].sprite = LockTexture;
			levelsayilari[6].text = string.Empty;
		}

		if(PlayerPrefs.GetInt("cpl_8") == 1){
			levelsayilari[7].text = "8";
		}else{
			Leveller[7].sprite = LockTexture;
			levelsayilari[7].text = string.Empty;
		}

		if(PlayerPrefs.GetInt("cpl_9") == 1){
			levelsayilari[8].text = "9";
		}else{
			Leveller[8].sprite = LockTexture;
			levelsayilari[8].text = string.Empty;
		}

		if(PlayerPrefs.GetInt("cpl_10") == 1){
			levelsayilari[9].text = "10";
		}else{
			Leveller[9].sprite = LockTexture;
			levelsayilari[9].text = string.Empty;
		}

		if(PlayerPrefs.GetInt("cpl_11")== 1){
			levelsayilari[10].text = "11";
		}else{
			Leveller[10].sprite = LockTexture;
			levelsayilari[10].text = string.Empty;
		}

		if(PlayerPrefs.GetInt("cpl_12")== 1){
			levelsayilari[11].text = "12";
		}else{
			Leveller[11].sprite = LockTexture;
			levelsayilari[11].text = string.Empty;
		}

		if(PlayerPrefs.GetInt("cpl_13")== 1){
			levelsayilari[12].text = "13";
		}else{
			Leveller[12].sprite = LockTexture;
			levelsayilari[12].text = string.Empty;
		}

		if(PlayerPrefs.GetInt("cpl_14")== 1){
			levelsayilari[13].text = "14";
		}else{
			Leveller[13].sprite = LockTexture;
			levelsayilari[13].text = string.Empty;
		}

		// Slot 15 is the last one read here; levelFinishCPL also writes cpl_16, which neither
		// method in this class checks.
		if(PlayerPrefs.GetInt("cpl_15")== 1){
			levelsayilari[14].text = "15";
		}else{
			Leveller[14].sprite = LockTexture;
			levelsayilari[14].text = string.Empty;
		}


		
	}

	/// <summary>
	/// kacincilevel is both the scene name passed to Application.LoadLevel and the PlayerPrefs key
	/// tested, so a level's key and its scene must share one name. A string matching none of cpl_1
	/// to cpl_15 falls through every test and does nothing.
	/// </summary>
	public void LevelAc(string kacincilevel){
		// Level 1 loads with no flag check, whatever Start displayed for its slot.
		if(kacincilevel == "cpl_1"){
			Application.LoadLevel(kacincilevel);
			loadingscreen.SetActive(true);
		}
		if(kacincilevel == "cpl_2"){
			// This is the same exactly-1 test Start uses, so a slot drawn as locked also refuses
			// to load. The refusal is only written to the log, with no feedback on screen.
			if(PlayerPrefs.GetInt("cpl_2")== 1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);
			}else{
				Debug.Log("Level Apik Degil");
			}
		}
		if(kacincilevel == "cpl_3"){
			if(PlayerPrefs.GetInt("cpl_3")== 1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);
			}else{
				Debug.Log("Level Apik Degil");
			}
		}
		if(kacincilevel == "cpl_4"){
			if(PlayerPrefs.GetInt("cpl_4")== 1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);
			}else{
				Debug.Log("Level Apik Degil");
			}
		}
		if(kacincilevel == "cpl_5"){
			if(PlayerPrefs.GetInt("cpl_5")== 1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);
			}else{
				Debug.Log("Level Apik Degil");
			}
		}
		if(kacincilevel == "cpl_6"){
			if(PlayerPrefs.GetInt("cpl_6")== 1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);
			}else{
				Debug.Log("Level Apik Degil");
			}
		}
		if(kacincilevel == "cpl_7"){
			if(PlayerPrefs.GetInt("cpl_7")== 1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);
			}else{
				Debug.Log("Level Apik Degil");
			}
		}
		if(kacincilevel == "cpl_8"){
			if(PlayerPrefs.GetInt("cpl_8")== 1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);
			}else{
				Debug.Log("Level Apik Degil");
			}
		}
		if(kacincilevel == "cpl_9"){
			if(PlayerPrefs.GetInt("cpl_9")== 1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);
			}else{
				Debug.Log("Level Apik Degil");
			}
		}
		if(kacincilevel == "cpl_10"){
			if(PlayerPrefs.GetInt("cpl_10")== 1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);
			}else{
				Debug.Log("Level Apik Degil");
			}
		}
		if(kacincilevel == "cpl_11"){
			if(PlayerPrefs.GetInt("cpl_11")== 1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);
			}else{
				Debug.Log("Level Apik Degil");
			}
		}
		if(kacincilevel == "cpl_12"){
			if(PlayerPrefs.GetInt("cpl_12")== 1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);
			}else{
				Debug.Log("Level Apik Degil");
			}
		}
		if(kacincilevel == "cpl_13"){
			if(PlayerPrefs.GetInt("cpl_13")== 1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);
			}else{
				Debug.Log("Level Apik Degil");
			}
		}
		if(kacincilevel == "cpl_14"){
			if(PlayerPrefs.GetInt("cpl_14")== 1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);
			}else{
				Debug.Log("Level Apik Degil");
			}
		}
		// Example: with cpl_15 = 1 this loads scene cpl_15; with the key absent, GetInt gives 0
		// and only the log line is written.
		if(kacincilevel == "cpl_15"){
			if(PlayerPrefs.GetInt("cpl_15")== 1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);
			}else{
				Debug.Log("Level Apik Degil");
			}
		}
	}

}
