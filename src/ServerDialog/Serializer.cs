/*
 * Converts objects to and from XML with XmlSerializer, writing output in the service's schema
 * namespace. ToXml serializes through an in-memory UTF-8 writer, indented or not according to the
 * static PrettyPrint flag, and trims the bytes to a string running from the first '<' to the last
 * '>'. FromXml reads such a string back into an object of the given type.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using System.Text;

namespace Prisatra.Nyms.Interface.ServerDialog
{
	public class Serializer
	{
		/// <summary>
		/// Static, so every caller shares one setting; the NymsInterfaceLogic constructor turns it
		/// on.
		/// </summary>
		private static bool __PrettyPrint;

		public static string TargetNamespace
		{
			get {return "http://schema.nyms.example/schema";}
		}

		public static bool PrettyPrint
		{
			set {__PrettyPrint = value;}
			get {return __PrettyPrint;}
		}

		public static XmlSerializerNamespaces GetNamespaces()
		{
			// Add XML namespaces
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			// The empty prefix makes the schema namespace the default, so elements are written
			// without a prefix.
			ns.Add("", TargetNamespace);
			ns.Add("xs", "http://www.w3.org/2001/XMLSchema");
			ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");

			return ns;
		}

		// Binary To XML
		public static String ToXml(Object Obj, Type ObjType)
		{
			XmlSerializer xmlSer = new XmlSerializer(ObjType, Serializer.TargetNamespace);
			MemoryStream ms = new MemoryStream();
			XmlTextWriter xmlTextWriter = new XmlTextWriter(ms, Encoding.UTF8);

			// Nice XML formatting
			if (PrettyPrint)
			{
				xmlTextWriter.Formatting = Formatting.Indented;
				xmlTextWriter.Indentation = 1;
				xmlTextWriter.IndentChar = '\t';
			}

			xmlTextWriter.Namespaces = true;

			xmlSer.Serialize(xmlTextWriter, Obj, GetNamespaces());

			xmlTextWriter.Close();
			ms.Close();

			// Remove any extra junk from front or end of string
			String XmlStr = Encoding.UTF8.GetString(ms.GetBuffer());
			// GetBuffer returns the whole backing array, which can be longer than the written data
			// and padded with zero bytes, and the UTF-8 writer may put a byte-order mark first;
			// cutting from the first '<' to the last '>' drops both.
			XmlStr = XmlStr.Substring(XmlStr.IndexOf('<'));
			XmlStr = XmlStr.Substring(0, XmlStr.LastIndexOf('>')+1);

			return XmlStr;
		}

		// XML To Binary (used typically in "Mapping the XML to Dataset")
		public static Object FromXml(String Xml, Type ObjType)
		{
			// Given the same default namespace as ToXml, so what ToXml writes reads back.
			XmlSerializer xmlSer = new XmlSerializer(ObjType, Serializer.TargetNamespace);
			StringReader sr = new StringReader(Xml);
			XmlTextReader xmlReader = new XmlTextReader(sr);
			// With no resolver, external resources the document refers to are not fetched.
			xmlReader.XmlResolver = null;
			Object retObj = xmlSer.Deserialize(xmlReader);
			xmlReader.Close();
			sr.Close();

			return retObj;
		}


	}	// class

}	// namespace
