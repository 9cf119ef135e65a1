/*
 * Result of a nym query: a collection of nyms exposed as an array for the serializer and as a
 * lazily created collection for callers.
 */
using System.Xml.Serialization;

namespace Prisatra.Nyms.Interface.ServerDialog
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
	public class NYMS_GetNyms_Response : PRISATRA_Method_Response {
		
		private NYMS_NymCollection __Nym;
		
		/// <summary>
		/// XmlElement on an array writes each nym as a sibling Nym element with no wrapper,
		/// converting through NYMS_NymCollection on every get and set.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("Nym", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public NYMS_Nym[] _Nym
		{
			get
			{
				return NYMS_NymCollection.ToArray( this.__Nym );
			}
			set
			{
				this.__Nym = NYMS_NymCollection.FromArray( value );
			}
		}
		
		[System.Xml.Serialization.XmlIgnore]
		public NYMS_NymCollection Nym
		{
			get
			{
				if (__Nym == null)
					__Nym = new NYMS_NymCollection();
				return this.__Nym;
			}
			set
			{
				this.__Nym = value;
			}
		}
		public override string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}

		public static NYMS_GetNyms_Response FromXml(string Xml)
		{
			return (NYMS_GetNyms_Response)Serializer.FromXml(Xml, typeof(NYMS_GetNyms_Response));
		}
	}
}
