/*
 * Request with no fields: it serializes to an empty element, and its type alone asks for the
 * category list.
 */
using System.Xml.Serialization;

namespace Prisatra.Nyms.Interface.ServerDialog
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
	public class NYMS_GetCategories {
		public virtual string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}

		public static NYMS_GetCategories FromXml(string Xml)
		{
			return (NYMS_GetCategories)Serializer.FromXml(Xml, typeof(NYMS_GetCategories));
		}
	}
}
