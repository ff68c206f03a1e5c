/*
 * Resets the table type on wake, then shows the 3D area, hides the 2D background and hides the
 * loading display.
 */
using UnityEngine;

public class MenuSceneManager : MonoBehaviour
{

	public GameObject threeDArea;
	public GameObject twoDBg;


    private void Awake()
    {
    	// Awake runs before the scene's Start methods, so Start code there reads type 0.
    	GameManager.tableType=0;
    }

	// Use this for initialization
	void Start ()
	{
		threeDArea.SetActive(true);
		twoDBg.SetActive(false);
		GameManager.TriggerLoadingHide();
	}
}
