/*
 * Drives a menu screen: each frame it shows the saved "gold" count, it snaps the main camera to
 * fixed spots for the main, ball-select and light-effect views, and it swaps a lock button for a
 * burst effect when a light is bought. The ball-select and light-effect moves each set only one
 * axis, so from light-effect, ball-select keeps x at 88.
 */
using UnityEngine;
using Boo.Lang.Runtime;
using UnityEngine.UI;

[System.Serializable]
public class menuJ : MonoBehaviour
{
	private Canvas canvas;
	private Button text;

	public Text goldText;

	public Transform target;

	public float smoothTime = 0.3f;

	Vector2 velocity;

	public GameObject lockButton1;
	public GameObject lockButton2;
	public GameObject buyExplode;
	public GameObject mainCamera;

	/// <summary>
	/// Moves target down to y = -500 and keeps its x and z.
	/// </summary>
	public virtual void Start () {
		Vector3 position = target.position;
		position.y = -500;
		target.position = position;
	}

	public virtual void Update () {
		// Reads PlayerPrefs every frame. A missing "gold" key shows 0.
		goldText.text = RuntimeServices.op_Addition("Gold! ~ ", PlayerPrefs.GetInt("gold"));
	}

	public virtual void moveCameraBallSelect () {
		Vector3 position = mainCamera.transform.position;
		position.y = -48;
		mainCamera.transform.position = position;
	}

	public virtual void moveCameraMainScreen () {
		Vector3 position = mainCamera.transform.position;
		Vector3 newPosition;
		// Resets both y and x, so this view is reached from either of the other two.
		position.y = 0;
		mainCamera.transform.position = position;
		newPosition = mainCamera.transform.position;
		newPosition.x = 0;
		mainCamera.transform.position = newPosition;
	}

	public virtual void moveCameraLightEffect () {
		Vector3 position = mainCamera.transform.position;
		position.x = 88;
		mainCamera.transform.position = position;
	}

	public virtual void buyLight1 () {
		lockButton1.SetActive(false);
		// The effect spawns at the hidden button's position and rotation.
		Instantiate(buyExplode, lockButton1.transform.position, lockButton1.transform.rotation);
	}

	public virtual void buyLight2 () {
		lockButton2.SetActive(false);
		Instantiate(buyExplode, lockButton2.transform.position, lockButton2.transform.rotation);
	}

	public virtual void Main () {
	}
}
