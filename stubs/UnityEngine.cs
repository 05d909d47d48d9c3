// Stand-in for Unity's engine (UnityEngine and UnityEngine.UI) as the host game runs it: GameObjects with
// components and child transforms, Awake sent when a component is active, OnDestroy sent by Destroy.
// Its objects are IL2CPP objects: the parameterless constructor allocates a native object of its own.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace UnityEngine
{
	public class Object : Il2CppObjectBase
	{
		public Object() : base(IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "Object"))) { }

		public Object(IntPtr pointer) : base(pointer) { }

		public string name { get; set; }

		/// <summary>
		/// Destroy here only sends OnDestroy to awoken components and leaves the object, its
		/// components and their values in place, unlike Unity, which removes the object at the end
		/// of the frame.
		/// </summary>
		public static void Destroy(Object obj)
		{
			if (obj is GameObject gameObject)
			{
				foreach (Component component in gameObject.components.Where(component => component.awoken))
				{
					component.Send("OnDestroy");
				}
			}
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new();

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
		}

		public Transform transform { get; }

		public bool activeSelf { get; private set; } = true;

		/// <summary>
		/// Switching on sends only Awake, once per component, and switching off sends nothing,
		/// unlike Unity, which also sends OnEnable and OnDisable.
		/// </summary>
		public void SetActive(bool value)
		{
			activeSelf = value;
			if (value)
			{
				components.ToList().ForEach(Awaken);
			}
		}

		public T AddComponent<T>() where T : Component
		{
			T component = typeof(T).GetConstructor(Type.EmptyTypes) != null
				? Activator.CreateInstance<T>()
				: (T)Activator.CreateInstance(typeof(T), IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<T>.NativeClassPtr));
			component.gameObject = this;
			components.Add(component);
			if (activeSelf)
			{
				Awaken(component);
			}
			return component;
		}

		public bool TryGetComponent<T>(out T component)
		{
			component = components.OfType<T>().FirstOrDefault();
			return component != null;
		}

		private static void Awaken(Component component)
		{
			if (!component.awoken)
			{
				component.awoken = true;
				component.Send("Awake");
			}
		}
	}

	public class Component : Object
	{
		internal bool awoken;

		public Component() { }

		public Component(IntPtr pointer) : base(pointer) { }

		public GameObject gameObject { get; internal set; }

		public Transform transform => gameObject.transform;

		public bool TryGetComponent<T>(out T component) => gameObject.TryGetComponent(out component);

		internal void Send(string message) =>
			GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
	}

	public class Transform : Component
	{
		private readonly List<Transform> children = new();

		public Transform() { }

		public Transform(IntPtr pointer) : base(pointer) { }

		public Transform GetChild(int index) => children[index];

		public void SetParent(Transform parent) => parent.children.Add(this);
	}

	public class MonoBehaviour : Component
	{
		public MonoBehaviour() { }

		public MonoBehaviour(IntPtr pointer) : base(pointer) { }
	}
}

namespace UnityEngine.UI
{
	public class Slider : MonoBehaviour
	{
		public Slider() { }

		public Slider(IntPtr pointer) : base(pointer) { }

		public float value { get; set; }
	}

	public class Image : MonoBehaviour
	{
		public Image() { }

		public Image(IntPtr pointer) : base(pointer) { }
	}
}
