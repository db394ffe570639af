/*
 * Holds menu canvas, label and camera references; stageLoad loads the scene at build index 3, the
 * same index dropDownMenu's stageLoad uses.
 */
using UnityEngine;
using UnityEngine.UI;



public class menu : MonoBehaviour
{


	public Canvas gameMenu;
	public Button restartLevel;
	public Text score;
	public GameObject mainCam;

	// Use this for initialization
	void Start () {

		gameMenu = gameMenu.GetComponent<Canvas>();
		score = score.GetComponent<Text>();
		mainCam = mainCam.gameObject;
	}


	public void ball()
	{
	}

	public void stageLoad()
	{
	
		Application.LoadLevel(3);
		
	}


	public void SetText()
	{
	}
}
