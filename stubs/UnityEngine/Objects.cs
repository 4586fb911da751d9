// A plain stand-in for the Unity engine, which can't run here: the scene's objects and components,
// with only the members that src/, the tests and the example call. Physics and rendering are not rebuilt.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;

		public string name { get; set; }

		// The object leaves the frame loop and, as in the engine, then compares equal to null.
		public static void Destroy(Object obj)
		{
			obj.destroyed = true;
			if (obj is GameObject gameObject)
				Engine.scene.Remove(gameObject);
		}

		public static bool operator ==(Object a, Object b) => Alive(a) ? ReferenceEquals(a, b) : !Alive(b);
		public static bool operator !=(Object a, Object b) => !(a == b);
		public override bool Equals(object other) => ReferenceEquals(this, other);
		public override int GetHashCode() => base.GetHashCode();

		static bool Alive(Object obj) => !ReferenceEquals(obj, null) && !obj.destroyed;
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();

		// A new object stands in the scene that the frame loop runs.
		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.scene.Add(this);
		}

		public Transform transform { get; }
		public bool activeSelf { get; private set; } = true;

		public void SetActive(bool value) => activeSelf = value;

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);

		// Calls the method of that name on each of the object's behaviours that has one.
		public void SendMessage(string methodName, object value)
		{
			foreach (var behaviour in components.OfType<MonoBehaviour>().ToList())
				behaviour.Send(methodName, value);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;
		readonly List<(IEnumerator routine, float resumeAt)> waiting = new List<(IEnumerator, float)>();

		// Runs the coroutine at once up to its first yield, as the engine does.
		public void StartCoroutine(IEnumerator routine)
		{
			if (routine.MoveNext())
				waiting.Add((routine, Time.time + ((routine.Current as WaitForSeconds)?.seconds ?? 0)));
		}

		internal void ResumeCoroutines()
		{
			foreach (var coroutine in waiting.ToList())
				if (coroutine.resumeAt <= Time.time)
				{
					waiting.Remove(coroutine);
					StartCoroutine(coroutine.routine);
				}
		}

		// Messages are found by name, as the engine finds them.
		internal object Send(string message, params object[] args) =>
			GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, args, null);
	}

	public class Transform : Component
	{
		public Vector3 eulerAngles { get; private set; }

		public void Rotate(float xAngle, float yAngle, float zAngle) =>
			eulerAngles = new Vector3(eulerAngles.x + xAngle, eulerAngles.y + yAngle, eulerAngles.z + zAngle);
	}

	public class Collider : Component
	{
	}

	public class Renderer : Component
	{
		public Material material { get; } = new Material();
	}

	public class Material : Object
	{
		public Texture mainTexture { get; set; }
	}

	public class Texture : Object
	{
	}

	// Blank: there is no renderer to draw it.
	public class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
		}
	}

	public class GUITexture : Behaviour
	{
		public Rect pixelInset { get; set; }

		// The stand-in's GUI textures sit at the screen's origin unscaled, so pixelInset is their screen rectangle.
		public Rect GetScreenRect() => pixelInset;
	}
}
