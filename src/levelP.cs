/*
 * Builds the level-select screen for the p_ series from stored PlayerPrefs flags, and loads a
 * chosen scene only when its flag allows it. Start runs once and gives each of 15 slots a sprite
 * and a number label based on the flag named p_ plus the slot number. LevelAc takes a scene name,
 * applies the same flag test, and then calls Application.LoadLevel and shows loadingscreen. The
 * layout and rules match levelCPL, with p_ in place of cpl_.
 */
using UnityEngine;
using UnityEngine.UI;

public class levelP : MonoBehaviour {

	/// <summary>
	/// Set active only after a successful load call in LevelAc; this class never hides it.
	/// </summary>
	public GameObject loadingscreen;
	/// <summary>
	/// LockTexture covers slots 2 to 15 whose flag is not 1; OpenTexture is used only for slot 1
	/// when p_1 is nonzero.
	/// </summary>
	public Sprite LockTexture,OpenTexture;
	/// <summary>
	/// Element i of Leveller and of levelsayilari both stand for level i+1. Each array needs at
	/// least 15 entries, or Start throws when it reaches a missing index.
	/// </summary>
	public Image[] Leveller;
	public Text[] levelsayilari;
	void Start () {
		// An absent p_1 reads as 0, so slot 1 shows "1" with its scene sprite. A nonzero p_1 gives
		// OpenTexture and an empty label, the reverse of the test applied to every later slot.
		if(PlayerPrefs.GetInt("p_1") == 0){
			levelsayilari[0].text = "1";
		}else{
			Leveller[0].sprite = OpenTexture;
			levelsayilari[0].text = string.Empty;
		}
		
		// Slots 2 to 15 are open only when the flag equals 1 exactly: the number shows and the
		// sprite stays as set in the scene. Otherwise the slot gets LockTexture and no text.
		// Example: p_2 absent gives GetInt 0, so the slot shows a lock.
		if(PlayerPrefs.GetInt("p_2") == 1){
			levelsayilari[1].text = "2";
		}else{
			Leveller[1].sprite = LockTexture;
			levelsayilari[1].text = string.Empty;
		}
		
		if(PlayerPrefs.GetInt("p_3") == 1){
			levelsayilari[2].text = "3";
		}else{
			Leveller[2].sprite = LockTexture;
			levelsayilari[2].text = string.Empty;
		}
		
		if(PlayerPrefs.GetInt("p_4") == 1){
			levelsayilari[3].text = "4";
		}else{
			Leveller[3].sprite = LockTexture;
			levelsayilari[3].text = string.Empty;
		}
		
		if(PlayerPrefs.GetInt("p_5") == 1){
			levelsayilari[4].text = "5";
		}else{
			Leveller[4].sprite = LockTexture;
			levelsayilari[4].text = string.Empty;
		}
		
		if(PlayerPrefs.GetInt("p_6") == 1){
			levelsayilari[5].text = "6";
		}else{
			Leveller[5].sprite = LockTexture;
			levelsayilari[5].text = string.Empty;
		}
		
		if(PlayerPrefs.GetInt("p_7") == 1){
			levelsayilari[6].text = "7";
		}else{
			Leveller[6].sprite = LockTexture;
			levelsayilari[6].text = string.Empty;
		}
		
		if(PlayerPrefs.GetInt("p_8") == 1){
			levelsayilari[7].text = "8";
		}else{
			Leveller[7].sprite = LockTexture;
			levelsayilari[7].text = string.Empty;
		}
		
		if(PlayerPrefs.GetInt("p_9") == 1){
			levelsayilari[8].text = "9";
		}else{
			Leveller[8].sprite = LockTexture;
			levelsayilari[8].text = string.Empty;
		}
		
		if(PlayerPrefs.GetInt("p_10") == 1){
			levelsayilari[9].text = "10";
		}else{
			Leveller[9].sprite = LockTexture;
			levelsayilari[9].text = string.Empty;
		}
		
		if(PlayerPrefs.GetInt("p_11")== 1){
			levelsayilari[10].text = "11";
		}else{
			Leveller[10].sprite = LockTexture;
			levelsayilari[10].text = string.Empty;
		}
		
		if(PlayerPrefs.GetInt("p_12")== 1){
			levelsayilari[11].text = "12";
		}else{
			Leveller[11].sprite = LockTexture;
			levelsayilari[11].text = string.Empty;
		}
		
		if(PlayerPrefs.GetInt("p_13")== 1){
			levelsayilari[12].text = "13";
		}else{
			Leveller[12].sprite = LockTexture;
			levelsayilari[12].text = string.Empty;
		}
		
		if(PlayerPrefs.GetInt("p_14")== 1){
			levelsayilari[13].text = "14";
		}else{
			Leveller[13].sprite = LockTexture;
			levelsayilari[13].text = string.Empty;
		}
		
		// Slot 15 is the last slot this method reads.
		if(PlayerPrefs.GetInt("p_15")== 1){
			levelsayilari[14].text = "15";
		}else{
			Leveller[14].sprite = LockTexture;
			levelsayilari[14].text = string.Empty;
		}
		
		
		
	}
	
