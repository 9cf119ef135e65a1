/*
 * Holds an outgoing message for an alias and converts it into the server's transfer object;
 * MailMessageCollection keeps these messages in a list. The message ID lives in a separate field
 * outside the transfer object, so it serves only as a local key and ToNYMS_MailMessage does not
 * copy it.
 */
using System;

using Prisatra.Nyms.Interface.ServerDialog;

namespace Prisatra.Nyms.Interface.NymTypes
{
	public class MailMessage : IComparable
	{
		private NYMS_MailMessage mailMessage;
		/// <summary>
		/// Local identifier used by FindByID and FullString; it is not part of the transfer object.
		/// </summary>
		private uint id;

		public MailMessage()
		{
			mailMessage = new NYMS_MailMessage();
		}

		public uint ID
		{
			get { return id; }
			set { id = value; }
		}

		public uint NymID
		{
			get { return mailMessage.Nym_ID; }
			set { mailMessage.Nym_ID = value; }
		}

		public string Recipient
		{
			get { return mailMessage.Recipient; }
			set { mailMessage.Recipient = value; }
		}

		public string Subject
		{
			get { return mailMessage.Subject; }
			set { mailMessage.Subject = value; }
		}

		public string Body
		{
			get { return mailMessage.Body; }
			set { mailMessage.Body = value; }
		}

		public bool BCCSelf
		{
			get { return mailMessage.BCCSelf; }
			set { mailMessage.BCCSelf = value; }
		}

		/// <summary>
		/// Copies the alias ID, recipient, subject, body and BCC setting into a fresh transfer
		/// object. The local ID is left out.
		/// </summary>
		public NYMS_MailMessage ToNYMS_MailMessage()
		{
			NYMS_MailMessage NYMSmailMessage = new NYMS_MailMessage();

			NYMSmailMessage.Nym_ID = mailMessage.Nym_ID;
			NYMSmailMessage.Recipient = mailMessage.Recipient;
			NYMSmailMessage.Subject = mailMessage.Subject;
			NYMSmailMessage.Body = mailMessage.Body;
			NYMSmailMessage.BCCSelf = mailMessage.BCCSelf;

			return NYMSmailMessage;
		}

		/// <summary>
		/// Builds a tab-indented dump that includes the full body text.
		/// </summary>
		public string FullString()
		{
			string returnString = "\tMessage ID:\t" + ID.ToString() + "\n" +
				"\tNym ID:\t\t" + NymID.ToString() + "\n" +
				"\tRecipient:\t" + Recipient + "\n" +
				"\tSubject:\t\t" + Subject + "\n" +
				"\tBody:\t\t" + Body + "\n" +
				"\tBCC Self:\t\t" + BCCSelf.ToString() + "\n";
			return returnString;
		}

		public override string ToString()
		{
			return Subject;
		}

		/// <summary>
		/// Orders messages by Subject using culture-aware comparison; objects of other types
		/// compare as equal.
		/// </summary>
		public int CompareTo( object obj )
		{
			if ( !( obj is MailMessage ) )
			{
				return 0;
			}
			return this.ToString().CompareTo( ( (MailMessage)obj ).ToString() );
		}
	}

	/// <summary>
	/// A plain typed list of messages. Unlike NymCollection it has no ID-based Update, so adding
	/// the same message twice keeps both entries.
	/// </summary>
	public class MailMessageCollection : System.Collections.CollectionBase
	{
		public MailMessageCollection()
		{
		}

		#region Instance Accessors

		public MailMessage this[int index]
		{
			get
			{
				return (MailMessage)List[index];
			}
			set
			{
				List[index] = value;
			}
		}

		#endregion // Accessors

		#region Instance Methods

		public int Add( MailMessage mailMessage )
		{
			return List.Add( mailMessage );
		}

		public void AddRange( MailMessageCollection mailMessageList )
		{
			if ( mailMessageList != null )
			{
				foreach ( MailMessage mailMessage in mailMessageList )
				{
					List.Add( mailMessage );
				}
			}
		}

		public void Insert( int index, MailMessage mailMessage )
		{
			List.Insert( index, mailMessage );
		}

		public void Remove( MailMessage mailMessage )
		{
			List.Remove( mailMessage );
		}

		public bool Contains( MailMessage mailMessage )
		{
			return List.Contains( mailMessage );
		}

		public int IndexOf( MailMessage mailMessage )
		{
			return List.IndexOf( mailMessage );
		}

		/// <summary>
		/// Returns the first message with this local ID, or null. IDs are set by the caller, so
		/// duplicates are possible, and later duplicates are never returned here.
		/// </summary>
		public MailMessage FindByID( uint ID )
		{
			foreach ( MailMessage mailMessage in List )
			{
				if ( mailMessage.ID == ID )
				{
					return mailMessage;
				}
			}
			return null;
		}

		public void CopyTo( MailMessage[] array, int index )
		{
			List.CopyTo( array, index );
		}

		public MailMessage[] ToArray()
		{
			MailMessage[] returnArray = new MailMessage[List.Count];
			List.CopyTo(returnArray, 0);
			return returnArray;
		}

		#endregion // Methods
	}
}
