/*
 * Gives each type T one lazily created, shared instance.
 */
using System;
using System.Reflection;

namespace IxtaRia.DXWinApp.PresentationModels
{
	// Generic Singleton that provides thread-safe lazy initialization
	public abstract class Singleton<T> where T : class
	{
		/// <summary>
		/// T must declare a non-public parameterless constructor; otherwise GetConstructor returns
		/// null and the first Instance access throws.
		/// </summary>
		private static readonly Lazy<T> _instance = new Lazy<T>(() => (T)typeof(T).GetConstructor(
			BindingFlags.Instance | BindingFlags.NonPublic, null, Type.EmptyTypes, null).Invoke(null));

		public static T Instance { get { return _instance.Value; } }
		protected Singleton() { }
	}
}
