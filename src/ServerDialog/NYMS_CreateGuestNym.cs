/*
 * Request naming a nym by numeric ID and carrying a nested IREA and optional free text for a guest
 * nym; callers fill it, Xml writes it through Serializer and FromXml reads it back.
 */
using System.Xml.Serialization;

namespace Prisatra.Nyms.Interface.ServerDialog
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
	public class NYMS_CreateGuestNym {
		
		private uint __Nym_ID;
		
		private NYMS_IREA __GuestIREA;
		
		private string __GuestAdditionalText;
		
		/// <summary>
		/// A uint is always written, so an unset ID goes out as 0.
		/// </summary>
		public uint Nym_ID
		{
			get
			{
				return this.__Nym_ID;
			}
			set
			{
				this.__Nym_ID = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("GuestIREA", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public NYMS_IREA _GuestIREA
		{
			get
			{
				return this.__GuestIREA;
			}
			set
			{
				this.__GuestIREA = value;
			}
		}

		/// <summary>
		/// Reading this creates and stores an empty IREA that is then serialized; test _GuestIREA
		/// to check whether one is present.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public NYMS_IREA GuestIREA
		{
			get
			{
				if (__GuestIREA == null)
					__GuestIREA = new NYMS_IREA();
				return this.__GuestIREA;
			}
			set
			{
				this.__GuestIREA = value;
			}
		}
		
		public string GuestAdditionalText
		{
			get
			{
				return this.__GuestAdditionalText;
			}
			set
			{
				this.__GuestAdditionalText = value;
			}
		}
		public virtual string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}

		public static NYMS_CreateGuestNym FromXml(string Xml)
		{
			return (NYMS_CreateGuestNym)Serializer.FromXml(Xml, typeof(NYMS_CreateGuestNym));
		}
	}
}
