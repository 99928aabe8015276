using System;

namespace Business.Attributes
{
	/// <summary>
	/// Base of the attributes in this namespace.
	/// </summary>
	public abstract class AttributeBase : Attribute
	{
		public AttributeBase(bool baseBehaviourToCallers)
		{
			BaseBehaviourToCallers = baseBehaviourToCallers;
		}

		/// <summary>
		/// False when the attribute carries no base-class behaviour toward callers.
		/// </summary>
		public bool BaseBehaviourToCallers { get; }
	}
}
