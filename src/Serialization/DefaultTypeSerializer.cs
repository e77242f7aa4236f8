/*
 * Writes an object as one element named from its type info, with a child per writable property,
 * and reads that shape back by instantiating the type and converting each child's text.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Org.Dorranor.DotSerialize.Reflection.Types;

namespace Org.Dorranor.DotSerialize.Serialization
{
	public class DefaultTypeSerializer(ITypeInspector inspector) : ITypeSerializer
	{
		public void Serialize(XmlWriter writer, Type type, object obj)
		{
			var info = inspector.GetInfo(type);
			new XElement(info.ElementName, info.Properties.Select(property => new XElement(property.Name, property.GetValue(obj)))).WriteTo(writer);
		}

		public object Deserialize(XmlReader reader, Type type)
		{
			var info = inspector.GetInfo(type);
			var element = XElement.Load(reader);
			var obj = info.CreateInstance();
			// Invariant culture parses text such as 1.5 the same way under any locale, matching
			// how XElement formats numbers.
			foreach (var property in info.Properties)
				property.SetValue(obj, Convert.ChangeType(element.Element(property.Name).Value, property.PropertyType, CultureInfo.InvariantCulture));
			return obj;
		}
	}
}
