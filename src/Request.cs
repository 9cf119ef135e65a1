/*
 * Builds the XML request message for one or more operations and posts it. Each Initialize method
 * fills one slot of the shared operation object, PrepareRequest wraps that operation with a fresh
 * header and auth block built from Info, and GetResponse logs the message and then posts it
 * through the HttpRequestPost delegate if one is set, or NymsNetworkService otherwise. Initialize
 * must run after each send to start an empty operation; until then filled slots accumulate, which
 * request caching relies on.
 */
using System;
using System.Xml;
using System.IO;

using Prisatra.Nyms.Interface.NymTypes;
using Prisatra.Nyms.Interface.ServerDialog;


namespace Prisatra.Nyms.Interface
{
	public class Request
	{
		/// <summary>
		/// Optional replacement for the default network post; unlike it, this also receives the
		/// current logging flag.
		/// </summary>
		public HttpRequestPostHandler HttpRequestPost;

		private string serverPath = "https://nymstest.server.example/nyms_handler.cgi";
		private RequestInfo info;

		private NYMS_Operation_Request_Message request;
		private PRISATRA_Header header;
		private PRISATRA_Auth auth;
		private NYMS_Operation operation;


		public Request()
		{
			// Runs first so an operation exists before any Initialize method is called.
			Initialize();
			info = new RequestInfo();
			info.Origin = "Testing";
			info.Language = "EN";
			info.MachineID = "123456789ABCDEF";
			// Clock ticks serve as the session id until a reply supplies one.
			info.SessionID = DateTime.Now.Ticks.ToString();
			info.Version = "1.0.0.0";

			info.Username = "testuser";
			info.Password = "pwd";
		}

		public string ServerPath
		{
			get
			{
				return this.serverPath;
			}
			set
			{
				this.serverPath = value;
			}
		}

		public RequestInfo Info
		{
			get
			{
				return this.info;
			}
			set
			{
				this.info = value;
			}
		}
    
		public void Initialize()
		{
			// Clears the built message, so ToString and GetResponse report nothing until
			// PrepareRequest runs again.
			request = null;
			header = null;
			auth = null;
			operation = new NYMS_Operation();
		}

		public override string ToString()
		{
			if (request == null)
			{
				return "(None)";
			}
			return request.Xml;
		}

		public void PrepareRequest()
		{
			request = new NYMS_Operation_Request_Message();
			header = new PRISATRA_Header();
			header.time = DateTime.Now;
			header.version = info.Version;
			header.language = info.Language;
			// Millisecond tick count as text; two messages prepared within the same tick get the
			// same id.
			header.msgid = Environment.TickCount.ToString();
			header.origin = info.Origin;

			auth = new PRISATRA_Auth();
			auth.session_id = info.SessionID;
			auth.uname = info.Username;
			auth.passwd = info.Password;
			auth.machine_id = info.MachineID;
			// auth is rebuilt on every call, so the service name is added once per message.
			auth.service.Add("Nyms");

			request.header = header;
			request.auth = auth;
			// The operation is attached by reference, so slots filled later still appear in this
			// message.
			request.operation = operation;
		}

		public string GetResponse()
		{
			// Null before PrepareRequest or after Initialize, which leaves LoadResponse nothing to
			// parse.
			if (request == null)
			{
				return null;
			}

			//Only output request when not using factory response file
			if (NymsInterfaceLogic.Logging)
			{
				// Overwrites the same file on each send, so only the latest request remains.
				StreamWriter writer = new StreamWriter(Path.Combine(NymsInterfaceLogic.LogPath, "NymsRequest.xml"));
				writer.WriteLine(request.Xml);
				writer.Flush();
				writer.Close();
			}

			if (Response.UseResponseFile)
			{
				// Null tells LoadResponse to read the stored sample instead.
				return null;
			}

			if (this.HttpRequestPost != null)
			{
				return HttpRequestPost(this.serverPath, this.request.Xml, NymsInterfaceLogic.Logging);
			}
			else
			{
				return NymsNetworkService.HttpRequestPost(this.serverPath, this.request.Xml);
			}
		} 


