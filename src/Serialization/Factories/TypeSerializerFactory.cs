/*
 * Creates serializers that share one inspector, so maps registered through Inspector apply to both
 * the untyped and the generic serializers.
 */
using System.Xml;
using Org.Dorranor.DotSerialize.Reflection.Types;
using Org.Dorranor.DotSerialize.Serialization.Generic;

namespace Org.Dorranor.DotSerialize.Serialization.Factories
{
	public class TypeSerializerFactory : ITypeSerializerFactory
	{
		public ITypeInspector Inspector { get; } = new TypeInspector();

		public DefaultTypeSerializer GetDefaultSerializer() => new(Inspector);

		public ITypeSerializer<T> GetTypeSerializer<T>() => new TypeSerializer<T>(Inspector);

		/// <summary>
		/// Typed overloads pass typeof(T) to the base methods and cast the result back to T.
		/// </summary>
		private class TypeSerializer<T>(ITypeInspector inspector) : DefaultTypeSerializer(inspector), ITypeSerializer<T>
		{
			public void Serialize(XmlWriter writer, T obj) => Serialize(writer, typeof(T), obj);

			public T Deserialize(XmlReader reader) => (T)Deserialize(reader, typeof(T));
		}
	}
}
