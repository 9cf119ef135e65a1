/*
 * Request envelopes for the server dialog. A base class carries the header, an abstract layer adds
 * login data in an auth element, and the concrete request adds a NYMS_Operation and is written as
 * the root element request. Each layer pairs an underscore-named property, which the serializer
 * reads and writes, with an ignored accessor that creates the child on first read, so callers can
 * fill nested fields without null checks.
 */
using System.Xml.Serialization;
namespace Prisatra.Nyms.Interface.ServerDialog
{
	#region PRISATRA_Request_Message
	/// <summary>
	/// XmlInclude names the derived request types, so a value declared as this base can be written
	/// and read back with its xsi:type.
	/// </summary>
	[XmlTypeAttribute(Namespace = "http://crue.dev.anonymizer.com/schema"), XmlIncludeAttribute(typeof(PRISATRA_Activation_Request_Message)), XmlIncludeAttribute(typeof(PRISATRA_Plugin_Request_Message)), XmlIncludeAttribute(typeof(PRISATRA_Operation_Request_Message)), XmlIncludeAttribute(typeof(NYMS_Operation_Request_Message)), XmlIncludeAttribute(typeof(PRISATRA_ProductMessage_Request_Message))] 
	public class PRISATRA_Request_Message
	{
		/// <summary>
		/// Returns null when no header was set, and the header element is then left out. Reading
		/// the header accessor below creates an empty one, after which the element is always
		/// written.
		/// </summary>
		[XmlElementAttribute("header", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] 
		public PRISATRA_Header _header{get{return __header;} set{__header = value;}}
		[XmlIgnoreAttribute()] 
		public PRISATRA_Header header
			{
				get{if(__header==null) __header = new PRISATRA_Header(); return __header;}
				set{__header = value;}
			}
		private PRISATRA_Header __header;
		public virtual string Xml {get{return Serializer.ToXml(this, this.GetType());}}
		public static PRISATRA_Request_Message FromXml(string Xml) {return (PRISATRA_Request_Message) Serializer.FromXml(Xml, typeof(PRISATRA_Request_Message));}
	}
	#endregion
	#region PRISATRA_Operation_Request_Message
	[XmlTypeAttribute(Namespace = "http://crue.dev.anonymizer.com/schema"), XmlIncludeAttribute(typeof(NYMS_Operation_Request_Message))] 
	public abstract class PRISATRA_Operation_Request_Message : Prisatra.Nyms.Interface.ServerDialog.PRISATRA_Request_Message
	{
		[XmlElementAttribute("auth", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] 
		public PRISATRA_Auth _auth{get{return __auth;} set{__auth = value;}}
		[XmlIgnoreAttribute()] 
		public PRISATRA_Auth auth
			{
				get{if(__auth==null) __auth = new PRISATRA_Auth(); return __auth;}
				set{__auth = value;}
			}
		private PRISATRA_Auth __auth;
		public override string Xml {get{return Serializer.ToXml(this, this.GetType());}}
		/// <summary>
		/// The class is abstract, so a successful result can only be an included derived type such
		/// as NYMS_Operation_Request_Message.
		/// </summary>
		public static new PRISATRA_Operation_Request_Message FromXml(string Xml) {return (PRISATRA_Operation_Request_Message) Serializer.FromXml(Xml, typeof(PRISATRA_Operation_Request_Message));}
	}
	#endregion
	#region NYMS_Operation_Request_Message
	[XmlTypeAttribute(Namespace = "http://crue.dev.anonymizer.com/schema"), XmlRoot("request", Namespace = "http://crue.dev.anonymizer.com/schema", IsNullable = false)] 
	public class NYMS_Operation_Request_Message : Prisatra.Nyms.Interface.ServerDialog.PRISATRA_Operation_Request_Message
	{
		[XmlElementAttribute("operation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] 
		public NYMS_Operation _operation{get{return __operation;} set{__operation = value;}}
		[XmlIgnoreAttribute()] 
		public NYMS_Operation operation
			{
				get{if(__operation==null) __operation = new NYMS_Operation(); return __operation;}
				set{__operation = value;}
			}
		private NYMS_Operation __operation;
		public override string Xml {get{return Serializer.ToXml(this, this.GetType());}}
		/// <summary>
		/// The getter always returns the same fixed namespace and schema location pair, which is
		/// written as xsi:schemaLocation. The empty setter lets the serializer treat the property
		/// as read-write while discarding whatever value a parsed message carried.
		/// </summary>
		[XmlAttributeAttribute(Namespace = "http://www.w3.org/2001/XMLSchema-instance")] 
		public virtual string schemaLocation
			{
				get{return "http://crue.dev.anonymizer.com/schema http://schemas.example/schema/NymsServerDialog.xsd";}
				set{;}
			}
		public static new NYMS_Operation_Request_Message FromXml(string Xml) {return (NYMS_Operation_Request_Message) Serializer.FromXml(Xml, typeof(NYMS_Operation_Request_Message));}
	}
	#endregion
}
