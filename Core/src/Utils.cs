/*
 * Provides shared helpers: the date format the help items stamp with, a static warning handler
 * slot, XML conversion of objects through XmlSerializer, and opening a path in Windows Explorer.
 */
using System;
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;

namespace Core {
	public class Utils
	{
		/// <summary>
		/// The "u" pattern appends a Z but does no UTC conversion, so DateTime.Now values keep
		/// local time.
		/// </summary>
		public static string DEFAULT_DATETIME_FORMAT_STRING = "u";
		public static UpdateWarningDelegate UpdateWarningHandler = null;

		public static object Deserialize(string serializedObject, System.Type aType)
		{
			StringReader sr = new StringReader(serializedObject);
			XmlTextReader xr = new XmlTextReader(sr);
			// With no resolver on the reader or the document, external DTDs and entities are not
			// fetched while loading.
			xr.XmlResolver = null;

			XmlDocument document = new XmlDocument();
			document.XmlResolver = null;
			document.Load(xr);

			// Reads from the root element through a node reader, so the XML declaration is not
			// part of what the serializer sees.
			XmlNodeReader reader = new XmlNodeReader(document.DocumentElement);
			XmlSerializer serializer = new XmlSerializer(aType);

			object anObject = serializer.Deserialize(reader);

			return anObject;
		}

		public static object Deserialize(Stream inputStream, System.Type aType)
		{
			XmlSerializer serializer = new XmlSerializer(aType);

			return serializer.Deserialize(inputStream);
		}

		public static string Serialize(object anObject, System.Type aType)
		{
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			// An empty prefix and namespace pair stops the serializer from adding the xsi and xsd
			// declarations to the root.
			ns.Add("", "");
			XmlSerializer serializer = new XmlSerializer(aType);
			StringBuilder sb = new StringBuilder();
			StringWriter sw = new StringWriter(sb);

			serializer.Serialize(sw, anObject, ns);
			string serializedString = sb.ToString();
			// A StringWriter reports UTF-16, so this removes that attribute and leaves a
			// declaration like <?xml version="1.0" ?>.
			serializedString = serializedString.Replace("encoding=\"utf-16\"","");

			return serializedString;
		}

		public static void OpenFileInExplorer(string path)
		{
			// Quotes the path so that one containing spaces reaches explorer.exe as a single
			// argument.
			System.Diagnostics.Process.Start(new ProcessStartInfo()
			{
				FileName = "explorer.exe",
				Arguments = "\"" + path + "\""
			});
		}
	}
}
