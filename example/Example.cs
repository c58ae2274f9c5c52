/*
 * Prints the indented XML that DataContractSerializer writes for a default CommandLineOptions to
 * standard output.
 */
#:project ../src/us.csproj
#:property PublishAot=false
using System.Runtime.Serialization;
using System.Xml;

var writer = XmlWriter.Create(Console.Out, new XmlWriterSettings { Indent = true });
new DataContractSerializer(typeof(us.CommandLineOptions)).WriteObject(writer, new us.CommandLineOptions());
writer.Flush();
Console.WriteLine();
