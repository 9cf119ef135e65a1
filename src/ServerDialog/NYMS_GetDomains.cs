/*
 * Request with no members: it serializes to an empty element whose type alone asks for the domain
 * list.
 */
using System.Xml.Serialization;

namespace Prisatra.Nyms.Interface.ServerDialog
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
	public class NYMS_GetDomains {
		public virtual string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}

		public static NYMS_GetDomains FromXml(string Xml)
		{
			return (NYMS_GetDomains)Serializer.FromXml(Xml, typeof(NYMS_GetDomains));
		}
	}
}
