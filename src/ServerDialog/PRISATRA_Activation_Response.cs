/*
 * Holds the server's answer for one activation: key, user name, status, expiry, product type,
 * credential tokens, suggested user names and an optional error. The string elements set
 * IsNullable, so null values are written as nil elements. The expiry uses a companion flag,
 * because a DateTime cannot be null.
 */
namespace Prisatra.Nyms.Interface.ServerDialog
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
	public class PRISATRA_Activation_Response {
		private string __key;
		private string __uname;
		private string __status;
		private System.DateTime __expire_date;
		private bool __expire_dateSpecified;
		private string __product_type;
		private PRISATRA_TokenCollection __client_cred;
		private StringCollection __recommended_unames;
		private PRISATRA_Error __error;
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
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public string uname {
			get {
				return __uname;
			}
			set {
				__uname = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public string status {
			get {
				return __status;
			}
			set {
				__status = value;
			}
		}
		
		/// <summary>
		/// DataType date writes only the calendar day, so any time of day set here is lost on a
		/// round trip. The setter marks the date as present, even when it is assigned the default
		/// value.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(DataType="date", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public System.DateTime expire_date {
			get {
				return __expire_date;
			}
			set {
				__expire_date = value;
				expire_dateSpecified = true;
			}
		}
		
		/// <summary>
		/// The serializer writes expire_date only while this flag is true, and sets it when the
		/// element is read. If the element is absent, expire_date stays DateTime.MinValue with the
		/// flag false, so check the flag before trusting the date.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool expire_dateSpecified {
			get {
				return __expire_dateSpecified;
			}
			set {
				__expire_dateSpecified = value;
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
		
		/// <summary>
		/// Without IsNullable, a null field writes nothing. Once client_cred has been read, the
		/// empty list writes an empty client_cred element instead.
		/// </summary>
		[System.Xml.Serialization.XmlArrayAttribute("client_cred")]
		[System.Xml.Serialization.XmlArrayItemAttribute("token", IsNullable=false)]
		public   PRISATRA_Token[] _client_cred {
			get {
				return PRISATRA_TokenCollection.ToArray(__client_cred);
			}
			set {
				__client_cred = PRISATRA_TokenCollection.FromArray(value);
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public PRISATRA_TokenCollection client_cred {
			get {
				if ((__client_cred == null)) {
					__client_cred = new PRISATRA_TokenCollection();
				}
				return __client_cred;
			}
			set {
				__client_cred = value;
			}
		}
		
		/// <summary>
		/// Each suggested name becomes a uname child inside one recommended_unames element.
		/// </summary>
		[System.Xml.Serialization.XmlArrayAttribute("recommended_unames")]
		[System.Xml.Serialization.XmlArrayItemAttribute("uname", IsNullable=false)]
		public   string[] _recommended_unames {
			get {
				return StringCollection.ToArray(__recommended_unames);
			}
			set {
				__recommended_unames = StringCollection.FromArray(value);
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public StringCollection recommended_unames {
			get {
				if ((__recommended_unames == null)) {
					__recommended_unames = new StringCollection();
				}
				return __recommended_unames;
			}
			set {
				__recommended_unames = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public   PRISATRA_Error _error {
			get {
				return __error;
			}
			set {
				__error = value;
			}
		}
		
		/// <summary>
		/// Reading error on a response that had none creates an empty PRISATRA_Error. A non-null
		/// result therefore does not mean the server sent an error: test _error for null instead.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public PRISATRA_Error error {
			get {
				if (__error == null) {
					__error = new PRISATRA_Error();
				}
				return __error;
			}
			set {
				__error = value;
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
	
		public virtual string Xml {
			get {
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static PRISATRA_Activation_Response FromXml(string Xml) {
			return ((PRISATRA_Activation_Response)(Serializer.FromXml(Xml, typeof(PRISATRA_Activation_Response))));
		}
	}
}
