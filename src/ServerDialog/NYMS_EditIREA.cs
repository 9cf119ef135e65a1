/*
 * Request carrying one IREA object to be edited, with the same raw-plus-lazy property pair as the
 * other wrappers and a Serializer round trip.
 */
using System.Xml.Serialization;

namespace Prisatra.Nyms.Interface.ServerDialog
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
	public class NYMS_EditIREA {
		
		private NYMS_IREA __IREA;
		
		/// <summary>
		/// Null here omits the IREA element; after FromXml it is null when the element was absent.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("IREA", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public NYMS_IREA _IREA
		{
			get
			{
				return this.__IREA;
			}
			set
			{
				this.__IREA = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public NYMS_IREA IREA
		{
			get
			{
				if (__IREA == null)
					__IREA = new NYMS_IREA();
				return this.__IREA;
			}
			set
			{
				this.__IREA = value;
			}
		}
		
		public virtual string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}

		public static NYMS_EditIREA FromXml(string Xml)
		{
			return (NYMS_EditIREA)Serializer.FromXml(Xml, typeof(NYMS_EditIREA));
		}
	}
}
