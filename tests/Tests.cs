/*
 * Round-trips a Point through XML using a registered map, checks the written text, the read values
 * and the lookup by assembly-qualified name, and returns the failure count as the exit code.
 */
#:project ../src/DotSerialize.csproj
#:property PublishAot=false
using System.Xml;
using Org.Dorranor.DotSerialize.Mapping;
using Org.Dorranor.DotSerialize.Serialization.Factories;

var factory = new TypeSerializerFactory();
// Registering first makes the element "point" rather than the short type name "Point".
factory.Inspector.RegisterMap(new PointMap());
var text = new StringWriter();
using (var writer = XmlWriter.Create(text))
	factory.GetDefaultSerializer().Serialize(writer, typeof(Point), new Point { X = 1.5, Y = 2 });
var point = factory.GetTypeSerializer<Point>().Deserialize(XmlReader.Create(new StringReader(text.ToString())));
// The writer emits an XML declaration first, so only the end of the text is compared.
bool[] checks = [
	text.ToString().EndsWith("<point><X>1.5</X><Y>2</Y></point>"),
	point.X == 1.5 && point.Y == 2,
	factory.Inspector.GetInfo(typeof(Point).AssemblyQualifiedName).ElementName == "point",
];
var failed = checks.Count(ok => !ok);
Console.WriteLine($"{checks.Length - failed} passed, {failed} failed");
return failed;

class Point { public double X { get; set; } public int Y { get; set; } }

class PointMap : ClassMapBase
{
	public override Type Type => typeof(Point);
	public override string ElementName => "point";
}
