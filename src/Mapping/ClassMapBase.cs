/*
 * Declares the CLR type and XML element name that a map registers.
 */
using System;

namespace Org.Dorranor.DotSerialize.Mapping
{
	public abstract class ClassMapBase
	{
		public abstract Type Type { get; }

		public abstract string ElementName { get; }
	}
}
