/*
 * Contract that supplies a DefaultTypeSerializer and a typed ITypeSerializer<T> for a
 * caller-chosen T.
 */
using Org.Dorranor.DotSerialize.Serialization.Generic;

namespace Org.Dorranor.DotSerialize.Serialization.Factories
{
	public interface ITypeSerializerFactory
	{
		DefaultTypeSerializer GetDefaultSerializer();
		ITypeSerializer<T> GetTypeSerializer<T>();
	}
}
