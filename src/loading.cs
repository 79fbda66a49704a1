/*
 * Loads the cena_01 scene as soon as this object starts.
 */
using UnityEngine;

public class loading : MonoBehaviour {

	public void Start () {
		Application.LoadLevel("cena_01");
	}
	
	public void Update () {
	
	}
}
