/*
 * Holds login data for one request: a list of service names plus user name, password, machine id
 * and session id. Code fills the list through service, and the serializer moves it through
 * _service as an array.
 */
namespace Prisatra.Nyms.Interface.ServerDialog
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
	public class PRISATRA_Auth {
		private StringCollection __service;
		private string __uname;
		private string __passwd;
		private string __machine_id;
		private string __session_id;
		
		/// <summary>
		/// Each string becomes its own service element with no wrapper. A null field returns a null
		/// array, which is left out, while the setter always stores a non-null collection.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("service", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public   string[] _service {
			get {
				return StringCollection.ToArray(__service);
			}
			set {
				__service = StringCollection.FromArray(value);
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public StringCollection service {
			get {
				if ((__service == null)) {
					__service = new StringCollection();
				}
				return __service;
			}
			set {
				__service = value;
			}
		}
		
		/// <summary>
		/// These four strings have no XML attributes, so each is written as an element named after
		/// its property and is omitted when null.
		/// </summary>
		public string uname {
			get {
				return __uname;
			}
			set {
				__uname = value;
			}
		}
		
		public string passwd {
			get {
				return __passwd;
			}
			set {
				__passwd = value;
			}
		}
		
		public string machine_id {
			get {
				return __machine_id;
			}
			set {
				__machine_id = value;
			}
		}
		
		public string session_id {
			get {
				return __session_id;
			}
			set {
				__session_id = value;
			}
		}
	
		public virtual string Xml {
			get {
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static PRISATRA_Auth FromXml(string Xml) {
			return ((PRISATRA_Auth)(Serializer.FromXml(Xml, typeof(PRISATRA_Auth))));
		}
	}
}
