using UnityEngine;

public class hideshowbutton : MonoBehaviour {
	
	
	//========swith buttons=========================================================
	//add to the array object who should be switched ob or off
	//Click on the blank object
	//NO POINT TO HAVE TAG HERE
	//Place to start (empty object): HideShow

	public GameObject[] objects;
	
	
	void Start () {
		
	}
	
	void Update () {
		
	}
	
	/// <summary>
	/// Draws one toggle per object on every GUI pass and calls SetActive only when a toggle
	/// changes. A null entry in objects throws here.
	/// </summary>
	void OnGUI () {

		foreach(GameObject o in objects) {
			bool newValue = GUILayout.Toggle(o.activeSelf, o.name);
			if(newValue != o.activeSelf) {
				o.SetActive(newValue);
			}
		}


	}
}
