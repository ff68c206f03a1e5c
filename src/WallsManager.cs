/*
 * Shows the left and right padding when a puck is created and hides it once the puck is launched
 * or the game ends. The handlers are attached to GameManager's static events in Start and detached
 * in OnDestroy.
 */
using UnityEngine;

public class WallsManager : MonoBehaviour
{
	public BoxCollider frontWallCollider;
	public BoxCollider backWallCollider;
	public BoxCollider rightWallCollider;
	public BoxCollider leftWallCollider;
	public GameObject paddingLeft;
	public GameObject paddingRight;


	// Use this for initialization
	void Start ()
	{
		GameManager.PuckInstantiated += PuckInstantiated;
		GameManager.GameOver += GameOver;
		GameManager.PuckLaunched += PuckLaunched;
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}

	/// <summary>
	/// Without detaching, the static events would keep calling this destroyed component.
	/// </summary>
	private void OnDestroy()
	{
		GameManager.GameOver -= GameOver;
		GameManager.PuckLaunched -= PuckLaunched;
		GameManager.PuckInstantiated -= PuckInstantiated;
	}

	private void PuckInstantiated(GameObject newPuck)
	{
		// GameObject.Find returns only active objects, so this lookup needs the padding active;
		// the kept reference serves later toggles.
		if(paddingLeft == null)
		{
			paddingLeft = GameObject.Find("PaddingLeft");

		}

		if(paddingRight == null)
		{
			paddingRight = GameObject.Find("PaddingRight");
		}

		paddingLeft.SetActive(true);
		paddingRight.SetActive(true);
	}

	private void GameOver()
	{
		paddingLeft.SetActive(false);
		paddingRight.SetActive(false);
	}

	private void PuckLaunched()
	{
		paddingLeft.SetActive(false);
		paddingRight.SetActive(false);
	}
}
