/*
 * Caches one TypeInfo per type, creating it on first lookup with the type's short name as its
 * element name; registering a map overwrites that entry with the map's name.
 */
using System;
using System.Collections.Generic;
using Org.Dorranor.DotSerialize.Mapping;
using Org.Dorranor.DotSerialize.Reflection.Caching;

namespace Org.Dorranor.DotSerialize.Reflection.Types
{
	public class TypeInspector : ITypeInspector, ISerializationInfoCache
	{
		private readonly Dictionary<Type, TypeInfo> infos = new();

		public TypeInfo GetInfo(Type type) => infos.TryGetValue(type, out var info) ? info : infos[type] = new(type, type.Name);

		/// <summary>
		/// Passing true makes an unresolvable name throw instead of yielding null.
		/// </summary>
		public TypeInfo GetInfo(string fullyQualifiedTypeName) => GetInfo(Type.GetType(fullyQualifiedTypeName, true));

		public void RegisterMap(ClassMapBase map) => AddInfo(new(map.Type, map.ElementName));

		public void AddInfo(TypeInfo info) => infos[info.Type] = info;
	}
}
