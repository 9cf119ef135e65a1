/*
 * Each public operation fills the shared Request with one operation, sends it through MakeRequest,
 * and reads the matching result from the shared Response. MakeRequest copies the session id from
 * the last reply into the request, builds the message, posts it or uses the stored sample, parses
 * the reply, and always clears the request afterwards. When CacheRequest is on, calls only add
 * their operation to the pending request and count it, and FlushCache later sends them together as
 * one message. The static Logging and LogPath settings apply to every instance and are read by
 * Request and Response.
 */
using System;
using System.Threading;
using System.Net;

using Prisatra.Nyms.Interface.NymTypes;
using Prisatra.Nyms.Interface.ServerDialog;

namespace Prisatra.Nyms.Interface
{
	/// <summary>
	/// This is the interface between the client code and the network interface.
	/// </summary>
	public class NymsInterfaceLogic
	{
		/// <summary>
		/// Shared by all instances; Request and Response check it before writing their XML files.
		/// </summary>
		private static bool logging = false;
		/// <summary>
		/// Response reads this once in its constructor, while Request reads it on every send, so a
		/// later change moves only the request log of an existing instance.
		/// </summary>
		private static string logPath = ".";
		private static object loggingSyncObj = new object();
		private static object logPathSyncObj = new object();

		public static bool Logging
		{
			get
			{
				lock (loggingSyncObj)
				{
					return logging;
				}
			}
			set
			{
				lock (loggingSyncObj)
				{
					logging = value;
				}
			}
		}

		public static string LogPath
		{
			get
			{
				lock (logPathSyncObj)
				{
					return logPath;
				}
			}
			set
			{
				lock (logPathSyncObj)
				{
					logPath = value;
				}
			}
		}

		#region Events

		public event EventHandler RequestMade;
		public event EventHandler ResponseReceived;
		/// <summary>
		/// Raised only for a WebException while posting; other exceptions, such as
		/// NymsMethodException from the reply, propagate to the caller.
		/// </summary>
		public event NymsWebExceptionHandler ServerError;
		
		#endregion

		/// <summary>
		/// Gates RequestMade and ResponseReceived only; ServerError is raised either way.
		/// </summary>
		private bool notifyOnUpdate = false;
		private object notifySyncObj = new object();
		public bool NotifyOnUpdate
		{
			get
			{
				lock (notifySyncObj)
				{
					return this.notifyOnUpdate;
				}
			}
			set
			{
				lock (notifySyncObj)
				{
					notifyOnUpdate = value;
				}
			}
		}

		private bool busy = false;
		private object busySyncObj = new object();
		/// <summary>
		/// True from just before the request is sent until the finally block of MakeRequest has
		/// run.
		/// </summary>
		public bool Busy
		{
			get
			{
				lock (busySyncObj)
				{
					return busy;
				}
			}
		}

		private Request request;
		public Request Request
		{
			get
			{
				return request;
			}
		}

		private Response response;
		public Response Response
		{
			get
			{
				return response;
			}
		}

		private bool cacheRequest = false;
		/// <summary>
		/// Operations queued in the pending request since the last successful send; while above
		/// zero, MakeRequest leaves the previous response in place.
		/// </summary>
		private int cacheCount = 0;
		public bool CacheRequest
		{
			get
			{
				return this.cacheRequest;
			}
			// Turning caching off sends whatever is queued; if that send fails, FlushCache turns
			// caching back on, so reading the property afterwards shows whether the flush went
			// through.
			set
			{
				this.cacheRequest = value;
				if (!value)
				{
					this.FlushCache();
				}
			}
		}

		public NymsInterfaceLogic()
		{
			Serializer.PrettyPrint = true;
			request = new Request();
			response = new Response();
		}

		public bool FlushCache()
		{
			this.cacheRequest = false;
			if (this.cacheCount > 0)
			{
				// Caching stays on when the send fails, and cacheCount is not reset then. Example:
				// two calls queued give cacheCount 2; a failed post leaves CacheRequest true and
				// cacheCount 2, a successful one returns true and cacheCount 0.
				this.cacheRequest = ! this.MakeRequest();
			}
			// True when nothing was queued or the batch was sent and parsed successfully.
			return !this.cacheRequest;
		}

		public uint CreateNym(Nym nym, bool random)
		{
			request.InitializeCreateNym(nym, random);
			MakeRequest();
			// While caching, nothing is sent and the response operation is empty, so this returns
			// 0; the same holds for the defaults of the other operations.
			return response.CreateNymResponse();
		}

