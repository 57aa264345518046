using UnityEngine;

public class openLevel1 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void Play()//kai spaudziam pradeda runninti
	{

		

		Application.LoadLevel("loadingscreen");
	}
	public void Pause()//jei ne zaidimo sustabdam laika.
	{

		
		
		// Exactly 1 pauses and exactly 0 resumes; any other timeScale is left unchanged.
		if(Time.timeScale == 1.0f){
			Time.timeScale = 0.0f;
		}
		else if(Time.timeScale == 0.0f ){
			Time.timeScale = 1.0f;
		}
	}

	public void Menu()
	{
		Application.LoadLevel("menuS");
	}
}
