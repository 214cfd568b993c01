/*
 * Loads the XML file named by the first argument, runs it through CustomTransformation and prints
 * the resulting document's markup.
 */
#:project ../src/CustomTransformation.csproj
#:property PublishAot=false
using System;
using System.Xml;
using AIS2.Adapter.Integration;
using AIS2.CustomTransformations;

var source = new XmlDocument();
source.Load(args[0]);
Console.WriteLine(new CustomTransformation(new CollaborationBase()).Transform(source).OuterXml);
