using UnityEngine;

/// <summary>
/// Component with empty lifecycle methods; it holds no state.
/// </summary>
public class GameMenu : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
}
