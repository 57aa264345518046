using UnityEngine;

public class enableanddisable : MonoBehaviour {

	public GameObject Enable_Disable;//pagauti objekta kuri enable disable


	public void Enable()//enable
	{
		Enable_Disable.SetActive (true);

	}
	public void Disable ()//disable
	{
		
		Enable_Disable.SetActive (false);
		
	}


	public void restart()//restartuojam esama levela
	{
		// Reloads the current scene by its build index.
		Application.LoadLevel( Application.loadedLevel);
	}

	public void mainmenu()//grazinam i pagrindini
	{
		Application.LoadLevel("levels");


		// Flips timeScale only when it is exactly 1 or 0 and leaves other values alone. Loading a
		// scene does not reset timeScale.
		if(Time.timeScale == 1.0f){
			Time.timeScale = 0.0f;
		}
		else if(Time.timeScale == 0.0f ){
			Time.timeScale = 1.0f;
		}


	}

	public void Winmainmenu()//grazinam i pagrindini
	{
		Application.LoadLevel("levels");
	}

	public void NextLevel()//sekantis levelis
	{
		// Depends on the next level being the next scene in build order.
		Application.LoadLevel(  Application.loadedLevel + 1);

	
	}

	public void BackLevel()//grazinam i levelu menu
	{
		Application.LoadLevel("levels");
	}

	public void nextPage(){
		// Page scenes must sit next to each other in build order.
		Application.LoadLevel(Application.loadedLevel + 1);

	}
	public void prevPage(){
		Application.LoadLevel(Application.loadedLevel - 1);

	}
	public void backTomenu(){
		Application.LoadLevel("menuS");
	}
	public void CPlevels(){//CHeckpoints levels loading
		Application.LoadLevel("checkPoints");
	}
	public void CPLlevels(){//CHeckpoints levels loading
		Application.LoadLevel("checkPointsLong");
	}
	public void Plevels(){//Pursuit levels loading
		Application.LoadLevel("pursit");
	}
	public void Clevels(){//Climbing levels loading
		Application.LoadLevel("Climbing");
	}
	public void RBlevels(){//Roadblocks levels loading
		Application.LoadLevel("Roadblocks");
	}
	public void freerun(){//Free run levels loading
		Application.LoadLevel("freeRun");
	}

}
