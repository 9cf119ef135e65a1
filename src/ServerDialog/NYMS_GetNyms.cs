/*
 * Request for a nym list filtered by one search string, serialized and parsed back through
 * Serializer.
 */
using System.Xml.Serialization;

namespace Prisatra.Nyms.Interface.ServerDialog
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
	public class NYMS_GetNyms {
		
		private string __SearchCriteria;
		
		/// <summary>
		/// A null value leaves the SearchCriteria element out of the XML.
		/// </summary>
		public string SearchCriteria
		{
			get
			{
				return this.__SearchCriteria;
			}
			set
			{
				this.__SearchCriteria = value;
			}
		}
		public virtual string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}

		public static NYMS_GetNyms FromXml(string Xml)
		{
			return (NYMS_GetNyms)Serializer.FromXml(Xml, typeof(NYMS_GetNyms));
		}
	}
}
