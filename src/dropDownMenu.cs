/*
 * Shows an end-of-game menu: showMenu enables the canvas and restart button, SetText fills both
 * labels from PlayerPrefs, and each button handler loads a scene by its build index.
 */
using UnityEngine;
using UnityEngine.UI;



public class dropDownMenu : MonoBehaviour
{

	

	public Canvas gameMenu;
	public Button restartLevel;
	public Button buy;
	public Button stage;
	public Text score;
	public Text highScore;

	// Use this for initialization
	void Start () {

		// Each field must already be assigned in the Inspector, or this lookup fails on the null
		// reference before any later field is set.
		gameMenu = gameMenu.GetComponent<Canvas>();
		restartLevel = restartLevel.GetComponent<Button>();
		buy = buy.GetComponent<Button>();
		stage = stage.GetComponent<Button>();
		score = score.GetComponent<Text>();
		highScore = highScore.GetComponent<Text>();

	}

	public void showMenu()
	{
		gameMenu.enabled = true;
		restartLevel.enabled = true;
		
	}

	public void restart()
	{

		Application.LoadLevel(1);

	}	

	public void buyLoad()
	{

		Application.LoadLevel(0);

	}

	public void stageLoad()
	{

		Application.LoadLevel(3);

	}

	public void SetText()
	{
		
			int killedZom = PlayerPrefs.GetInt("numZomKilled");

			score.text = "Zombies slayed!: " + killedZom;
			highScore.text = "High score " + PlayerPrefs.GetInt ("highScore");
	}
}
