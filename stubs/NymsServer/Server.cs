/*
 * Stand-in for the Nyms service: serves the library's own ServerDialog messages over HttpListener
 * on one prefix, one request at a time. Each POST body is read as a NYMS_Operation_Request_Message,
 * the login is checked against the accounts given at start, and every operation slot present in
 * the request is answered in the one NYMS_Operation_Response_Message sent back. Nyms, addresses,
 * categories and sent mail are kept in memory, per account; ids come from one counter.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

using Prisatra.Nyms.Interface.NymTypes;
using Prisatra.Nyms.Interface.ServerDialog;

namespace NymsServer
{
	public class Account
	{
		public string Password;
		public string SessionID;
		public List<NYMS_Nym> Nyms = new List<NYMS_Nym>();
		public List<NYMS_IREA> IREAs = new List<NYMS_IREA>();
		public List<NYMS_Category> Categories = new List<NYMS_Category>();
		public List<NYMS_MailMessage> Outbox = new List<NYMS_MailMessage>();
	}

	public class Server
	{
		private HttpListener listener = new HttpListener();
		private Thread thread;
		private List<string> domains;
		private Dictionary<string, Account> accounts = new Dictionary<string, Account>();
		private Random random = new Random();
		private uint lastID = 0;

		public Server(string prefix, List<string> domains, Dictionary<string, string> accounts)
		{
			listener.Prefixes.Add(prefix);
			this.domains = domains;
			foreach (KeyValuePair<string, string> account in accounts)
			{
				this.accounts[account.Key] = new Account { Password = account.Value };
			}
		}

		public void Start()
		{
			listener.Start();
			thread = new Thread(Serve);
			thread.IsBackground = true;
			thread.Start();
		}

		public void Stop()
		{
			listener.Close();
			thread.Join();
		}

		private void Serve()
		{
			while (true)
			{
				HttpListenerContext context;
				try
				{
					context = listener.GetContext();
				}
				catch (Exception)
				{
					// The listener was closed by Stop.
					return;
				}

				string reply;
				try
				{
					string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
					reply = Answer(NYMS_Operation_Request_Message.FromXml(body)).Xml;
				}
				catch (Exception ex)
				{
					context.Response.StatusCode = 500;
					reply = ex.Message;
				}
				byte[] data = Encoding.UTF8.GetBytes(reply);
				context.Response.ContentType = "text/xml; charset=utf-8";
				context.Response.ContentLength64 = data.Length;
				context.Response.OutputStream.Write(data, 0, data.Length);
				context.Response.Close();
			}
		}

		private NYMS_Operation_Response_Message Answer(NYMS_Operation_Request_Message request)
		{
			NYMS_Operation_Response_Message reply = new NYMS_Operation_Response_Message();
			reply.header.time = DateTime.Now;
			reply.header.version = request.header.version;
			reply.header.language = request.header.language;
			reply.header.msgid = request.header.msgid;
			reply.header.origin = "NymsServer";

			Account account;
			if (request.auth.uname == null || !accounts.TryGetValue(request.auth.uname, out account))
			{
				AddError(reply.auth.error, NymsErrorCode.INVALID_USERNAME);
				return reply;
			}
			if (account.Password != request.auth.passwd)
			{
				AddError(reply.auth.error, NymsErrorCode.INVALID_PASSWORD);
				return reply;
			}
			if (account.SessionID == null)
			{
				account.SessionID = Guid.NewGuid().ToString("N");
			}
			reply.auth.session_id = account.SessionID;

			NYMS_Operation operation = request.operation;
			NYMS_Operation_Response result = reply.operation;
			if (operation._CreateNym != null)
				result.CreateNymResponse = CreateNym(account, operation.CreateNym);
			if (operation._CreateGuestNym != null)
				result.CreateGuestNymResponse = CreateGuestNym(account, operation.CreateGuestNym);
			if (operation._EditNym != null)
				result.EditNymResponse = EditNym(account, operation.EditNym.Nym);
			if (operation._GetNyms != null)
				result.GetNymsResponse = GetNyms(account, operation.GetNyms.SearchCriteria);
			if (operation._GetDomains != null)
				result.GetDomainsResponse = GetDomains();
			if (operation._AddIREA != null)
				result.AddIREAResponse = AddIREA(account, operation.AddIREA.NewIREA);
			if (operation._EditIREA != null)
				result.EditIREAResponse = EditIREA(account, operation.EditIREA.IREA);
			if (operation._SetPrimaryIREA != null)
				result.SetPrimaryIREAResponse = SetPrimaryIREA(account, operation.SetPrimaryIREA.IREA_ID);
			if (operation._RemoveIREA != null)
				result.RemoveIREAResponse = RemoveIREA(account, operation.RemoveIREA.IREA_ID);
			if (operation._GetIREAs != null)
				result.GetIREAsResponse._IREA = account.IREAs.ToArray();
			if (operation._SendMail != null)
				result.SendMailResponse = SendMail(account, operation.SendMail.Message);
			if (operation._AddCategory != null)
				result.AddCategoryResponse = AddCategory(account, operation.AddCategory.NewCategory);
			if (operation._RemoveCategory != null)
				result.RemoveCategoryResponse = RemoveCategory(account, operation.RemoveCategory.Category_ID);
			if (operation._GetCategories != null)
				result.GetCategoriesResponse._Category = account.Categories.ToArray();
			return reply;
		}

		private NYMS_CreateNym_Response CreateNym(Account account, NYMS_CreateNym create)
		{
			NYMS_CreateNym_Response result = new NYMS_CreateNym_Response();
			NYMS_Nym nym = create.NewNym;
			if (nym.Domain_ID < 1 || nym.Domain_ID > domains.Count)
			{
				AddError(result.Error, NymsErrorCode.INVALID_DOMAIN);
				return result;
			}
			if (create.RandomFlag)
			{
				do
				{
					nym.Name = "nym" + random.Next(100000, 1000000);
				}
				while (IsTaken(nym.Name, nym.Domain_ID));
			}
			else if (IsTaken(nym.Name, nym.Domain_ID))
			{
				for (int i = 1; result.SuggestedNymName.Count < 3; i++)
				{
					if (!IsTaken(nym.Name + i, nym.Domain_ID))
					{
						result.SuggestedNymName.Add(nym.Name + i);
					}
				}
				return result;
			}
			nym.ID = ++lastID;
			nym.Creation = DateTime.Now;
			nym.Status = (int)Status.Active;
			account.Nyms.Add(nym);
			result.Nym_ID = nym.ID;
			return result;
		}

		private NYMS_CreateGuestNym_Response CreateGuestNym(Account account, NYMS_CreateGuestNym create)
		{
			NYMS_CreateGuestNym_Response result = new NYMS_CreateGuestNym_Response();
			NYMS_Nym nym = account.Nyms.Find(n => n.ID == create.Nym_ID);
			if (nym == null)
			{
				AddError(result.Error, NymsErrorCode.INVALID_NYM);
				return result;
			}
			result.GuestNymAddress = nym.Name + "-" + create.GuestIREA.EmailAddress.Replace('@', '.') + "@" + DomainName(nym);
			return result;
		}

		private NYMS_EditNym_Response EditNym(Account account, NYMS_Nym nym)
		{
			NYMS_EditNym_Response result = new NYMS_EditNym_Response();
			int index = account.Nyms.FindIndex(n => n.ID == nym.ID);
			if (index < 0)
			{
				AddError(result.Error, NymsErrorCode.NYM_DOES_NOT_EXIST);
				return result;
			}
			nym.Creation = account.Nyms[index].Creation;
			nym.Modification = DateTime.Now;
			account.Nyms[index] = nym;
			result.EditSuccess = true;
			return result;
		}

		private NYMS_GetNyms_Response GetNyms(Account account, string searchCriteria)
		{
			NYMS_GetNyms_Response result = new NYMS_GetNyms_Response();
			foreach (NYMS_Nym nym in account.Nyms)
			{
				if (searchCriteria == null || Contains(nym.Name, searchCriteria) || Contains(nym.Description, searchCriteria))
				{
					result.Nym.Add(nym);
				}
			}
			return result;
		}

		private NYMS_GetDomains_Response GetDomains()
		{
			NYMS_GetDomains_Response result = new NYMS_GetDomains_Response();
			for (int i = 0; i < domains.Count; i++)
			{
				result.Domain.Add(new NYMS_Domain { ID = (uint)(i + 1), Name = domains[i] });
			}
			return result;
		}

		private NYMS_AddIREA_Response AddIREA(Account account, NYMS_IREA irea)
		{
			NYMS_AddIREA_Response result = new NYMS_AddIREA_Response();
			if (account.IREAs.Exists(e => string.Equals(e.EmailAddress, irea.EmailAddress, StringComparison.OrdinalIgnoreCase)))
			{
				AddError(result.Error, NymsErrorCode.IREA_ALREADY_EXISTS);
				return result;
			}
			bool primary = account.IREAs.Count == 0 || irea.PrimaryFlag;
			irea.ID = ++lastID;
			irea.Status = (int)Status.Pending;
			irea.PrimaryFlag = false;
			account.IREAs.Add(irea);
			if (primary)
			{
				SetPrimary(account, irea);
			}
			result.IREA_ID = irea.ID;
			return result;
		}

		private NYMS_EditIREA_Response EditIREA(Account account, NYMS_IREA irea)
		{
			NYMS_EditIREA_Response result = new NYMS_EditIREA_Response();
			NYMS_IREA stored = account.IREAs.Find(e => e.ID == irea.ID);
			if (stored == null)
			{
				AddError(result.Error, NymsErrorCode.INVALID_IREA);
				return result;
			}
			stored.EmailAddress = irea.EmailAddress;
			stored.Status = irea.Status;
			result.EditSuccess = true;
			return result;
		}

		private NYMS_SetPrimaryIREA_Response SetPrimaryIREA(Account account, uint ireaID)
		{
			NYMS_SetPrimaryIREA_Response result = new NYMS_SetPrimaryIREA_Response();
			NYMS_IREA irea = account.IREAs.Find(e => e.ID == ireaID);
			if (irea == null)
			{
				AddError(result.Error, NymsErrorCode.INVALID_IREA);
				return result;
			}
			SetPrimary(account, irea);
			result.SetPrimaryIREASuccess = true;
			return result;
		}

		private NYMS_RemoveIREA_Response RemoveIREA(Account account, uint ireaID)
		{
			NYMS_RemoveIREA_Response result = new NYMS_RemoveIREA_Response();
			NYMS_IREA irea = account.IREAs.Find(e => e.ID == ireaID);
			if (irea == null)
			{
				AddError(result.Error, NymsErrorCode.DELETE_IREA_ERROR);
			}
			else if (irea.PrimaryFlag)
			{
				AddError(result.Error, NymsErrorCode.DELETE_DEFAULT_IREA_ERROR);
			}
			else if (account.Nyms.Exists(n => n.IREA_ID == ireaID))
			{
				AddError(result.Error, NymsErrorCode.DELETE_IREA_CHILD_NYMS);
			}
			else
			{
				account.IREAs.Remove(irea);
				result.RemoveIREASuccess = true;
			}
			return result;
		}

		private NYMS_SendMail_Response SendMail(Account account, NYMS_MailMessage message)
		{
			NYMS_SendMail_Response result = new NYMS_SendMail_Response();
			NYMS_Nym nym = account.Nyms.Find(n => n.ID == message.Nym_ID);
			if (nym == null)
			{
				AddError(result.Error, NymsErrorCode.INVALID_NYM);
				return result;
			}
			if (string.IsNullOrEmpty(message.Recipient))
			{
				AddError(result.Error, NymsErrorCode.INVALID_SEND_MAIL);
				return result;
			}
			result.Message_ID = ++lastID;
			account.Outbox.Add(message);
			Console.WriteLine("Mail {0} from {1}@{2} to {3}: {4}", result.Message_ID, nym.Name, DomainName(nym), message.Recipient, message.Subject);
			return result;
		}

		private NYMS_AddCategory_Response AddCategory(Account account, NYMS_Category category)
		{
			NYMS_AddCategory_Response result = new NYMS_AddCategory_Response();
			if (account.Categories.Exists(c => c.Name == category.Name))
			{
				AddError(result.Error, NymsErrorCode.CATEGORY_ALREADY_EXISTS);
				return result;
			}
			category.ID = ++lastID;
			account.Categories.Add(category);
			result.Category_ID = category.ID;
			return result;
		}

		private NYMS_RemoveCategory_Response RemoveCategory(Account account, uint categoryID)
		{
			NYMS_RemoveCategory_Response result = new NYMS_RemoveCategory_Response();
			if (account.Categories.RemoveAll(c => c.ID == categoryID) == 0)
			{
				AddError(result.Error, NymsErrorCode.REMOVE_CATEGORY_ERROR);
				return result;
			}
			result.RemoveSuccess = true;
			return result;
		}

		private bool IsTaken(string name, uint domainID)
		{
			foreach (Account account in accounts.Values)
			{
				if (account.Nyms.Exists(n => n.Domain_ID == domainID && string.Equals(n.Name, name, StringComparison.OrdinalIgnoreCase)))
				{
					return true;
				}
			}
			return false;
		}

		private string DomainName(NYMS_Nym nym)
		{
			return nym.Domain_ID >= 1 && nym.Domain_ID <= domains.Count ? domains[(int)nym.Domain_ID - 1] : "";
		}

		private static bool Contains(string text, string part)
		{
			return text != null && text.Contains(part, StringComparison.OrdinalIgnoreCase);
		}

		private static void SetPrimary(Account account, NYMS_IREA primary)
		{
			foreach (NYMS_IREA irea in account.IREAs)
			{
				irea.PrimaryFlag = irea == primary;
			}
		}

		private static void AddError(PRISATRA_ErrorCollection errors, int code)
		{
			errors.Add(new PRISATRA_Error { code = code });
		}
	}
}
