/*
 * Request carrying one new IREA object; the raw _NewIREA property is what the serializer sees,
 * while NewIREA gives callers a never-null object to fill before calling Xml.
 */
using System.Xml.Serialization;

namespace Prisatra.Nyms.Interface.ServerDialog
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
	public class NYMS_AddIREA {
		
		private NYMS_IREA __NewIREA;
		
		[System.Xml.Serialization.XmlElementAttribute("NewIREA", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public NYMS_IREA _NewIREA
		{
			get
			{
				return this.__NewIREA;
			}
			set
			{
				this.__NewIREA = value;
			}
		}

		/// <summary>
		/// Touching this getter on a parsed request that had no NewIREA element adds an empty one.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public NYMS_IREA NewIREA
		{
			get
			{
				if (__NewIREA == null)
					__NewIREA = new NYMS_IREA();
				return this.__NewIREA;
			}
			set
			{
				this.__NewIREA = value;
			}
		}
		
		public virtual string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}

		public static NYMS_AddIREA FromXml(string Xml)
		{
			return (NYMS_AddIREA)Serializer.FromXml(Xml, typeof(NYMS_AddIREA));
		}
	}
}
