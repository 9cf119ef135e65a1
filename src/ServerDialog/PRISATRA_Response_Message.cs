/*
 * Base of the response message hierarchy: it holds a header and an fx_update part, each as a raw
 * serializer property plus a lazily creating caller property, and lists its derived types so one
 * serializer can handle any of them. Xml passes the runtime type, so a derived instance held
 * through this base still writes its own members.
 */
using System.Xml.Serialization;

namespace Prisatra.Nyms.Interface.ServerDialog
{
	/// <summary>
	/// These XmlInclude entries let XmlSerializer read and write the listed subclasses through a
	/// base-typed reference, marking them with xsi:type; an unlisted subclass fails when serialized
	/// through a serializer built for this type.
	/// </summary>
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(PRISATRA_Operation_Response_Message))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(PRISATRA_ProductMessage_Response_Message))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(PRISATRA_Activation_Response_Message))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(PRISATRA_Plugin_Reponse_Message))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(NYMS_Operation_Response_Message))]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
	public class PRISATRA_Response_Message {
		
		private PRISATRA_Header __header;
		
		private PRISATRA_Update_Response __fx_update;

		[System.Xml.Serialization.XmlElementAttribute("header", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public PRISATRA_Header _header
		{
			get
			{
				return this.__header;
			}
			set
			{
				this.__header = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public PRISATRA_Header header
		{
			get
			{
				if (__header == null)
					__header = new PRISATRA_Header();
				return this.__header;
			}
			set
			{
				this.__header = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("fx_update", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public PRISATRA_Update_Response _fx_update
		{
			get
			{
				return this.__fx_update;
			}
			set
			{
				this.__fx_update = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public PRISATRA_Update_Response fx_update
		{
			get
			{
				if (__fx_update == null)
					__fx_update = new PRISATRA_Update_Response();
				return this.__fx_update;
			}
			set
			{
				this.__fx_update = value;
			}
		}
		public virtual string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}

		public static PRISATRA_Response_Message FromXml(string Xml)
		{
			return (PRISATRA_Response_Message)Serializer.FromXml(Xml, typeof(PRISATRA_Response_Message));
		}
	}
}
