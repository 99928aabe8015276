/*
 * Attaches one route path and an optional verbs string to a method; overrides inherit it.
 */
using System;

namespace Business.Attributes
{
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
	public class RouteAttribute : AttributeBase
	{
		/// <summary>
		/// Delegates with null, so Verbs stays unset.
		/// </summary>
		public RouteAttribute(string path) : this(path, null)
		{
		}
		public RouteAttribute(string path, string verbs) : base(false)
		{
			Path = path;
			Verbs = verbs;
		}

		public string Path { get; set; }
		
		public string Verbs { get; set; }
	}
}
