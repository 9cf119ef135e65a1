/*
 * Describes one update offer: a list of files, each written as its own file element, plus version
 * and type attributes. Code reaches the file list through file, and the serializer through _file.
 */
namespace Prisatra.Nyms.Interface.ServerDialog
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
	public class PRISATRA_Update_Response {
		private PRISATRA_File_Update_ResponseCollection __file;
		private string __version;
		private string __type;
		
		/// <summary>
		/// The setter copies the incoming array into a new list, and a null array yields an empty
		/// one.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("file", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public   PRISATRA_File_Update_Response[] _file {
			get {
				return PRISATRA_File_Update_ResponseCollection.ToArray(__file);
			}
			set {
				__file = PRISATRA_File_Update_ResponseCollection.FromArray(value);
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public PRISATRA_File_Update_ResponseCollection file {
			get {
				if ((__file == null)) {
					__file = new PRISATRA_File_Update_ResponseCollection();
				}
				return __file;
			}
			set {
				__file = value;
			}
		}
		
		/// <summary>
		/// version and type are written exactly as set, and null drops the attribute. No ordering
		/// between versions is computed here.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(Namespace="http://schema.example/schema", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string version {
			get {
				return __version;
			}
			set {
				__version = value;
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
		
		public static PRISATRA_Update_Response FromXml(string Xml) {
			return ((PRISATRA_Update_Response)(Serializer.FromXml(Xml, typeof(PRISATRA_Update_Response))));
		}
	}
}
