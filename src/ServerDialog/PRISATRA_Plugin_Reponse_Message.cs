/*
 * Extends PRISATRA_Response_Message with a list of per-plugin results, each written as a separate
 * plugin element. Code uses plugin, which is never null once read, while the serializer uses the
 * array form _plugin.
 */
namespace Prisatra.Nyms.Interface.ServerDialog
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
	public class PRISATRA_Plugin_Reponse_Message : PRISATRA_Response_Message {
		private PRISATRA_Plugin_ResponseCollection __plugin;
		
		/// <summary>
		/// A null field gives a null array and no plugin elements. The setter turns a null array
		/// into an empty list.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("plugin", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public   PRISATRA_Plugin_Response[] _plugin {
			get {
				return PRISATRA_Plugin_ResponseCollection.ToArray(__plugin);
			}
			set {
				__plugin = PRISATRA_Plugin_ResponseCollection.FromArray(value);
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public PRISATRA_Plugin_ResponseCollection plugin {
			get {
				if ((__plugin == null)) {
					__plugin = new PRISATRA_Plugin_ResponseCollection();
				}
				return __plugin;
			}
			set {
				__plugin = value;
			}
		}

		public override string Xml {
			get {
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static PRISATRA_Plugin_Reponse_Message FromXml(string Xml) {
			return ((PRISATRA_Plugin_Reponse_Message)(Serializer.FromXml(Xml, typeof(PRISATRA_Plugin_Reponse_Message))));
		}
	}
}