	/// <summary>
	/// kacincilevel serves as both the PlayerPrefs key and the scene name given to
	/// Application.LoadLevel, so a level's key and its scene must be named alike. Any string
	/// outside p_1 to p_15 matches no branch and is ignored.
	/// </summary>
	public void LevelAc(string kacincilevel){
		// Level 1 needs no flag and always loads.
		if(kacincilevel == "p_1"){
			Application.LoadLevel(kacincilevel);
			loadingscreen.SetActive(true);
		}
		if(kacincilevel == "p_2"){
			// This is the same exactly-1 rule Start uses for display, so a locked-looking slot
			// also refuses to load. Example: p_2 = 1 loads scene p_2; p_2 = 0 only logs.
			if(PlayerPrefs.GetInt("p_2")== 1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);
			}else{
				Debug.Log("Level Apik Degil");
			}
		}
		if(kacincilevel == "p_3"){
			if(PlayerPrefs.GetInt("p_3")== 1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);
			}else{
				Debug.Log("Level Apik Degil");
			}
		}
		if(kacincilevel == "p_4"){
			if(PlayerPrefs.GetInt("p_4")== 1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);
			}else{
				Debug.Log("Level Apik Degil");
			}
		}
		if(kacincilevel == "p_5"){
			if(PlayerPrefs.GetInt("p_5")== 1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);
			}else{
				Debug.Log("Level Apik Degil");
			}
		}
		if(kacincilevel == "p_6"){
			if(PlayerPrefs.GetInt("p_6")== 1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);
			}else{
				Debug.Log("Level Apik Degil");
			}
		}
		if(kacincilevel == "p_7"){
			if(PlayerPrefs.GetInt("p_7")== 1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);
			}else{
				Debug.Log("Level Apik Degil");
			}
		}
		if(kacincilevel == "p_8"){
			if(PlayerPrefs.GetInt("p_8")== 1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);
			}else{
				Debug.Log("Level Apik Degil");
			}
		}
		if(kacincilevel == "p_9"){
			if(PlayerPrefs.GetInt("p_9")== 1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);
			}else{
				Debug.Log("Level Apik Degil");
			}
		}
		if(kacincilevel == "p_10"){
			if(PlayerPrefs.GetInt("p_10")== 1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);
			}else{
				Debug.Log("Level Apik Degil");
			}
		}
		if(kacincilevel == "p_11"){
			if(PlayerPrefs.GetInt("p_11")== 1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);
			}else{
				Debug.Log("Level Apik Degil");
			}
		}
		if(kacincilevel == "p_12"){
			if(PlayerPrefs.GetInt("p_12")== 1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);
			}else{
				Debug.Log("Level Apik Degil");
			}
		}
		if(kacincilevel == "p_13"){
			if(PlayerPrefs.GetInt("p_13")== 1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);
			}else{
				Debug.Log("Level Apik Degil");
			}
		}
		if(kacincilevel == "p_14"){
			if(PlayerPrefs.GetInt("p_14")== 1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);
			}else{
				Debug.Log("Level Apik Degil");
			}
		}
		// With p_15 absent or not 1, only the log line is written and loadingscreen stays
		// inactive.
		if(kacincilevel == "p_15"){
			if(PlayerPrefs.GetInt("p_15")== 1){
				Application.LoadLevel(kacincilevel);
				loadingscreen.SetActive(true);
			}else{
				Debug.Log("Level Apik Degil");
			}
		}
	}


}
