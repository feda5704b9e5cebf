// A plain stand-in for the Unity engine: only what the scripts and the example call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public static implicit operator bool( Object pObject )
		{
			// Only a null check here; Unity's operator also gives false for destroyed objects.
			return pObject != null;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component {}

	public class BoxCollider : Component {}

	public class GameObject : Object
	{
		private List<Component> mComponents = new List<Component>();

		// The name only labels the object in the editor.
		public GameObject( string pName ) {}

		public T AddComponent<T>() where T : Component, new()
		{
			T _component = new T();
			_component.gameObject = this;
			mComponents.Add( _component );
			Call( _component, "Awake" );
			return _component;
		}

		public T GetComponent<T>()
		{
			return mComponents.OfType<T>().FirstOrDefault();
		}

		public void SendMessage( string pMethodName )
		{
			foreach( Component _component in mComponents )
			{
				Call( _component, pMethodName );
			}
		}

		private static void Call( Component pComponent, string pMethodName )
		{
			MethodInfo _method = pComponent.GetType().GetMethod( pMethodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance );
			_method?.Invoke( pComponent, null );
		}
	}

	public record struct Color( float r, float g, float b );

	public class RequireComponent : Attribute
	{
		/// <summary>
		/// Does nothing here; Unity's AddComponent also adds the required component.
		/// </summary>
		public RequireComponent( Type pType ) {}
	}

	public class DisallowMultipleComponent : Attribute {}
}
