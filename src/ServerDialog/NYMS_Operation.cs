/*
 * Holds the operation a request carries, with one slot per call the service offers; each slot
 * holds the request object for that call. Every slot is written as its own element when it is
 * non-null, and the caller decides which slots to fill. A request is normally built by reading the
 * ignored accessor of one slot and setting fields on the object it creates. Assigning null through
 * that accessor empties the slot again.
 */
using System.Xml.Serialization;
namespace Prisatra.Nyms.Interface.ServerDialog
{
	#region NYMS_Operation
	[XmlTypeAttribute(Namespace = "http://crue.dev.anonymizer.com/schema")] 
	public class NYMS_Operation
	{
		/// <summary>
		/// The serializer uses this underscore property, and null leaves the CreateNym element out.
		/// Reading the CreateNym accessor instead creates an empty NYMS_CreateNym, and from then on
		/// the element is written. Even a read made only to inspect the slot therefore adds this
		/// call to the request.
		/// </summary>
		[XmlElementAttribute("CreateNym", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] 
		public NYMS_CreateNym _CreateNym{get{return __CreateNym;} set{__CreateNym = value;}}
		[XmlIgnoreAttribute()] 
		public NYMS_CreateNym CreateNym
			{
				get{if(__CreateNym==null) __CreateNym = new NYMS_CreateNym(); return __CreateNym;}
				set{__CreateNym = value;}
			}
		/// <summary>
		/// Every slot below follows the same pattern: only a slot whose backing field is non-null
		/// becomes an element.
		/// </summary>
		[XmlElementAttribute("CreateGuestNym", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] 
		public NYMS_CreateGuestNym _CreateGuestNym{get{return __CreateGuestNym;} set{__CreateGuestNym = value;}}
		[XmlIgnoreAttribute()] 
		public NYMS_CreateGuestNym CreateGuestNym
			{
				get{if(__CreateGuestNym==null) __CreateGuestNym = new NYMS_CreateGuestNym(); return __CreateGuestNym;}
				set{__CreateGuestNym = value;}
			}
		[XmlElementAttribute("EditNym", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] 
		public NYMS_EditNym _EditNym{get{return __EditNym;} set{__EditNym = value;}}
		[XmlIgnoreAttribute()] 
		public NYMS_EditNym EditNym
			{
				get{if(__EditNym==null) __EditNym = new NYMS_EditNym(); return __EditNym;}
				set{__EditNym = value;}
			}
		[XmlElementAttribute("GetNyms", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] 
		public NYMS_GetNyms _GetNyms{get{return __GetNyms;} set{__GetNyms = value;}}
		[XmlIgnoreAttribute()] 
		public NYMS_GetNyms GetNyms
			{
				get{if(__GetNyms==null) __GetNyms = new NYMS_GetNyms(); return __GetNyms;}
				set{__GetNyms = value;}
			}
		[XmlElementAttribute("GetDomains", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] 
		public NYMS_GetDomains _GetDomains{get{return __GetDomains;} set{__GetDomains = value;}}
		[XmlIgnoreAttribute()] 
		public NYMS_GetDomains GetDomains
			{
				get{if(__GetDomains==null) __GetDomains = new NYMS_GetDomains(); return __GetDomains;}
				set{__GetDomains = value;}
			}
		/// <summary>
		/// This slot uses the same lazy creation. To leave it out after it has been touched, assign
		/// null through AddIREA.
		/// </summary>
		[XmlElementAttribute("AddIREA", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] 
		public NYMS_AddIREA _AddIREA{get{return __AddIREA;} set{__AddIREA = value;}}
		[XmlIgnoreAttribute()] 
		public NYMS_AddIREA AddIREA
			{
				get{if(__AddIREA==null) __AddIREA = new NYMS_AddIREA(); return __AddIREA;}
				set{__AddIREA = value;}
			}
		[XmlElementAttribute("EditIREA", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] 
		public NYMS_EditIREA _EditIREA{get{return __EditIREA;} set{__EditIREA = value;}}
		[XmlIgnoreAttribute()] 
		public NYMS_EditIREA EditIREA
			{
				get{if(__EditIREA==null) __EditIREA = new NYMS_EditIREA(); return __EditIREA;}
				set{__EditIREA = value;}
			}
		[XmlElementAttribute("SetPrimaryIREA", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] 
		public NYMS_SetPrimaryIREA _SetPrimaryIREA{get{return __SetPrimaryIREA;} set{__SetPrimaryIREA = value;}}
		[XmlIgnoreAttribute()] 
		public NYMS_SetPrimaryIREA SetPrimaryIREA
			{
				get{if(__SetPrimaryIREA==null) __SetPrimaryIREA = new NYMS_SetPrimaryIREA(); return __SetPrimaryIREA;}
				set{__SetPrimaryIREA = value;}
			}
		[XmlElementAttribute("RemoveIREA", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] 
		public NYMS_RemoveIREA _RemoveIREA{get{return __RemoveIREA;} set{__RemoveIREA = value;}}
		[XmlIgnoreAttribute()] 
		public NYMS_RemoveIREA RemoveIREA
			{
				get{if(__RemoveIREA==null) __RemoveIREA = new NYMS_RemoveIREA(); return __RemoveIREA;}
				set{__RemoveIREA = value;}
			}
		[XmlElementAttribute("GetIREAs", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] 
		public NYMS_GetIREAs _GetIREAs{get{return __GetIREAs;} set{__GetIREAs = value;}}
		[XmlIgnoreAttribute()] 
		public NYMS_GetIREAs GetIREAs
			{
				get{if(__GetIREAs==null) __GetIREAs = new NYMS_GetIREAs(); return __GetIREAs;}
				set{__GetIREAs = value;}
			}
		/// <summary>
		/// As with every slot, assigning a new object through SendMail replaces any earlier one
		/// rather than merging with it.
		/// </summary>
		[XmlElementAttribute("SendMail", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] 
		public NYMS_SendMail _SendMail{get{return __SendMail;} set{__SendMail = value;}}
		[XmlIgnoreAttribute()] 
		public NYMS_SendMail SendMail
			{
				get{if(__SendMail==null) __SendMail = new NYMS_SendMail(); return __SendMail;}
				set{__SendMail = value;}
			}
		[XmlElementAttribute("AddCategory", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] 
		public NYMS_AddCategory _AddCategory{get{return __AddCategory;} set{__AddCategory = value;}}
		[XmlIgnoreAttribute()] 
		public NYMS_AddCategory AddCategory
			{
				get{if(__AddCategory==null) __AddCategory = new NYMS_AddCategory(); return __AddCategory;}
				set{__AddCategory = value;}
			}
		/// <summary>
		/// RemoveCategory and GetCategories are separate slots. If both are filled, both elements
		/// are written.
		/// </summary>
		[XmlElementAttribute("RemoveCategory", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] 
		public NYMS_RemoveCategory _RemoveCategory{get{return __RemoveCategory;} set{__RemoveCategory = value;}}
		[XmlIgnoreAttribute()] 
		public NYMS_RemoveCategory RemoveCategory
			{
				get{if(__RemoveCategory==null) __RemoveCategory = new NYMS_RemoveCategory(); return __RemoveCategory;}
				set{__RemoveCategory = value;}
			}
		[XmlElementAttribute("GetCategories", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] 
		public NYMS_GetCategories _GetCategories{get{return __GetCategories;} set{__GetCategories = value;}}
		[XmlIgnoreAttribute()] 
		public NYMS_GetCategories GetCategories
			{
				get{if(__GetCategories==null) __GetCategories = new NYMS_GetCategories(); return __GetCategories;}
				set{__GetCategories = value;}
			}
		/// <summary>
		/// The backing fields start null, so a new NYMS_Operation serializes with no call elements
		/// at all.
		/// </summary>
		private NYMS_CreateNym __CreateNym;
		private NYMS_CreateGuestNym __CreateGuestNym;
		private NYMS_EditNym __EditNym;
		private NYMS_GetNyms __GetNyms;
		private NYMS_GetDomains __GetDomains;
		private NYMS_AddIREA __AddIREA;
		private NYMS_EditIREA __EditIREA;
		private NYMS_SetPrimaryIREA __SetPrimaryIREA;
		private NYMS_RemoveIREA __RemoveIREA;
		private NYMS_GetIREAs __GetIREAs;
		private NYMS_SendMail __SendMail;
		private NYMS_AddCategory __AddCategory;
		private NYMS_RemoveCategory __RemoveCategory;
		private NYMS_GetCategories __GetCategories;
		/// <summary>
		/// Serializes the operation on its own, outside any request envelope.
		/// </summary>
		public virtual string Xml {get{return Serializer.ToXml(this, this.GetType());}}
		public static NYMS_Operation FromXml(string Xml) {return (NYMS_Operation) Serializer.FromXml(Xml, typeof(NYMS_Operation));}
	}
	#endregion
}
