/*
 * Extends PRISATRA_Response_Message with a list of activation results, each written as its own
 * activation element with no wrapper. The activation getter creates an empty list on first read. A
 * list that was never created writes no activation elements.
 */
namespace Prisatra.Nyms.Interface.ServerDialog
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
	public class PRISATRA_Activation_Response_Message : PRISATRA_Response_Message {
		private PRISATRA_Activation_ResponseCollection __activation;
		
		/// <summary>
		/// ToArray copies the list, so replacing slots in the returned array leaves activation
		/// unchanged.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("activation", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public   PRISATRA_Activation_Response[] _activation {
			get {
				return PRISATRA_Activation_ResponseCollection.ToArray(__activation);
			}
			set {
				__activation = PRISATRA_Activation_ResponseCollection.FromArray(value);
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public PRISATRA_Activation_ResponseCollection activation {
			get {
				if ((__activation == null)) {
					__activation = new PRISATRA_Activation_ResponseCollection();
				}
				return __activation;
			}
			set {
				__activation = value;
			}
		}

		public override string Xml {
			get {
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		public static PRISATRA_Activation_Response_Message FromXml(string Xml) {
			return ((PRISATRA_Activation_Response_Message)(Serializer.FromXml(Xml, typeof(PRISATRA_Activation_Response_Message))));
		}
	}
}
