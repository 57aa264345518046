/*
 * Hides firstBLOCK and shows secondBlock whenever an object named exactly "player" enters this
 * trigger.
 */
using UnityEngine;

public class blocksShowHide : MonoBehaviour {

	public GameObject firstBLOCK;
	public GameObject secondBlock;
	
	void Start () {
	
	}

	void OnTriggerEnter(Collider other){
		if(other.gameObject.name=="player"){
			firstBLOCK.SetActive(false);
			secondBlock.SetActive(true);
		}
	}
}
