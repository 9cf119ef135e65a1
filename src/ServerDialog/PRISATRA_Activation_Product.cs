/*
 * Holds one activation or trial request and converts it to and from XML text. Each nested object
 * or list has two properties over one backing field: an underscore-prefixed one that the
 * serializer reads and writes, and a plain-named one marked XmlIgnore for code, which creates an
 * empty value the first time it is read. Because the field is shared, reading a plain property
 * before serializing makes that element appear in the output even if nothing was set on it.
 */
namespace Prisatra.Nyms.Interface.ServerDialog
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
	public class PRISATRA_Activation_Product {
		/// <summary>
		/// A null key, uname, passwd, machine_id or product_type is written as a nil element
		/// because its attribute sets IsNullable. A null email, trial_duration or optin is left out
		/// instead.
		/// </summary>
		private string __key;
		private PRISATRA_Uname __uname;
		private string __passwd;
		private string __machine_id;
		private string __email;
		private string __product_type;
		private PRISATRA_Trial_Duration __trial_duration;
		private PRISATRA_TokenCollection __demographics;
		private StringCollection __optin;
		private string __type;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public string key {
			get {
				return __key;
			}
			set {
				__key = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("uname", IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public   PRISATRA_Uname _uname {
			get {
				return __uname;
			}
			set {
				__uname = value;
			}
		}
		
		/// <summary>
		/// Reading this getter stores a new PRISATRA_Uname in the shared field. From then on the
		/// request carries an empty uname element rather than a nil one.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public PRISATRA_Uname uname {
			get {
				if (__uname == null) {
					__uname = new PRISATRA_Uname();
				}
				return __uname;
			}
			set {
				__uname = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public string passwd {
			get {
				return __passwd;
			}
			set {
				__passwd = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public string machine_id {
			get {
				return __machine_id;
			}
			set {
				__machine_id = value;
			}
		}
		
		public string email {
			get {
				return __email;
			}
			set {
				__email = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public string product_type {
			get {
				return __product_type;
			}
			set {
				__product_type = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("trial_duration", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public   PRISATRA_Trial_Duration _trial_duration {
			get {
				return __trial_duration;
			}
			set {
				__trial_duration = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public PRISATRA_Trial_Duration trial_duration {
			get {
				if (__trial_duration == null) {
					__trial_duration = new PRISATRA_Trial_Duration();
				}
				return __trial_duration;
			}
			set {
				__trial_duration = value;
			}
		}
		
		/// <summary>
		/// Wraps the tokens in one demographics element with a token child for each. The getter
		/// returns a fresh copy, so replacing array slots does not reach the collection. A null
		/// field gives a null array, which IsNullable writes as a nil demographics element.
		/// </summary>
		[System.Xml.Serialization.XmlArrayAttribute("demographics", IsNullable=true)]
		[System.Xml.Serialization.XmlArrayItemAttribute("token", IsNullable=false)]
		public   PRISATRA_Token[] _demographics {
			get {
				return PRISATRA_TokenCollection.ToArray(__demographics);
			}
			set {
				__demographics = PRISATRA_TokenCollection.FromArray(value);
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public PRISATRA_TokenCollection demographics {
			get {
				if ((__demographics == null)) {
					__demographics = new PRISATRA_TokenCollection();
				}
				return __demographics;
			}
			set {
				__demographics = value;
			}
		}
		
		/// <summary>
		/// With no wrapper, each string becomes its own optin element, so two entries give two
		/// sibling optin elements. The setter copies the array into a new collection and turns a
		/// null array into an empty one.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("optin", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public   string[] _optin {
			get {
				return StringCollection.ToArray(__optin);
			}
			set {
				__optin = StringCollection.FromArray(value);
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public StringCollection optin {
			get {
				if ((__optin == null)) {
					__optin = new StringCollection();
				}
				return __optin;
			}
			set {
				__optin = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute(Namespace="http://schema.example/schema", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string type {
			get {
				return __type;
			}
			set {
				__type = value;
			}
		}
	
		/// <summary>
		/// Passes the runtime type, so a subclass serializes with its own members.
		/// </summary>
		public virtual string Xml {
			get {
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		/// <summary>
		/// The cast throws InvalidCastException if Serializer.FromXml returns another type, and a
		/// null result passes through unchanged.
		/// </summary>
		public static PRISATRA_Activation_Product FromXml(string Xml) {
			return ((PRISATRA_Activation_Product)(Serializer.FromXml(Xml, typeof(PRISATRA_Activation_Product))));
		}
	}
}
