/*
 * Describes one plugin in a version or update check. It carries product_name, version and
 * request_update as attributes and nests the login data as an auth element. Code reaches the login
 * data through auth, and the serializer through _auth.
 */
namespace Prisatra.Nyms.Interface.ServerDialog
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
	public class PRISATRA_Plugin {
		private PRISATRA_Auth __auth;
		private string __product_name;
		private string __version;
		private string __request_update;
		
		/// <summary>
		/// The serializer reads the field directly, so an unset auth leaves the element out. Once
		/// the auth getter below has been read, an empty auth element is written.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("auth", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public   PRISATRA_Auth _auth {
			get {
				return __auth;
			}
			set {
				__auth = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public PRISATRA_Auth auth {
			get {
				if (__auth == null) {
					__auth = new PRISATRA_Auth();
				}
				return __auth;
			}
			set {
				__auth = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute(Namespace="http://schema.example/schema", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string product_name {
			get {
				return __product_name;
			}
			set {
				__product_name = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute(Namespace="http://schema.example/schema", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string version {
			get {
				return __version;
			}
			set {
				__version = value;
			}
		}
		
		/// <summary>
		/// This is a string attribute, not a bool, so any text set here goes out unchanged, and
		/// null drops the attribute.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(Namespace="http://schema.example/schema", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string request_update {
			get {
				return __request_update;
			}
			set {
				__request_update = value;
			}
		}
	
		public virtual string Xml {
			get {
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static PRISATRA_Plugin FromXml(string Xml) {
			return ((PRISATRA_Plugin)(Serializer.FromXml(Xml, typeof(PRISATRA_Plugin))));
		}
	}
}
