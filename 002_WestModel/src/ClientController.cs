/*
 * A MonoBehaviour whose Start and Update callbacks have empty bodies.
 */
using UnityEngine;
using BaseModel;

public class ClientController : MonoBehaviour
{
	void Start ()
	{
		
	}
	
	void Update ()
	{
       
       
	}
}
