/*
 * Each frame, eases this object's X and Z toward the target's with SmoothDamp, keeping Y, then
 * faces the target.
 */
using UnityEngine;

[System.Serializable]
public class zombie : MonoBehaviour 
{
    public GameObject character;

	public Transform target;

	public float smoothTime = 0.3f;
	
	public Vector3 targetPostition;
	
	private Transform thisTransform;
	/// <summary>
	/// Per-axis speeds SmoothDamp carries between frames; only x and z are used.
	/// </summary>
	private Vector3 velocity = Vector3.zero;

	void Start ()
	{
		thisTransform = transform;
	}

	
	void Update ()
	{	
		float newX = Mathf.SmoothDamp (thisTransform.position.x, target.position.x, ref velocity.x, smoothTime);
		
		Vector3 position = thisTransform.position;
		position.x = newX;
		thisTransform.position = position;
		
		float newZ = Mathf.SmoothDamp (thisTransform.position.z, target.position.z, ref velocity.z, smoothTime);
		
		position = thisTransform.position;
		position.z = newZ;
		thisTransform.position = position;
		
		targetPostition = new Vector3(0,0,0);
		
		// Aims at the target's full position, so height differences tilt it.
		transform.LookAt(target);
	}
}
