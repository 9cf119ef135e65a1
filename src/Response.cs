/*
 * Parses the service's XML reply and turns each operation result into the client's types.
 * LoadResponse takes the posted reply, or the stored sample file when UseResponseFile is set, logs
 * it, deserializes it, keeps its header, auth and operation parts and the session id, and throws
 * when the auth part carries errors. The result methods then read one slot of the saved operation:
 * they throw NymsMethodException if that slot lists errors, and otherwise return its value, or 0,
 * false or null when the slot is absent. Initialize empties the operation between exchanges.
 */
using System;
using System.IO;
using System.Xml.Serialization;

using Prisatra.Nyms.Interface.NymTypes;
using Prisatra.Nyms.Interface.ServerDialog;

namespace Prisatra.Nyms.Interface
{
	public class Response
	{
		/// <summary>
		/// Static and shared by every instance; NymsInterfaceLogic reads it to add a delay and
		/// Request reads it to skip the network post.
		/// </summary>
		private static bool useResponseFile = false;
		private static object useResponseFileSyncObj = new object();


		public static bool UseResponseFile
		{
			get
			{
				lock (useResponseFileSyncObj)
				{
					return useResponseFile;
				}
			}
			set
			{
				lock (useResponseFileSyncObj)
				{
					useResponseFile = value;
				}
			}
		}


		private NYMS_Operation_Response_Message response;
		private PRISATRA_Header header;
		private PRISATRA_Auth_Response auth;
		private NYMS_Operation_Response operation;
		/// <summary>
		/// Initialize does not clear this, so it survives between exchanges for MakeRequest to copy
		/// into the next request.
		/// </summary>
		private string sessionID = null;

		private string responsePath = "NymsResponse.xml";
		private string responseSamplePath = "NymsResponseSample.xml";

		public string SessionID
		{
			get
			{
				return sessionID;
			}
		}
    
		public Response()
		{
			this.Initialize();

			// LogPath is read once here, so later changes do not move these files; with the
			// default "." the paths become NymsResponse.xml and NymsResponseSample.xml in ".".
			if (NymsInterfaceLogic.LogPath != string.Empty)
			{
				responsePath = Path.Combine(NymsInterfaceLogic.LogPath, "NymsResponse.xml");
				responseSamplePath = Path.Combine(NymsInterfaceLogic.LogPath, "NymsResponseSample.xml");
			}
		}

		public void Initialize()
		{
			response = null;
			// An empty operation makes every result method return its default until a reply is
			// loaded.
			operation = new NYMS_Operation_Response();
		}

		//The boolean is whether or not the response was OK and we can can reset the cache counter.
		public bool LoadResponse(string strResponse)
		{
			bool success = true;

			if (useResponseFile)
			{
				// The argument is ignored in this case; a missing sample file yields null and so
				// false below.
				strResponse = LoadResponseFile();
			}

			// An empty or missing reply counts as a failure without an exception.
			if (strResponse == null || strResponse == string.Empty)
			{
				return false;
			}

			// Write file out if logging enabled
			if (!useResponseFile && NymsInterfaceLogic.Logging)
			{
				// Only real server replies are logged, overwriting the same file each time.
				StreamWriter writer = null;
				try
				{
					writer = new StreamWriter(responsePath);
					writer.WriteLine(strResponse);
				}
				finally
				{
					if (writer != null)
					{
						writer.Close();
					}
				}
			}

			response = NYMS_Operation_Response_Message.FromXml(strResponse);

            // A reply that does not deserialize into a message ends here with false.
            if (response == null)
            {
                return false;
            }

			if (response._header != null)
			{
				header = response.header;
			}
			else
			{
				// A missing part marks the reply as failed but parsing goes on, so the session id
				// and operation are still taken from it.
				success = false;
			}

			if (response._auth != null)
			{
				auth = response.auth;
				
			}
			else
			{
				success = false;
			}

			//This is the check for an error, but with no throw of exception, just a return of the error code.  A clearer way would be to layer exceptions in the process of sending requests, but this gets the job done at the moment.
			if (response.auth.error.Count > 0)
			{
				success = false;
				PRISATRA_ErrorCollection newErrors = response.auth.error;
				// The message is dropped before throwing, so ToString reports "(None)" afterwards.
				response = null;
				throw new NymsMethodException(newErrors);
			}

			// Read from this reply, so a reply without an auth part gives null. When this is null
			// or empty, MakeRequest keeps the session id the request already has.
			sessionID = response.auth.session_id;

			if (response._operation != null)
			{
				operation = response.operation;
			}
			else
			{
				success = false;
			}

			// True only when header, auth and operation were all present and no auth errors came
			// back; NymsInterfaceLogic resets its cache counter only then.
			return success;
		}


