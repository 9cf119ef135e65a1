/*
 * Request naming one IREA by numeric ID for removal, round-tripped through Serializer.
 */
using System.Xml.Serialization;

namespace Prisatra.Nyms.Interface.ServerDialog
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
	public class NYMS_RemoveIREA {
		
		private uint __IREA_ID;
		
		/// <summary>
		/// FromXml leaves this at 0 when the IREA_ID element is missing, so a missing ID and an ID
		/// of 0 look the same.
		/// </summary>
		public uint IREA_ID
		{
			get
			{
				return this.__IREA_ID;
			}
			set
			{
				this.__IREA_ID = value;
			}
		}
		public virtual string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}

		public static NYMS_RemoveIREA FromXml(string Xml)
		{
			return (NYMS_RemoveIREA)Serializer.FromXml(Xml, typeof(NYMS_RemoveIREA));
		}
	}
}
