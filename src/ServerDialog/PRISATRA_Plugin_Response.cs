/*
 * Holds the server's answer for one plugin: login result, list of updates, optional error, whether
 * an update was requested, and product name. Nested objects and the update list are created empty
 * when first read through their plain properties. update_requested uses a companion flag so that
 * an unset value is left out.
 */
namespace Prisatra.Nyms.Interface.ServerDialog
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
	public class PRISATRA_Plugin_Response {
		private PRISATRA_Auth_Response __auth;
		private PRISATRA_Update_ResponseCollection __update;
		private PRISATRA_Error __error;
		private bool __update_requested;
		private bool __update_requestedSpecified;
		private string __product_name;
		
		[System.Xml.Serialization.XmlElementAttribute("auth", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public   PRISATRA_Auth_Response _auth {
			get {
				return __auth;
			}
			set {
				__auth = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public PRISATRA_Auth_Response auth {
			get {
				if (__auth == null) {
					__auth = new PRISATRA_Auth_Response();
				}
				return __auth;
			}
			set {
				__auth = value;
			}
		}
		
		/// <summary>
		/// Each entry is written as its own update element. A null field writes none, and the
		/// setter never leaves the list null.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("update", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public   PRISATRA_Update_Response[] _update {
			get {
				return PRISATRA_Update_ResponseCollection.ToArray(__update);
			}
			set {
				__update = PRISATRA_Update_ResponseCollection.FromArray(value);
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public PRISATRA_Update_ResponseCollection update {
			get {
				if ((__update == null)) {
					__update = new PRISATRA_Update_ResponseCollection();
				}
				return __update;
			}
			set {
				__update = value;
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
		/// The getter creates an empty PRISATRA_Error when none was received, so check _error for
		/// null to learn whether the server sent one.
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
		
		/// <summary>
		/// The setter marks the value as specified, so assigning false still writes
		/// update_requested="false". If the attribute is missing, the flag stays false and the
		/// value reads false, the same as an explicit false, so use update_requestedSpecified to
		/// tell the two apart.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(Namespace="http://schema.example/schema", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool update_requested {
			get {
				return __update_requested;
			}
			set {
				__update_requested = value;
				update_requestedSpecified = true;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool update_requestedSpecified {
			get {
				return __update_requestedSpecified;
			}
			set {
				__update_requestedSpecified = value;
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
	
		public virtual string Xml {
			get {
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static PRISATRA_Plugin_Response FromXml(string Xml) {
			return ((PRISATRA_Plugin_Response)(Serializer.FromXml(Xml, typeof(PRISATRA_Plugin_Response))));
		}
	}
}
