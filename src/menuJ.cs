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

	public virtual void Start () {
		var x = ((int)-500);
		Vector3 _temp0 = target.position;
		float _temp1;
		_temp0.y = _temp1 = x;
		target.position = _temp0;
	}

	public virtual void Update () {
		// Read every frame; a missing "gold" key shows 0.
		goldText.text = RuntimeServices.op_Addition("Gold! ~ ", PlayerPrefs.GetInt("gold"));
	}

	public virtual void moveCameraBallSelect () {
		var x = ((int)-48);
		// Vector3 is a struct, so the position is copied, edited and written back; assigning
		// transform.position.y directly won't compile.
		Vector3 _temp0 = mainCamera.transform.position;
		float _temp1;
		_temp0.y = _temp1 = x;
		mainCamera.transform.position = _temp0;
	}

	/// <summary>
	/// Both axes are reset because ball select moves only y and light effect moves only x, so
	/// either screen returns here.
	/// </summary>
	public virtual void moveCameraMainScreen () {
		var x = ((int)0);
		Vector3 _temp0 = mainCamera.transform.position;
		int _temp1;
		Vector3 _temp2;
		float _temp3;
		_temp0.y = _temp3 = x;
		mainCamera.transform.position = _temp0;
		_temp1 = 0;
		_temp2 = mainCamera.transform.position;
		float _temp4;
		_temp2.x = _temp4 = _temp1;
		mainCamera.transform.position = _temp2;
	}

	public virtual void moveCameraLightEffect () {
		var x = ((int)88);
		Vector3 _temp0 = mainCamera.transform.position;
		float _temp1;
		_temp0.x = _temp1 = x;
		mainCamera.transform.position = _temp0;
	}

	public virtual void buyLight1 () {
		lockButton1.SetActive(false);
		Instantiate(buyExplode, lockButton1.transform.position, lockButton1.transform.rotation);
	}

	public virtual void buyLight2 () {
		lockButton2.SetActive(false);
		Instantiate(buyExplode, lockButton2.transform.position, lockButton2.transform.rotation);
	}

	public virtual void Main () {
	}
}
