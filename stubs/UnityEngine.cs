// Stand-in for the Unity engine: the members the scripts and example call. No rendering, no scenes.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		/// <summary>
		/// Unity copies the original with its components and returns the copy; this stub returns
		/// nothing and makes an empty object that has only the name and the pose.
		/// </summary>
		public static void Instantiate(GameObject original, Vector3 position, Quaternion rotation)
		{
			var clone = new GameObject(original.name + "(Clone)").transform;
			clone.position = position;
			clone.rotation = rotation;
		}
	}

	public class GameObject : Object
	{
		static List<GameObject> all = new();
		List<Component> components = new();
		public string name;
		public bool activeSelf = true;
		public Transform transform;
		public GameObject gameObject => this;

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			all.Add(this);
		}

		public static GameObject Find(string name) => all.FindLast(o => o.activeSelf && o.name == name);
		public void SetActive(bool value) => activeSelf = value;

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() => (T)(object)components.Find(c => c is T);

		public void SendMessage(string methodName)
		{
			foreach (var c in components)
				c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	public class Behaviour : Component { public bool enabled = true; }
	public class MonoBehaviour : Behaviour { }
	public class Canvas : Behaviour { }

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation;

		// Forward (+z) to the target: a turn about y, then a tilt about x.
		public void LookAt(Transform target)
		{
			float x = target.position.x - position.x, y = target.position.y - position.y, z = target.position.z - position.z;
			float turn = MathF.Atan2(x, z) / 2, tilt = -MathF.Atan2(y, MathF.Sqrt(x * x + z * z)) / 2;
			rotation = new Quaternion { x = MathF.Cos(turn) * MathF.Sin(tilt), y = MathF.Sin(turn) * MathF.Cos(tilt), z = -MathF.Sin(turn) * MathF.Sin(tilt), w = MathF.Cos(turn) * MathF.Cos(tilt) };
		}
	}

	public struct Vector2 { }

	public struct Vector3
	{
		public float x, y, z;
		public static Vector3 zero;
		public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
		public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
	}

	public struct Quaternion
	{
		public float x, y, z, w;
		public override string ToString() => $"({x:F2}, {y:F2}, {z:F2}, {w:F2})";
	}

	/// <summary>
	/// Fixed at 1/60 s here; in Unity it is the measured length of the last frame.
	/// </summary>
	public static class Time { public static float deltaTime = 1f / 60; }

	public static class Mathf
	{
		// A critically damped spring over one frame.
		public static float SmoothDamp(float current, float target, ref float currentVelocity, float smoothTime)
		{
			float omega = 2 / smoothTime, change = current - target, decay = MathF.Exp(-omega * Time.deltaTime),
				step = (currentVelocity + omega * change) * Time.deltaTime;
			currentVelocity = (currentVelocity - omega * step) * decay;
			return target + (change + step) * decay;
		}
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> saved = new();
		public static int GetInt(string key) => saved.GetValueOrDefault(key);
		public static void SetInt(string key, int value) => saved[key] = value;
	}

	public static class Application
	{
		public static int loadedLevel;
		/// <summary>
		/// Only records the index; Unity would load that scene.
		/// </summary>
		public static void LoadLevel(int index) => loadedLevel = index;
	}
}

namespace UnityEngine.UI
{
	public class Button : Behaviour { }
	public class Text : Behaviour { public string text; }
}
