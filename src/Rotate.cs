/*
 * Turns the object about Z, lowering its angle by speed degrees each second.
 */
using UnityEngine;

public class Rotate : MonoBehaviour {
public float speed=1;
	void Start () {
	
	}
	
	void Update () {
		transform.eulerAngles-=Vector3.forward*Time.deltaTime*speed;
	}
}
