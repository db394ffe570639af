/*
 * Checks through the objects the example builds that the menu and zombie scripts produce the
 * expected texts, positions, active flags and level numbers. Each test rebuilds the scene by
 * running the example, but the stub's object registry and PlayerPrefs are static, so earlier
 * scenes and saved keys remain alongside the new ones.
 */
using UnityEngine;
using Xunit;

// One class: the tests share PlayerPrefs. Each starts the example with no arguments.
public class ScriptTests
{
	/// <summary>
	/// xUnit makes a new instance for each test, so the entry point runs once per test; the outer
	/// array is the argument list and holds one empty args array, so the example's word loop does
	/// nothing.
	/// </summary>
	public ScriptTests() => typeof(menuJ).Assembly.EntryPoint.Invoke(null, new[] { new string[0] });
	/// <summary>
	/// Find returns the last active object with that name, which is the one this test's constructor
	/// just made rather than one left over from an earlier test.
	/// </summary>
	GameObject menus => GameObject.Find("menus");
	menuJ mainMenu => menus.GetComponent<menuJ>();
	dropDownMenu pause => menus.GetComponent<dropDownMenu>();

	[Fact]
	public void StartLowersTarget() => Assert.Equal(-500, mainMenu.target.position.y);

	[Fact]
	public void GoldShowsSavedOrZero()
	{
		menus.SendMessage("Update");
		// No test before this point has saved "gold", so GetInt falls back to 0.
		Assert.Equal("Gold! ~ 0", mainMenu.goldText.text);
		PlayerPrefs.SetInt("gold", 250);
		menus.SendMessage("Update");
		Assert.Equal("Gold! ~ 250", mainMenu.goldText.text);
	}

	[Fact]
	public void CameraMoves()
	{
		var camera = mainMenu.mainCamera.transform;
		mainMenu.moveCameraBallSelect();
		Assert.Equal(new Vector3(5, -48, -10), camera.position);
		mainMenu.moveCameraLightEffect();
		Assert.Equal(new Vector3(88, -48, -10), camera.position);
		mainMenu.moveCameraMainScreen();
		Assert.Equal(new Vector3(0, 0, -10), camera.position);
	}

	[Fact]
	public void BuyingHidesLockAndExplodes()
	{
		mainMenu.buyLight1();
		Assert.False(mainMenu.lockButton1.activeSelf);
		Assert.True(mainMenu.lockButton2.activeSelf);
		// Each purchase adds a new clone, and Find picks the newest one, so the explosion is
		// checked at the lock that was just bought.
		Assert.Equal(new Vector3(-2, 1, 0), GameObject.Find("buyExplode(Clone)").transform.position);
		mainMenu.buyLight2();
		Assert.False(mainMenu.lockButton2.activeSelf);
		Assert.Equal(new Vector3(2, 1, 0), GameObject.Find("buyExplode(Clone)").transform.position);
	}

	[Fact]
	public void ShowMenuEnables()
	{
		pause.showMenu();
		Assert.True(pause.gameMenu.enabled && pause.restartLevel.enabled);
	}

	[Fact]
	public void SceneLoads()
	{
		pause.restart();
		Assert.Equal(1, Application.loadedLevel);
		pause.stageLoad();
		Assert.Equal(3, Application.loadedLevel);
		pause.buyLoad();
		Assert.Equal(0, Application.loadedLevel);
		// The plain menu script has its own stageLoad, which must also land on level 3 and must
		// not replace the shared camera.
		menus.GetComponent<menu>().stageLoad();
		Assert.Same(mainMenu.mainCamera, menus.GetComponent<menu>().mainCam);
		Assert.Equal(3, Application.loadedLevel);
	}

	[Fact]
	public void SetTextShowsScores()
	{
		PlayerPrefs.SetInt("numZomKilled", 7);
		PlayerPrefs.SetInt("highScore", 12);
		pause.SetText();
		Assert.Equal("Zombies slayed!: 7", pause.score.text);
		Assert.Equal("High score 12", pause.highScore.text);
	}

	[Fact]
	public void ZombieFollowsAndFaces()
	{
		var zombie = GameObject.Find("zombie").transform;
		// Over 20 frames the zombie must move strictly closer on x and z to the player at (10, 5,
		// 20), never pass it and keep y at 1.
		for (int frame = 0; frame < 20; frame++)
		{
			var before = zombie.position;
			zombie.gameObject.SendMessage("Update");
			var p = zombie.position;
			Assert.True(before.x < p.x && p.x < 10 && before.z < p.z && p.z < 20 && p.y == 1);
		}
		var rotation = zombie.rotation;
		// If Update already faces the player, recomputing the rotation with LookAt gives the same
		// value, compared exactly as floats.
		zombie.LookAt(GameObject.Find("player").transform);
		Assert.Equal(rotation, zombie.rotation);
	}
}
