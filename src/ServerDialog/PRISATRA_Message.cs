/*
 * Wraps a single uname, written as an attribute and dropped from the XML when null. Xml and
 * FromXml pass the object to and from text through Serializer.
 */
namespace Prisatra.Nyms.Interface.ServerDialog
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
	public class PRISATRA_Message {
		private string __uname;
		
		[System.Xml.Serialization.XmlAttributeAttribute(Namespace="http://schema.example/schema", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string uname {
			get {
				return __uname;
			}
			set {
				__uname = value;
			}
		}
	
		public virtual string Xml {
			get {
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static PRISATRA_Message FromXml(string Xml) {
			return ((PRISATRA_Message)(Serializer.FromXml(Xml, typeof(PRISATRA_Message))));
		}
	}
}
