using UnityEngine;
using BaseModel;
using WestController;

public class ClientController : MonoBehaviour
{
	void Start ()
	{
		
	}
	
	void Update ()
	{
       
       
	}
}