		public void InitializeCreateNym(Nym nym, bool random)
		{
			NYMS_CreateNym create = new NYMS_CreateNym();

			create.NewNym = nym.ToNYMS_Nym();
			create.RandomFlag = random;
			
			operation.CreateNym = create;
		}

		public void InitializeCreateGuestNym(GuestNym guestNym)
		{
			NYMS_CreateGuestNym create = new NYMS_CreateGuestNym();

			create.Nym_ID = guestNym.NymID;
			// The guest address is wrapped in a new IREA so it is sent in the same form as other
			// forwarding addresses.
			create.GuestIREA = (new IREA(guestNym.GuestEmail)).ToNYMS_IREA();
			create.GuestAdditionalText = guestNym.GuestText;
			
			operation.CreateGuestNym = create;
		}


		public void InitializeEditNym(Nym nym)
		{
			NYMS_EditNym edit = new NYMS_EditNym();

			edit.Nym = nym.ToNYMS_Nym();

			operation.EditNym = edit;
		}

		public void InitializeGetNyms(String searchCriteria)
		{
			NYMS_GetNyms get = new NYMS_GetNyms();

			// Null or empty criteria leave SearchCriteria unset.
			if (searchCriteria != null && searchCriteria != String.Empty)
			{
				get.SearchCriteria = searchCriteria;
			}

			operation.GetNyms = get;
		}

		public void InitializeGetDomains()
		{
			NYMS_GetDomains get = new NYMS_GetDomains();
			
			operation.GetDomains = get;
		}
		
		public void InitializeAddIREA(IREA irea)
		{
			NYMS_AddIREA add = new NYMS_AddIREA();
			// This changes the caller's object too, so irea.Status reads Pending after the call.
			irea.Status = Status.Pending;

			add.NewIREA = irea.ToNYMS_IREA();

			operation.AddIREA = add;
		}
		
		public void InitializeEditIREA(IREA irea)
		{
			NYMS_EditIREA edit = new NYMS_EditIREA();
			// As in InitializeAddIREA, the caller's IREA is marked Pending before conversion.
			irea.Status = Status.Pending;

			edit.IREA = irea.ToNYMS_IREA();

			operation.EditIREA = edit;
		}

		public void InitializeSetPrimaryIREA(UInt32 ireaID)
		{
			NYMS_SetPrimaryIREA setPrimaryIREA = new NYMS_SetPrimaryIREA();
			setPrimaryIREA.IREA_ID = ireaID;

			operation.SetPrimaryIREA = setPrimaryIREA;
		}

		public void InitializeRemoveIREA(UInt32 ireaID)
		{
			NYMS_RemoveIREA remove = new NYMS_RemoveIREA();
			remove.IREA_ID = ireaID;

			operation.RemoveIREA = remove;
		}

		public void InitializeGetIREAs()
		{
			NYMS_GetIREAs get = new NYMS_GetIREAs();

			operation.GetIREAs = get;
		}

		public void InitializeSendMail(MailMessage message)
		{
			NYMS_SendMail send = new NYMS_SendMail();

			send.Message = message.ToNYMS_MailMessage();

			operation.SendMail = send;
		}

		public void InitializeAddCategory(Category category)
		{
			NYMS_AddCategory add = new NYMS_AddCategory();

			add.NewCategory = category.ToNYMS_Category();

			operation.AddCategory = add;
		}


		public void InitializeRemoveCategory(UInt32 categoryID)
		{
			NYMS_RemoveCategory remove = new NYMS_RemoveCategory();
			remove.Category_ID = categoryID;

			operation.RemoveCategory = remove;
		}

		public void InitializeGetCategories()
		{
			NYMS_GetCategories get = new NYMS_GetCategories();

			operation.GetCategories = get;
		}



		public class RequestInfo
		{
			public string Username;
			public string Password;
			public string Origin;
			public string Language;
			public string MachineID;
			public string SessionID;
			public string Version;

			public RequestInfo()
			{
			}
		}
	}
}
