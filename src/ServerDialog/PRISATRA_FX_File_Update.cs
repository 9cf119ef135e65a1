/*
 * Describes one file in an update list: its name, its version, the place to fetch it from and the
 * action to take. Every member is written as an attribute on a single element.
 */
namespace Prisatra.Nyms.Interface.ServerDialog
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
	public class PRISATRA_FX_File_Update {
		private string __filename;
		private float __version;
		private string __url;
		private string __action;
		
		[System.Xml.Serialization.XmlAttributeAttribute(Namespace="http://schema.example/schema", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string filename {
			get {
				return __filename;
			}
			set {
				__filename = value;
			}
		}
		
		/// <summary>
		/// version is a float with no Specified companion, so it is always written, as 0 when never
		/// set. Text such as 1.10 reads back as 1.1, so two different version strings can become
		/// one value.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(Namespace="http://schema.example/schema", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public float version {
			get {
				return __version;
			}
			set {
				__version = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute(Namespace="http://schema.example/schema", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string url {
			get {
				return __url;
			}
			set {
				__url = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute(Namespace="http://schema.example/schema", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string action {
			get {
				return __action;
			}
			set {
				__action = value;
			}
		}
	
		public virtual string Xml {
			get {
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static PRISATRA_FX_File_Update FromXml(string Xml) {
			return ((PRISATRA_FX_File_Update)(Serializer.FromXml(Xml, typeof(PRISATRA_FX_File_Update))));
		}
	}
}
