/*
 * Result of an edit, reduced to one success flag on top of PRISATRA_Method_Response.
 */
using System.Xml.Serialization;

namespace Prisatra.Nyms.Interface.ServerDialog
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
	public class NYMS_EditNym_Response : PRISATRA_Method_Response {
		
		private bool __EditSuccess;
		
		/// <summary>
		/// Always written; a reply missing this element parses as false, just like an explicit
		/// false.
		/// </summary>
		public bool EditSuccess
		{
			get
			{
				return this.__EditSuccess;
			}
			set
			{
				this.__EditSuccess = value;
			}
		}
		public override string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}

		public static NYMS_EditNym_Response FromXml(string Xml)
		{
			return (NYMS_EditNym_Response)Serializer.FromXml(Xml, typeof(NYMS_EditNym_Response));
		}
	}
}
