/*
 * Request naming one category by numeric ID for removal, round-tripped through Serializer.
 */
using System.Xml.Serialization;

namespace Prisatra.Nyms.Interface.ServerDialog
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
	public class NYMS_RemoveCategory {
		
		private uint __Category_ID;
		
		/// <summary>
		/// Always serialized; a request built without setting it sends 0, and FromXml yields 0 when
		/// the element is absent.
		/// </summary>
		public uint Category_ID
		{
			get
			{
				return this.__Category_ID;
			}
			set
			{
				this.__Category_ID = value;
			}
		}
		public virtual string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}

		public static NYMS_RemoveCategory FromXml(string Xml)
		{
			return (NYMS_RemoveCategory)Serializer.FromXml(Xml, typeof(NYMS_RemoveCategory));
		}
	}
}
