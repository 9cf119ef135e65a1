/*
 * Container for the per-operation results inside a response: one slot per kind of result, each
 * slot a raw element property that the serializer reads and writes and a lazily creating property
 * for callers. Only slots whose raw field is non-null appear in the XML, so after FromXml the raw
 * properties show which results the server sent. Xml and FromXml round-trip the container alone
 * through Serializer.
 */
using System.Xml.Serialization;

namespace Prisatra.Nyms.Interface.ServerDialog
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
	public class NYMS_Operation_Response {
		
		/// <summary>
		/// One field per result kind; nothing in this class limits how many are set at once.
		/// </summary>
		private NYMS_CreateNym_Response __CreateNymResponse;
		
		private NYMS_CreateGuestNym_Response __CreateGuestNymResponse;
		
		private NYMS_EditNym_Response __EditNymResponse;
		
		private NYMS_GetNyms_Response __GetNymsResponse;
		
		private NYMS_GetDomains_Response __GetDomainsResponse;
		
		private NYMS_AddIREA_Response __AddIREAResponse;
		
		private NYMS_EditIREA_Response __EditIREAResponse;
		
		private NYMS_SetPrimaryIREA_Response __SetPrimaryIREAResponse;
		
		private NYMS_RemoveIREA_Response __RemoveIREAResponse;
		
		private NYMS_GetIREAs_Response __GetIREAsResponse;
		
		private NYMS_SendMail_Response __SendMailResponse;
		
		private NYMS_AddCategory_Response __AddCategoryResponse;
		
		private NYMS_RemoveCategory_Response __RemoveCategoryResponse;
		
		private NYMS_GetCategories_Response __GetCategoriesResponse;
		
		/// <summary>
		/// Check this, not CreateNymResponse, to learn whether a CreateNymResponse element arrived;
		/// it stays null when absent.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("CreateNymResponse", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public NYMS_CreateNym_Response _CreateNymResponse
		{
			get
			{
				return this.__CreateNymResponse;
			}
			set
			{
				this.__CreateNymResponse = value;
			}
		}

		/// <summary>
		/// Creates and stores an empty result on first read. Example: a reply holding only
		/// GetIREAsResponse, once CreateNymResponse is read, serializes back with an extra empty
		/// CreateNymResponse element.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public NYMS_CreateNym_Response CreateNymResponse
		{
			get
			{
				if (__CreateNymResponse == null)
					__CreateNymResponse = new NYMS_CreateNym_Response();
				return this.__CreateNymResponse;
			}
			set
			{
				this.__CreateNymResponse = value;
			}
		}
		
		/// <summary>
		/// Raw slot for the CreateGuestNymResponse element; null before anything is set and after
		/// parsing a reply that lacks it.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("CreateGuestNymResponse", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public NYMS_CreateGuestNym_Response _CreateGuestNymResponse
		{
			get
			{
				return this.__CreateGuestNymResponse;
			}
			set
			{
				this.__CreateGuestNymResponse = value;
			}
		}

		/// <summary>
		/// First read allocates, so a later null check on _CreateGuestNymResponse no longer reports
		/// the result as absent.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public NYMS_CreateGuestNym_Response CreateGuestNymResponse
		{
			get
			{
				if (__CreateGuestNymResponse == null)
					__CreateGuestNymResponse = new NYMS_CreateGuestNym_Response();
				return this.__CreateGuestNymResponse;
			}
			set
			{
				this.__CreateGuestNymResponse = value;
			}
		}
		
		/// <summary>
		/// Set to null to drop the EditNymResponse element from the next Xml output; the serializer
		/// skips null members.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("EditNymResponse", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public NYMS_EditNym_Response _EditNymResponse
		{
			get
			{
				return this.__EditNymResponse;
			}
			set
			{
				this.__EditNymResponse = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public NYMS_EditNym_Response EditNymResponse
		{
			get
			{
				if (__EditNymResponse == null)
					__EditNymResponse = new NYMS_EditNym_Response();
				return this.__EditNymResponse;
			}
			set
			{
				this.__EditNymResponse = value;
			}
		}
		
		/// <summary>
		/// Element GetNymsResponse; test this raw property after FromXml to see whether the reply
		/// carried a nym list.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("GetNymsResponse", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public NYMS_GetNyms_Response _GetNymsResponse
		{
			get
			{
				return this.__GetNymsResponse;
			}
			set
			{
				this.__GetNymsResponse = value;
			}
		}

		/// <summary>
		/// Never returns null: a missing list result comes back as a new empty
		/// NYMS_GetNyms_Response, indistinguishable from an empty list the server sent.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public NYMS_GetNyms_Response GetNymsResponse
		{
			get
			{
				if (__GetNymsResponse == null)
					__GetNymsResponse = new NYMS_GetNyms_Response();
				return this.__GetNymsResponse;
			}
			set
			{
				this.__GetNymsResponse = value;
			}
		}
		
		/// <summary>
		/// Raw GetDomainsResponse slot; the serializer writes it only while non-null.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("GetDomainsResponse", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public NYMS_GetDomains_Response _GetDomainsResponse
		{
			get
			{
				return this.__GetDomainsResponse;
			}
			set
			{
				this.__GetDomainsResponse = value;
			}
		}

		/// <summary>
		/// Allocating getter, convenient for filling a result before calling Xml but misleading as
		/// a presence test.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public NYMS_GetDomains_Response GetDomainsResponse
		{
			get
			{
				if (__GetDomainsResponse == null)
					__GetDomainsResponse = new NYMS_GetDomains_Response();
				return this.__GetDomainsResponse;
			}
			set
			{
				this.__GetDomainsResponse = value;
			}
		}
		
		/// <summary>
		/// Null means no AddIREAResponse element; FromXml assigns it only when that element is
		/// present.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("AddIREAResponse", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public NYMS_AddIREA_Response _AddIREAResponse
		{
			get
			{
				return this.__AddIREAResponse;
			}
			set
			{
				this.__AddIREAResponse = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public NYMS_AddIREA_Response AddIREAResponse
		{
			get
			{
				if (__AddIREAResponse == null)
					__AddIREAResponse = new NYMS_AddIREA_Response();
				return this.__AddIREAResponse;
			}
			set
			{
				this.__AddIREAResponse = value;
			}
		}
		
		/// <summary>
		/// Raw slot for EditIREAResponse, the form the serializer reads and writes.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("EditIREAResponse", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public NYMS_EditIREA_Response _EditIREAResponse
		{
			get
			{
				return this.__EditIREAResponse;
			}
			set
			{
				this.__EditIREAResponse = value;
			}
		}

		/// <summary>
		/// Reading this on a freshly parsed container makes EditIREAResponse part of any
		/// re-serialized output.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public NYMS_EditIREA_Response EditIREAResponse
		{
			get
			{
				if (__EditIREAResponse == null)
					__EditIREAResponse = new NYMS_EditIREA_Response();
				return this.__EditIREAResponse;
			}
			set
			{
				this.__EditIREAResponse = value;
			}
		}
		
		/// <summary>
		/// SetPrimaryIREAResponse element slot; like every raw slot here it is null unless assigned
		/// or parsed.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("SetPrimaryIREAResponse", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public NYMS_SetPrimaryIREA_Response _SetPrimaryIREAResponse
		{
			get
			{
				return this.__SetPrimaryIREAResponse;
			}
			set
			{
				this.__SetPrimaryIREAResponse = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public NYMS_SetPrimaryIREA_Response SetPrimaryIREAResponse
		{
			get
			{
				if (__SetPrimaryIREAResponse == null)
					__SetPrimaryIREAResponse = new NYMS_SetPrimaryIREA_Response();
				return this.__SetPrimaryIREAResponse;
			}
			set
			{
				this.__SetPrimaryIREAResponse = value;
			}
		}
		
		/// <summary>
		/// Raw RemoveIREAResponse slot; check for null here rather than through RemoveIREAResponse,
		/// which always yields an object.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("RemoveIREAResponse", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public NYMS_RemoveIREA_Response _RemoveIREAResponse
		{
			get
			{
				return this.__RemoveIREAResponse;
			}
			set
			{
				this.__RemoveIREAResponse = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public NYMS_RemoveIREA_Response RemoveIREAResponse
		{
			get
			{
				if (__RemoveIREAResponse == null)
					__RemoveIREAResponse = new NYMS_RemoveIREA_Response();
				return this.__RemoveIREAResponse;
			}
			set
			{
				this.__RemoveIREAResponse = value;
			}
		}
		
		/// <summary>
		/// In the CreateNymResponse example this is the only non-null slot after FromXml.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("GetIREAsResponse", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public NYMS_GetIREAs_Response _GetIREAsResponse
		{
			get
			{
				return this.__GetIREAsResponse;
			}
			set
			{
				this.__GetIREAsResponse = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public NYMS_GetIREAs_Response GetIREAsResponse
		{
			get
			{
				if (__GetIREAsResponse == null)
					__GetIREAsResponse = new NYMS_GetIREAs_Response();
				return this.__GetIREAsResponse;
			}
			set
			{
				this.__GetIREAsResponse = value;
			}
		}

		/// <summary>
		/// Raw SendMailResponse slot; null keeps the element out of the serialized container.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("SendMailResponse", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public NYMS_SendMail_Response _SendMailResponse
		{
			get
			{
				return this.__SendMailResponse;
			}
			set
			{
				this.__SendMailResponse = value;
			}
		}

		/// <summary>
		/// Lazy accessor that guarantees a non-null result object for callers.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public NYMS_SendMail_Response SendMailResponse
		{
			get
			{
				if (__SendMailResponse == null)
					__SendMailResponse = new NYMS_SendMail_Response();
				return this.__SendMailResponse;
			}
			set
			{
				this.__SendMailResponse = value;
			}
		}
		
		/// <summary>
		/// AddCategoryResponse element slot, serialized only while it holds an object.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("AddCategoryResponse", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public NYMS_AddCategory_Response _AddCategoryResponse
		{
			get
			{
				return this.__AddCategoryResponse;
			}
			set
			{
				this.__AddCategoryResponse = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public NYMS_AddCategory_Response AddCategoryResponse
		{
			get
			{
				if (__AddCategoryResponse == null)
					__AddCategoryResponse = new NYMS_AddCategory_Response();
				return this.__AddCategoryResponse;
			}
			set
			{
				this.__AddCategoryResponse = value;
			}
		}
		
		/// <summary>
		/// RemoveCategoryResponse element slot; after FromXml it is null when the reply has no such
		/// element.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("RemoveCategoryResponse", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public NYMS_RemoveCategory_Response _RemoveCategoryResponse
		{
			get
			{
				return this.__RemoveCategoryResponse;
			}
			set
			{
				this.__RemoveCategoryResponse = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public NYMS_RemoveCategory_Response RemoveCategoryResponse
		{
			get
			{
				if (__RemoveCategoryResponse == null)
					__RemoveCategoryResponse = new NYMS_RemoveCategory_Response();
				return this.__RemoveCategoryResponse;
			}
			set
			{
				this.__RemoveCategoryResponse = value;
			}
		}
		
		/// <summary>
		/// GetCategoriesResponse element slot, handled like the other raw slots.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("GetCategoriesResponse", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public NYMS_GetCategories_Response _GetCategoriesResponse
		{
			get
			{
				return this.__GetCategoriesResponse;
			}
			set
			{
				this.__GetCategoriesResponse = value;
			}
		}

		/// <summary>
		/// Same allocate-on-read rule: reading it before serializing adds an empty
		/// GetCategoriesResponse element.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public NYMS_GetCategories_Response GetCategoriesResponse
		{
			get
			{
				if (__GetCategoriesResponse == null)
					__GetCategoriesResponse = new NYMS_GetCategories_Response();
				return this.__GetCategoriesResponse;
			}
			set
			{
				this.__GetCategoriesResponse = value;
			}
		}
		/// <summary>
		/// Serializes only this container using its runtime type, without the surrounding response
		/// message.
		/// </summary>
		public virtual string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}

		/// <summary>
		/// Parses XML produced by this class's Xml back into a container; every raw slot whose
		/// element was missing stays null.
		/// </summary>
		public static NYMS_Operation_Response FromXml(string Xml)
		{
			return (NYMS_Operation_Response)Serializer.FromXml(Xml, typeof(NYMS_Operation_Response));
		}
	}
}