		public override string ToString()
		{
			if (response == null)
			{
				return "(None)";
			}
			return response.Xml;
		}


		public uint CreateNymResponse()
		{
			// 0 is returned when the slot is missing or Nym_IDSpecified is false, so 0 means no id
			// was given.
			uint nymID = 0;
			if (operation._CreateNymResponse != null)
			{
				NYMS_CreateNym_Response nymResponse = operation.CreateNymResponse;
				//Original spot for error checks for nyms
				if (nymResponse.Error.Count > 0)
				{
					throw new NymsMethodException(nymResponse.Error);
				}

				// Errors are checked first, so a reply with both errors and suggested names raises
				// NymsMethodException rather than NymInUseException.
				if (nymResponse.SuggestedNymName.Count > 0)
				{
					throw new NymInUseException(nymResponse.SuggestedNymName);
				}

				if (nymResponse.Nym_IDSpecified)
				{
					nymID = nymResponse.Nym_ID;
				}
			}
			return nymID;
		}

		public string CreateGuestNymResponse()
		{
			string address = null;
			if (operation._CreateGuestNymResponse != null)
			{
				NYMS_CreateGuestNym_Response nymResponse = operation.CreateGuestNymResponse;
				//Original spot for error checks for nyms
				if (nymResponse.Error.Count > 0)
				{
					throw new NymsMethodException(nymResponse.Error);
				}

				// Null when the slot is missing or the reply carries no address.
				address = nymResponse.GuestNymAddress;
			}
			return address;
		}

		public bool EditNymResponse()
		{
			bool success = false;
			if (operation._EditNymResponse != null)
			{
				NYMS_EditNym_Response nymResponse = operation.EditNymResponse;
				//Original spot for error checks for nyms
				if (nymResponse.Error.Count > 0)
				{
					throw new NymsMethodException(nymResponse.Error);
				}

				success = nymResponse.EditSuccess;
			}
			return success;
		}

		public NymCollection GetNymsResponse()
		{
			// Null rather than an empty collection when the slot or its Nym list is missing, so
			// callers must check for null.
			NymCollection nymCollection = null;
			if (operation._GetNymsResponse != null)
			{
				NYMS_GetNyms_Response nymsResponse = operation.GetNymsResponse;
				//Original spot for error checks for nyms
				if (nymsResponse.Error.Count > 0)
				{
					throw new NymsMethodException(nymsResponse.Error);
				}

				if (nymsResponse._Nym != null)
				{
					nymCollection = new NymCollection();
					foreach (NYMS_Nym nym in nymsResponse.Nym)
					{
						nymCollection.Add(Nym.FromNYMS_Nym(nym));
					}
				}
			}
			return nymCollection;
		}

		public DomainCollection GetDomainsResponse()
		{
			// Same null rule as GetNymsResponse: no slot or no Domain list gives null.
			DomainCollection domainCollection = null;
			if (operation._GetDomainsResponse != null)
			{
				NYMS_GetDomains_Response domainsResponse = operation.GetDomainsResponse;
				//Original spot for error checks for domains
				if (domainsResponse.Error.Count > 0)
				{
					throw new NymsMethodException(domainsResponse.Error);
				}

				if (domainsResponse._Domain != null)
				{
					domainCollection = new DomainCollection();
					foreach (NYMS_Domain domain in domainsResponse.Domain)
					{
						domainCollection.Add(Domain.FromNYMS_Domain(domain));
					}
				}
			}
			return domainCollection;
		}

		public uint AddIREAResponse()
		{
			uint ireaID = 0;
			if (operation._AddIREAResponse != null)
			{
				NYMS_AddIREA_Response ireaResponse = operation.AddIREAResponse;
				//Original spot for error checks for ireas
				if (ireaResponse.Error.Count > 0)
				{
					throw new NymsMethodException(ireaResponse.Error);
				}

				// Taken as given; 0 is also what a missing slot returns.
				ireaID = ireaResponse.IREA_ID;
			}
			return ireaID;
		}

		public bool EditIREAResponse()
		{
			bool success = false;
			if (operation._EditIREAResponse != null)
			{
				NYMS_EditIREA_Response ireaResponse = operation.EditIREAResponse;
				//Original spot for error checks for ireas
				if (ireaResponse.Error.Count > 0)
				{
					throw new NymsMethodException(ireaResponse.Error);
				}

				success = ireaResponse.EditSuccess;
			}
			return success;
		}

