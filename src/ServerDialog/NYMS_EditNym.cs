/*
 * Request wrapping one nym object to be edited; the wrapper adds nothing else, and Xml and FromXml
 * round-trip it through Serializer.
 */
using System.Xml.Serialization;

namespace Prisatra.Nyms.Interface.ServerDialog
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
	public class NYMS_EditNym {
		
		private NYMS_Nym __Nym;
		
		/// <summary>
		/// This is the serialized form: a null value leaves the Nym element out.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("Nym", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public NYMS_Nym _Nym
		{
			get
			{
				return this.__Nym;
			}
			set
			{
				this.__Nym = value;
			}
		}

		/// <summary>
		/// Reading this getter stores a new empty nym, so the element is written afterward.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public NYMS_Nym Nym
		{
			get
			{
				if (__Nym == null)
					__Nym = new NYMS_Nym();
				return this.__Nym;
			}
			set
			{
				this.__Nym = value;
			}
		}
		
		public virtual string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}

		public static NYMS_EditNym FromXml(string Xml)
		{
			return (NYMS_EditNym)Serializer.FromXml(Xml, typeof(NYMS_EditNym));
		}
	}
}
