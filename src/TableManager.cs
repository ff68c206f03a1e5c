/*
 * Once at scene start, sets the table's texture and active scoring area from GameManager's shared
 * settings.
 */
using UnityEngine;

public class TableManager : MonoBehaviour
{

	public GameObject[] scoringAreas;
    public GameObject tableObject;
    public Texture[] tableTextures;



	// Use this for initialization
	void Start ()
    {
        // Type 0 keeps the material's own texture, so tableTextures[0] is never read; type 2 uses
        // tableTextures[2].
        if (GameManager.tableType != 0)
        {
            tableObject.GetComponent<Renderer>().material.mainTexture = tableTextures[GameManager.tableType];
        }

        scoringAreas [GameManager.scoringAreaType].SetActive(true);
	}

}
