/*
 * Request naming one IREA by numeric ID to make primary, serialized through Serializer.
 */
using System.Xml.Serialization;

namespace Prisatra.Nyms.Interface.ServerDialog
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
	public class NYMS_SetPrimaryIREA {
		
		private uint __IREA_ID;
		
		/// <summary>
		/// Always written, since this uint has no Specified flag; 0 goes out when unset.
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

		public static NYMS_SetPrimaryIREA FromXml(string Xml)
		{
			return (NYMS_SetPrimaryIREA)Serializer.FromXml(Xml, typeof(NYMS_SetPrimaryIREA));
		}
	}
}
