/*
 * Carries a trial length with its unit: units becomes an attribute and Value the element's text,
 * so units u with Value n writes as one element with attribute units="u" and text n. Both are
 * plain strings, so nothing here checks that Value is a number.
 */
namespace Prisatra.Nyms.Interface.ServerDialog
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
	public class PRISATRA_Trial_Duration {
		private string __units;
		private string __Value;
		
		[System.Xml.Serialization.XmlAttributeAttribute(Namespace="http://schema.example/schema", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string units {
			get {
				return __units;
			}
			set {
				__units = value;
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
		
		public static PRISATRA_Trial_Duration FromXml(string Xml) {
			return ((PRISATRA_Trial_Duration)(Serializer.FromXml(Xml, typeof(PRISATRA_Trial_Duration))));
		}
	}
}