		public bool SetPrimaryIREAResponse()
		{
			bool success = false;
			if (operation._SetPrimaryIREAResponse != null)
			{
				NYMS_SetPrimaryIREA_Response primaryResponse = operation.SetPrimaryIREAResponse;
				//Original spot for error checks for ireas
				if (primaryResponse.Error.Count > 0)
				{
					throw new NymsMethodException(primaryResponse.Error);
				}

				success = primaryResponse.SetPrimaryIREASuccess;
			}
			return success;
		}

		public IREACollection GetIREAsResponse()
		{
			// Null when the slot or its IREA list is missing.
			IREACollection ireaCollection = null;
			if (operation._GetIREAsResponse != null)
			{
				NYMS_GetIREAs_Response ireasResponse = operation.GetIREAsResponse;
				//Original spot for error checks for ireas
				if (ireasResponse.Error.Count > 0)
				{
					throw new NymsMethodException(ireasResponse.Error);
				}

				if (ireasResponse._IREA != null)
				{
					ireaCollection = new IREACollection();
					foreach (NYMS_IREA irea in ireasResponse.IREA)
					{
						ireaCollection.Add(IREA.FromNYMS_IREA(irea));
					}
				}
			}
			return ireaCollection;
		}

		public bool RemoveIREAResponse()
		{
			bool success = false;
			if (operation._RemoveIREAResponse != null)
			{
				NYMS_RemoveIREA_Response ireaResponse = operation.RemoveIREAResponse;
				//Original spot for error checks for ireas
				if (ireaResponse.Error.Count > 0)
				{
					throw new NymsMethodException(ireaResponse.Error);
				}

				success = ireaResponse.RemoveIREASuccess;
			}
			return success;
		}

		public uint SendMailResponse()
		{
			uint mailID = 0;
			if (operation._SendMailResponse != null)
			{
				NYMS_SendMail_Response mailResponse = operation.SendMailResponse;
				//Original spot for error checks for emails
				if (mailResponse.Error.Count > 0)
				{
					throw new NymsMethodException(mailResponse.Error);
				}

				// 0 when the slot is missing.
				mailID = mailResponse.Message_ID;
			}
			return mailID;
		}

		public uint AddCategoryResponse()
		{
			uint categoryID = 0;
			if (operation._AddCategoryResponse != null)
			{
				NYMS_AddCategory_Response categoryResponse = operation.AddCategoryResponse;

				if (categoryResponse.Error.Count > 0)
				{
					throw new NymsMethodException(categoryResponse.Error);
				}

				categoryID = categoryResponse.Category_ID;
			}
			return categoryID;
		}

    
		public bool RemoveCategoryResponse()
		{
			bool success = false;
			if (operation._RemoveCategoryResponse != null)
			{
				NYMS_RemoveCategory_Response categoryResponse = operation.RemoveCategoryResponse;
				if (categoryResponse.Error.Count > 0)
				{
					throw new NymsMethodException(categoryResponse.Error);
				}

				// Returns the server's flag directly; false comes from the default only when the
				// slot is missing.
				return categoryResponse.RemoveSuccess;
			}
			return success;
		}

		public CategoryCollection GetCategoriesResponse()
		{
			// Null when the slot or its Category list is missing.
			CategoryCollection categoryCollection = null;
			if (operation._GetCategoriesResponse != null)
			{
				NYMS_GetCategories_Response categoriesResponse = operation.GetCategoriesResponse;
        
				if (categoriesResponse.Error.Count > 0)
				{
					throw new NymsMethodException(categoriesResponse.Error);
				}

				if (categoriesResponse._Category != null)
				{
					categoryCollection = new CategoryCollection();
					foreach (NYMS_Category category in categoriesResponse.Category)
					{
						categoryCollection.Add(Category.FromNYMS_Category(category));
					}
				}
			}
			return categoryCollection;
		}

		private string LoadResponseFile()
		{
			// An existing but empty file returns "", which LoadResponse treats as a failure just
			// like a missing file.
			String fileContents = "";
			if (!File.Exists(responseSamplePath))
			{
				return null;
			}
			StreamReader reader = null;
			try
			{
				reader = new StreamReader(responseSamplePath);
				if (reader != null)
				{
					fileContents = reader.ReadToEnd();
				}
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
			}
			return fileContents;
		}
	}
}
