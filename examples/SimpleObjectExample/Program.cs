// 005 as a library: builds a small tree from the arguments (or a few fixed names), prints it in
// every form, reads the XML and the binary back, and shows what bad data gives.
using Polynom.Object.DataWeb;
using Polynom.Object.DataWeb.Models;

var names = args.Length > 0 ? args : ["Bolt", "Nut", "Washer"];

var root = new SimpleObject("assembly", "Assembly");
root.Attributes.Add("Name", "Example assembly");
foreach (var name in names)
{
    // An empty id becomes a unique one.
    var part = new SimpleObject(string.Empty, "Part");
    part.Attributes.Add("Name", name);
    part.Attributes.Add("File", $@"C:\Parts\{name}.m3d");
    root.Objects.Add(part);
}

var xml = (string)root.Serialize(SerializationFormat.Xml);
var bytes = (byte[])root.Serialize(SerializationFormat.Binary);

Console.WriteLine("XML:");
Console.WriteLine(xml);
Console.WriteLine("CDATA XML:");
Console.WriteLine(root.Serialize(SerializationFormat.CDATA));
Console.WriteLine("JSON:");
Console.WriteLine(root.Serialize(SerializationFormat.JSON));
Console.WriteLine($"Binary: {bytes.Length} bytes");

Console.WriteLine($"XML read back equal: {new SimpleObject(xml).Serialize().Equals(xml)}");
Console.WriteLine($"Binary read back equal: {new SimpleObject(bytes).Serialize().Equals(xml)}");

try
{
    new SimpleObject("<part id=\"1\" />");
}
catch (FormatException ex)
{
    Console.WriteLine($"Bad data: {ex.Message}");
}
