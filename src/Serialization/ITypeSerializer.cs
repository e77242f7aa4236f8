/*
 * Untyped XML serializer contract in which callers pass the Type explicitly on each write and
 * read.
 */
using System;
using System.Xml;

namespace Org.Dorranor.DotSerialize.Serialization
{
	public interface ITypeSerializer
	{
		void Serialize(XmlWriter writer, Type type, object obj);
		object Deserialize(XmlReader reader, Type type);
	}
}
