/*
 * Holds one guest entry: the alias ID it belongs to, the guest's e-mail address and accompanying
 * text, as plain settable fields.
 */
using Prisatra.Nyms.Interface.ServerDialog;

namespace Prisatra.Nyms.Interface.NymTypes
{
	public class GuestNym
	{
		private uint	nymID;
		private string	guestEmail;
		private string	guestText;

		public uint NymID
		{
			get { return nymID; }
			set { nymID = value; }
		}

		public string GuestEmail
		{
			get { return guestEmail; }
			set { guestEmail = value; }
		}

		public string GuestText
		{
			get { return guestText; }
			set { guestText = value; }
		}
	}
}
