/*
 * Contract for an object that creates instances and returns them untyped as object.
 */
namespace Org.Dorranor.DotSerialize.Reflection.Construction
{
	public interface IHelperFactory
	{
		object CreateInstance();
	}
}
