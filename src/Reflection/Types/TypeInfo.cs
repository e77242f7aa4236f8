/*
 * Describes a type for serialization by its element name and writable public properties, and
 * creates instances through its parameterless constructor.
 */
using System;
using System.Reflection;
using Org.Dorranor.DotSerialize.Reflection.Construction;

namespace Org.Dorranor.DotSerialize.Reflection.Types
{
	public record TypeInfo(Type Type, string ElementName) : IHelperFactory
	{
		/// <summary>
		/// Computed once, when the record is constructed.
		/// </summary>
		public PropertyInfo[] Properties { get; } = Array.FindAll(Type.GetProperties(), p => p.CanWrite);

		public object CreateInstance() => Activator.CreateInstance(Type);
	}
}
