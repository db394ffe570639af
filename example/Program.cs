// Plays Unity: builds the scene, sends Start, then saves each key=value or clicks each word.
using System;
using UnityEngine;
using UnityEngine.UI;

// Each call makes a new GameObject, so every component made here sits alone on its own object;
// only menus carries several scripts.
T Make<T>(string name) where T : Component, new() => new GameObject(name).AddComponent<T>();

GameObject At(string name, float x, float y, float z)
{
	var o = new GameObject(name);
	o.transform.position = new Vector3(x, y, z);
	return o;
}

var menus = new GameObject("menus");
var mainMenu = menus.AddComponent<menuJ>();
mainMenu.goldText = Make<Text>("gold");
mainMenu.target = new GameObject("target").transform;
mainMenu.lockButton1 = At("lockButton1", -2, 1, 0);
mainMenu.lockButton2 = At("lockButton2", 2, 1, 0);
mainMenu.buyExplode = new GameObject("buyExplode");
mainMenu.mainCamera = At("camera", 5, 6, -10);
var pause = menus.AddComponent<dropDownMenu>();
var other = menus.AddComponent<menu>();
// The pause script and the plain menu script share one Canvas and, below, one score Text, so a
// change by either shows in the same printed fields.
other.gameMenu = pause.gameMenu = Make<Canvas>("gameMenu");
pause.restartLevel = Make<Button>("restart");
// Both start disabled, so an enable caused by a sent word shows in the printout as a change from
// False.
pause.gameMenu.enabled = pause.restartLevel.enabled = false;
pause.buy = Make<Button>("buy");
pause.stage = Make<Button>("stage");
other.score = pause.score = Make<Text>("score");
pause.highScore = Make<Text>("highScore");
other.mainCam = mainMenu.mainCamera;
var zombie = At("zombie", 0, 1, 0);
zombie.AddComponent<zombie>().target = At("player", 10, 5, 20).transform;
zombie.SendMessage("Start");
menus.SendMessage("Start");

foreach (var word in args)
{
	// A word with exactly one '=' saves an int preference, and int.Parse throws on a value that is
	// not a number. Any other word, including one with two '=', is sent as a method name to every
	// component on menus, and components without that method ignore it.
	var pair = word.Split('=');
	if (pair.Length == 2)
		PlayerPrefs.SetInt(pair[0], int.Parse(pair[1]));
	else
	{
		menus.SendMessage(word);
		menus.SendMessage("Update");
		zombie.SendMessage("Update");
		// Find gives the newest active explosion clone, or null before any purchase, which prints
		// as an empty field.
		Console.WriteLine($"{word}: camera {mainMenu.mainCamera.transform.position} {mainMenu.goldText.text} menu {pause.gameMenu.enabled} restart {pause.restartLevel.enabled} {pause.score.text} {pause.highScore.text} level {Application.loadedLevel} locks {mainMenu.lockButton1.activeSelf} {mainMenu.lockButton2.activeSelf} explosion {GameObject.Find("buyExplode(Clone)")?.transform.position} zombie {zombie.transform.position} {zombie.transform.rotation}");
	}
}
