/*
 * Extends PRISATRA_Response_Message with a list of product messages. Each entry is written as its
 * own message element, and the message getter creates an empty list on first read so callers can
 * add to it at once.
 */
namespace Prisatra.Nyms.Interface.ServerDialog
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
	public class PRISATRA_ProductMessage_Response_Message : PRISATRA_Response_Message {
		private PRISATRA_ProductMessage_ResponseCollection __message;
		
		/// <summary>
		/// The getter returns a copy, so to change entries, edit message and not this array.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("message", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public   PRISATRA_ProductMessage_Response[] _message {
			get {
				return PRISATRA_ProductMessage_ResponseCollection.ToArray(__message);
			}
			set {
				__message = PRISATRA_ProductMessage_ResponseCollection.FromArray(value);
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public PRISATRA_ProductMessage_ResponseCollection message {
			get {
				if ((__message == null)) {
					__message = new PRISATRA_ProductMessage_ResponseCollection();
				}
				return __message;
			}
			set {
				__message = value;
			}
		}

		public override string Xml {
			get {
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static PRISATRA_ProductMessage_Response_Message FromXml(string Xml) {
			return ((PRISATRA_ProductMessage_Response_Message)(Serializer.FromXml(Xml, typeof(PRISATRA_ProductMessage_Response_Message))));
		}
	}
}
