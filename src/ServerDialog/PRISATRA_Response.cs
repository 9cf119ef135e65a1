/*
 * Reply base classes, each holding a list of error codes as repeated elements. PRISATRA_Response
 * names the elements error, while PRISATRA_Method_Response, the base of the per-operation replies,
 * names them Error. XML names are case-sensitive, so each class reads only its own spelling.
 */
using System.Xml.Serialization;
namespace Prisatra.Nyms.Interface.ServerDialog
{
	#region PRISATRA_Response
	[XmlTypeAttribute(Namespace = "http://crue.dev.anonymizer.com/schema"), XmlIncludeAttribute(typeof(PRISATRA_Auth_Response))] 
	public class PRISATRA_Response
	{
		/// <summary>
		/// The serializer sees an array. Getting it copies the collection, and returns null if the
		/// collection was never created, so no error elements are written. Setting it after a parse
		/// replaces the collection, with a null array becoming an empty one. Each array item is
		/// written as its own error element with no wrapper.
		/// </summary>
		[XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] 
		public PRISATRA_Error[] _error{get{return Prisatra.Nyms.Interface.ServerDialog.PRISATRA_ErrorCollection.ToArray(__error);} set{__error = Prisatra.Nyms.Interface.ServerDialog.PRISATRA_ErrorCollection.FromArray(value);}}
		[XmlIgnoreAttribute()] 
		public PRISATRA_ErrorCollection error
			{
				// Creates the collection lazily, so callers can test error.Count or add errors
				// directly without a null check.
				get{if(__error==null) __error = new PRISATRA_ErrorCollection(); return __error;}
				set{__error = value;}
			}
		private PRISATRA_ErrorCollection __error;
		public virtual string Xml {get{return Serializer.ToXml(this, this.GetType());}}
		public static PRISATRA_Response FromXml(string Xml) {return (PRISATRA_Response) Serializer.FromXml(Xml, typeof(PRISATRA_Response));}
	}
	#endregion
	#region PRISATRA_Method_Response
	/// <summary>
	/// The XmlInclude list lets a reply declared as this base be read back as the concrete
	/// operation reply that its xsi:type names.
	/// </summary>
	[XmlTypeAttribute(Namespace = "http://crue.dev.anonymizer.com/schema"), XmlIncludeAttribute(typeof(NYMS_AddCategory_Response)), XmlIncludeAttribute(typeof(NYMS_EditIREA_Response)), XmlIncludeAttribute(typeof(NYMS_SetPrimaryIREA_Response)), XmlIncludeAttribute(typeof(NYMS_CreateGuestNym_Response)), XmlIncludeAttribute(typeof(NYMS_RemoveCategory_Response)), XmlIncludeAttribute(typeof(NYMS_GetIREAs_Response)), XmlIncludeAttribute(typeof(NYMS_GetDomains_Response)), XmlIncludeAttribute(typeof(NYMS_SendMail_Response)), XmlIncludeAttribute(typeof(NYMS_GetCategories_Response)), XmlIncludeAttribute(typeof(NYMS_RemoveIREA_Response)), XmlIncludeAttribute(typeof(NYMS_GetNyms_Response)), XmlIncludeAttribute(typeof(NYMS_CreateNym_Response)), XmlIncludeAttribute(typeof(NYMS_AddIREA_Response)), XmlIncludeAttribute(typeof(NYMS_EditNym_Response))] 
	public class PRISATRA_Method_Response
	{
		[XmlElementAttribute("Error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] 
		public PRISATRA_Error[] _Error{get{return Prisatra.Nyms.Interface.ServerDialog.PRISATRA_ErrorCollection.ToArray(__Error);} set{__Error = Prisatra.Nyms.Interface.ServerDialog.PRISATRA_ErrorCollection.FromArray(value);}}
		[XmlIgnoreAttribute()] 
		public PRISATRA_ErrorCollection Error
			{
				get{if(__Error==null) __Error = new PRISATRA_ErrorCollection(); return __Error;}
				set{__Error = value;}
			}
		private PRISATRA_ErrorCollection __Error;
		public virtual string Xml {get{return Serializer.ToXml(this, this.GetType());}}
		public static PRISATRA_Method_Response FromXml(string Xml) {return (PRISATRA_Method_Response) Serializer.FromXml(Xml, typeof(PRISATRA_Method_Response));}
	}
	#endregion
}
