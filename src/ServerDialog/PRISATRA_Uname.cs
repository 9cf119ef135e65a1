/*
 * Holds a user name with a type attribute. Value is the element's text, so type t with Value v
 * serializes as one element with attribute type="t" and text v. A null type drops the attribute,
 * and a null Value leaves the element with no text.
 */
namespace Prisatra.Nyms.Interface.ServerDialog
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
	public class PRISATRA_Uname {
		private string __type;
		private string __Value;
		
		[System.Xml.Serialization.XmlAttributeAttribute(Namespace="http://schema.example/schema", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string type {
			get {
				return __type;
			}
			set {
				__type = value;
			}
		}
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value {
			get {
				return __Value;
			}
			set {
				__Value = value;
			}
		}
	
		public virtual string Xml {
			get {
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static PRISATRA_Uname FromXml(string Xml) {
			return ((PRISATRA_Uname)(Serializer.FromXml(Xml, typeof(PRISATRA_Uname))));
		}
	}
}
