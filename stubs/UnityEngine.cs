// Stand-in for the Unity engine: only the members the scripts in src/ call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
	}

	public class BoxCollider
	{
	}

	public class Texture
	{
	}

	public class Material
	{
		public Texture mainTexture;
	}

	public class Renderer
	{
		public Material material = new Material();
	}

	public class GameObject
	{
		static List<GameObject> scene = new();
		List<object> components = new();
		string name;

		public bool activeSelf = true;

		public GameObject (string name)
		{
			this.name = name;
			scene.Add(this);
		}

		public void SetActive (bool value)
		{
			activeSelf = value;
		}

		public static GameObject Find (string name)
		{
			return scene.Find(each => each.activeSelf && each.name == name);
		}

		/// <summary>
		/// Unlike Unity, which runs Awake on the new component at once, this stub calls nothing.
		/// </summary>
		public T AddComponent<T> () where T : new()
		{
			T component = new T();
			components.Add(component);
			return component;
		}

		public T GetComponent<T> ()
		{
			return (T)components.Find(each => each is T);
		}

		public void SendMessage (string methodName)
		{
			foreach (object component in components)
			{
				component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
			}
		}
	}
}
