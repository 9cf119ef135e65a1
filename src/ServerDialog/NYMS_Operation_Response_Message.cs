/*
 * Outermost response type: it adds the operation part, is written with a root element named
 * response, and always emits a fixed xsi:schemaLocation attribute. FromXml expects that root
 * element, and the operation part follows the same raw and lazy property pattern as the inherited
 * parts.
 */
using System.Xml.Serialization;

namespace Prisatra.Nyms.Interface.ServerDialog
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
	[System.Xml.Serialization.XmlRootAttribute("response", Namespace="http://schema.example/schema", IsNullable=false)]
	public class NYMS_Operation_Response_Message : PRISATRA_Operation_Response_Message {
		
		private NYMS_Operation_Response __operation;

		[System.Xml.Serialization.XmlElementAttribute("operation", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public NYMS_Operation_Response _operation
		{
			get
			{
				return this.__operation;
			}
			set
			{
				this.__operation = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public NYMS_Operation_Response operation
		{
			get
			{
				if (__operation == null)
					__operation = new NYMS_Operation_Response();
				return this.__operation;
			}
			set
			{
				this.__operation = value;
			}
		}
		public override string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}

		// Set Implicitly
		[System.Xml.Serialization.XmlAttributeAttribute(Namespace="http://www.w3.org/2001/XMLSchema-instance")]
		public virtual string schemaLocation
		{
			// Returns the same constant every time, so every instance writes identical schema
			// location text.
			get
			{
				return "http://schema.example/schema http://schema.example/schema/NymsServerDialog.xsd";
			}
			// Empty setter: the serializer needs one to treat the property as read-write, and any
			// incoming value is dropped.
			set 
			{}
		}

		public static new NYMS_Operation_Response_Message FromXml(string Xml)
		{
			return (NYMS_Operation_Response_Message)Serializer.FromXml(Xml, typeof(NYMS_Operation_Response_Message));
		}
	}
}
