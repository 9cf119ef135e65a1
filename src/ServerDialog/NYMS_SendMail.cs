/*
 * Request wrapping one mail message; callers fill Message, then read Xml, and the receiving side
 * rebuilds it with FromXml.
 */
using System.Xml.Serialization;

namespace Prisatra.Nyms.Interface.ServerDialog
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
	public class NYMS_SendMail {
		
		private NYMS_MailMessage __Message;

		/// <summary>
		/// Only this property is serialized, so a null message sends the request with no Message
		/// element.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("Message", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public NYMS_MailMessage _Message
		{
			get
			{
				return this.__Message;
			}
			set
			{
				this.__Message = value;
			}
		}

		/// <summary>
		/// Lazy getter; reading it forces a Message element into the output.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public NYMS_MailMessage Message
		{
			get
			{
				if (__Message == null)
					__Message = new NYMS_MailMessage();
				return this.__Message;
			}
			set
			{
				this.__Message = value;
			}
		}
		
		public virtual string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}

		public static NYMS_SendMail FromXml(string Xml)
		{
			return (NYMS_SendMail)Serializer.FromXml(Xml, typeof(NYMS_SendMail));
		}
	}
}
