/*
 * Result of creating a guest nym, carrying only the guest address string on top of
 * PRISATRA_Method_Response.
 */
using System.Xml.Serialization;

namespace Prisatra.Nyms.Interface.ServerDialog
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
	public class NYMS_CreateGuestNym_Response : PRISATRA_Method_Response {
		
		private string __GuestNymAddress;
		
		/// <summary>
		/// Null after FromXml when the reply has no GuestNymAddress element, and omitted from Xml
		/// when null.
		/// </summary>
		public string GuestNymAddress
		{
			get
			{
				return this.__GuestNymAddress;
			}
			set
			{
				this.__GuestNymAddress = value;
			}
		}
		public override string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}

		public static NYMS_CreateGuestNym_Response FromXml(string Xml)
		{
			return (NYMS_CreateGuestNym_Response)Serializer.FromXml(Xml, typeof(NYMS_CreateGuestNym_Response));
		}
	}
}
