/*
 * Contract that yields TypeInfo from either a Type or a fully qualified type-name string, and
 * accepts class maps.
 */
using System;
using Org.Dorranor.DotSerialize.Mapping;

namespace Org.Dorranor.DotSerialize.Reflection.Types
{
	public interface ITypeInspector
	{
		TypeInfo GetInfo(string fullyQualifiedTypeName);
		TypeInfo GetInfo(Type type);
		void RegisterMap(ClassMapBase map);
	}
}
