/*
 * Member-less request: it serializes to an empty element, and its type alone asks for the IREA
 * list.
 */
using System.Xml.Serialization;

namespace Prisatra.Nyms.Interface.ServerDialog
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
	public class NYMS_GetIREAs {
		public virtual string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}

		public static NYMS_GetIREAs FromXml(string Xml)
		{
			return (NYMS_GetIREAs)Serializer.FromXml(Xml, typeof(NYMS_GetIREAs));
		}
	}
}
