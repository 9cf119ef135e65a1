/*
 * A short caller of the library: lists the service's domains, adds an e-mail address, creates a
 * nym on the first domain that forwards to it, lists the nyms and sends one mail from the new nym.
 * Usage: NymsExample URL USER PASSWORD NYM EMAIL RECIPIENT
 */
using System;

using Prisatra.Nyms.Interface;
using Prisatra.Nyms.Interface.NymTypes;

namespace NymsExample
{
	public class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length != 6)
			{
				Console.Error.WriteLine("Usage: NymsExample URL USER PASSWORD NYM EMAIL RECIPIENT");
				return 1;
			}

			NymsInterfaceLogic logic = new NymsInterfaceLogic();
			logic.Request.ServerPath = args[0];
			logic.Request.Info.Username = args[1];
			logic.Request.Info.Password = args[2];
			logic.ServerError += webEx => Console.WriteLine("Server error: " + webEx.Message);

			try
			{
				DomainCollection domains = logic.GetDomains();
				if (domains == null)
				{
					return 1;
				}
				foreach (Domain domain in domains)
				{
					Console.WriteLine("Domain " + domain.ID + ": " + domain.Name);
				}

				IREA irea = new IREA(args[4]);
				uint ireaID = logic.AddIREA(irea);
				Console.WriteLine("Added " + irea.EmailAddress + " as " + ireaID + " (" + irea.Status + ")");

				Nym nym = new Nym();
				nym.Name = args[3];
				nym.Domain_ID = domains[0].ID;
				nym.IREA_ID = ireaID;
				uint nymID;
				try
				{
					nymID = logic.CreateNym(nym, false);
				}
				catch (NymInUseException ex)
				{
					Console.WriteLine(nym.Name + "@" + domains[0].Name + " is taken; try " + string.Join(", ", ex.SuggestedNyms));
					return 1;
				}
				Console.WriteLine("Created " + nym.Name + "@" + domains[0].Name + " as " + nymID);

				foreach (Nym listed in logic.GetNyms())
				{
					Console.Write(listed.FullString());
				}

				MailMessage message = new MailMessage();
				message.NymID = nymID;
				message.Recipient = args[5];
				message.Subject = "Hello from " + nym.Name;
				message.Body = "Sent through the Nyms interface.";
				Console.WriteLine("Sent message " + logic.SendMail(message));
				return 0;
			}
			catch (NymsMethodException ex)
			{
				Console.WriteLine(ex.Message);
				return 1;
			}
		}
	}
}
