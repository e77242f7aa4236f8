/*
 * Typed XML serializer contract for T that extends the untyped ITypeSerializer.
 */
using System.Xml;

namespace Org.Dorranor.DotSerialize.Serialization.Generic
{
	public interface ITypeSerializer<T> : ITypeSerializer
	{
		void Serialize(XmlWriter writer, T obj);

		T Deserialize(XmlReader reader);
	}
}
