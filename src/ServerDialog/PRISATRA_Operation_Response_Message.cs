/*
 * Adds an auth part to the base response, with the same raw and lazy property pair; Xml is
 * overridden and FromXml hidden with new so each level parses to its own type.
 */
using System.Xml.Serialization;

namespace Prisatra.Nyms.Interface.ServerDialog
{
	/// <summary>
	/// Lets a serializer for this type accept the NYMS subclass, which is also listed on the base.
	/// </summary>
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(NYMS_Operation_Response_Message))]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
	public class PRISATRA_Operation_Response_Message : PRISATRA_Response_Message {
		
		private PRISATRA_Auth_Response __auth;

		[System.Xml.Serialization.XmlElementAttribute("auth", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public PRISATRA_Auth_Response _auth
		{
			get
			{
				return this.__auth;
			}
			set
			{
				this.__auth = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public PRISATRA_Auth_Response auth
		{
			get
			{
				if (__auth == null)
					__auth = new PRISATRA_Auth_Response();
				return this.__auth;
			}
			set
			{
				this.__auth = value;
			}
		}
		public override string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}

		/// <summary>
		/// Static, so it hides rather than overrides the base FromXml.
		/// </summary>
		public static new PRISATRA_Operation_Response_Message FromXml(string Xml)
		{
			return (PRISATRA_Operation_Response_Message)Serializer.FromXml(Xml, typeof(PRISATRA_Operation_Response_Message));
		}
	}
}
