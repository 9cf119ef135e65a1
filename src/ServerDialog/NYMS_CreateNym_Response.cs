/*
 * Result of creating a nym: an optional numeric ID tracked with a Specified flag, and suggested
 * names each written as its own SuggestedNymName element.
 */
using System.Xml.Serialization;

namespace Prisatra.Nyms.Interface.ServerDialog
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
	public class NYMS_CreateNym_Response : PRISATRA_Method_Response {
		
		private uint __Nym_ID;
		private bool __Nym_IDSpecified;
		
		private StringCollection __SuggestedNymName;
		
		public uint Nym_ID
		{
			get
			{
				return this.__Nym_ID;
			}
			set
			{
				this.__Nym_ID = value;
				// Setting any value, even 0, marks the ID as present so the serializer writes it.
				this.Nym_IDSpecified = true;
			}
		}

		/// <summary>
		/// XmlSerializer reads this name to decide whether to write Nym_ID and sets it when the
		/// element is parsed.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public bool Nym_IDSpecified
		{
			get
			{
				return this.__Nym_IDSpecified;
			}
			set
			{
				this.__Nym_IDSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("SuggestedNymName", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public string[] _SuggestedNymName
		{
			get
			{
				return StringCollection.ToArray( this.__SuggestedNymName );
			}
			set
			{
				this.__SuggestedNymName = StringCollection.FromArray( value );
			}
		}
		
		[System.Xml.Serialization.XmlIgnore]
		public StringCollection SuggestedNymName
		{
			get
			{
				if (__SuggestedNymName == null)
					__SuggestedNymName = new StringCollection();
				return this.__SuggestedNymName;
			}
			set
			{
				this.__SuggestedNymName = value;
			}
		}
		public override string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}

		public static NYMS_CreateNym_Response FromXml(string Xml)
		{
			return (NYMS_CreateNym_Response)Serializer.FromXml(Xml, typeof(NYMS_CreateNym_Response));
		}
	}
}
