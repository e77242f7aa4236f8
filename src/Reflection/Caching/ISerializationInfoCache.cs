/*
 * Contract for storing TypeInfo entries and looking them up by their runtime Type.
 */
using System;
using Org.Dorranor.DotSerialize.Reflection.Types;

namespace Org.Dorranor.DotSerialize.Reflection.Caching
{
	public interface ISerializationInfoCache
	{
		void AddInfo(TypeInfo info);
		TypeInfo GetInfo(Type type);
	}
}