		public string CreateGuestNym(GuestNym guestNym)
		{
			request.InitializeCreateGuestNym(guestNym);
			MakeRequest();
			return response.CreateGuestNymResponse();
		}

		public bool EditNym(Nym nym)
		{
			request.InitializeEditNym(nym);
			MakeRequest();
			return response.EditNymResponse();
		}

		public NymCollection GetNyms()
		{
			request.InitializeGetNyms(null);
			MakeRequest();
			return response.GetNymsResponse();
		}

		public NymCollection GetNyms(string searchCriteria)
		{
			request.InitializeGetNyms(searchCriteria);
			MakeRequest();
			return response.GetNymsResponse();
		}

		public DomainCollection GetDomains()
		{
			request.InitializeGetDomains();
			MakeRequest();
			return response.GetDomainsResponse();
		}

		public uint AddIREA(IREA irea)
		{
			request.InitializeAddIREA(irea);
			MakeRequest();
			return response.AddIREAResponse();
		}

		public bool EditIREA(IREA irea)
		{
			request.InitializeEditIREA(irea);
			MakeRequest();
			return response.EditIREAResponse();
		}

		public bool SetPrimaryIREA(uint ireaID)
		{
			request.InitializeSetPrimaryIREA(ireaID);
			MakeRequest();
			return response.SetPrimaryIREAResponse();
		}

		public bool RemoveIREA(uint ireaID)
		{
			request.InitializeRemoveIREA(ireaID);
			MakeRequest();
			return response.RemoveIREAResponse();
		}

		public IREACollection GetIREAs()
		{
			request.InitializeGetIREAs();
			MakeRequest();
			return response.GetIREAsResponse();
		}

		public uint SendMail(MailMessage message)
		{
			request.InitializeSendMail(message);
			MakeRequest();
			return response.SendMailResponse();
		}

		public uint AddCategory(Category category)
		{
			request.InitializeAddCategory(category);
			MakeRequest();
			return response.AddCategoryResponse();
		}

		public bool RemoveCategory(uint categoryID)
		{
			request.InitializeRemoveCategory(categoryID);
			MakeRequest();
			return response.RemoveCategoryResponse();
		}

		public CategoryCollection GetCategories()
		{
			request.InitializeGetCategories();
			MakeRequest();
			return response.GetCategoriesResponse();
		}

		private bool MakeRequest()
		{
			bool success = false;
			// Clears the previous reply only at the start of a new batch, so queued calls do not
			// reset it.
			if (cacheCount == 0)
			{
				this.response.Initialize();
			}

			if (cacheRequest)
			{
				// Request.Initialize is skipped on this path, so the operation slot just filled
				// stays and the next Initialize call fills another slot of the same operation.
				this.cacheCount ++;
			}
			else
			{
				try
				{
					if (request != null && response != null)
					{
						//Add sessionID to request, if there is one.
						if (response.SessionID != null && response.SessionID.Length > 0)
						{
							// Replaces the clock-based session id from the Request constructor
							// once the server has issued one.
							request.Info.SessionID = response.SessionID;
						}
                        request.PrepareRequest();
						OnRequestMade();
						if (Response.UseResponseFile)
						{
							// Pauses three seconds before the stored sample reply is loaded.
							Thread.Sleep(3000);
						}
						// GetResponse returns null when the sample file is used; LoadResponse then
						// reads the file itself.
						success = response.LoadResponse(request.GetResponse());
					}

                    if (success)
                    {
                        // Only a complete, error-free reply ends the batch.
                        this.cacheCount = 0;
                    }
				}
				catch (WebException webEx)
				{
					OnServerError(webEx);
				}
				finally
				{
					// Runs even when LoadResponse throws, so Busy is cleared and the operation is
					// dropped before the next call.
					OnResponseReceived();
					
					//Request stuff only needs to be initialized.
					request.Initialize();
				}
			}
			return success;
		}

		private void OnRequestMade()
		{
			lock (busySyncObj)
			{
				this.busy = true;
			}

			if (NotifyOnUpdate && this.RequestMade != null)
			{
				this.RequestMade(this, EventArgs.Empty);
			}
		}

		private void OnResponseReceived()
		{
			lock (busySyncObj)
			{
				this.busy = false;
			}

			if (NotifyOnUpdate && this.ResponseReceived != null)
			{
				this.ResponseReceived(this, EventArgs.Empty);
			}
		}

		private void OnServerError(WebException webEx)
		{
			if (this.ServerError != null)
			{
				this.ServerError(webEx);
			}
		}
	}
}
