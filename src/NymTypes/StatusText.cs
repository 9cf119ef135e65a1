/*
 * Turns Status values into localized display text held in one static table that all instances
 * share. LoadStatusDictionary must run after the localization handler is set, because the table is
 * built only once and later handler changes never reach it. Instances only read the table.
 */
using System;
using System.Collections;

using Prisatra.Nyms.Interface.ServerDialog;

namespace Prisatra.Nyms.Interface.NymTypes
{
	public class StatusText : BaseNymType, IComparable
	{
		private static Hashtable	statusDictionary	= null;

		public Status Status;

		public StatusText( Status status )
		{
			this.Status = status;
		}

		public static void LoadStatusDictionary()
		{
			lock ( loadSyncObj )
			{
				if ( statusDictionary == null )
				{
					Hashtable table = new Hashtable();

					foreach ( Status status in Enum.GetValues( typeof( Status ) ) )
					{
						table.Add( status, Localize( "NymTypes_Status." + status, status.ToString() ) );
					}
					// Published only when full, so ToString never reads a partly built table.
					statusDictionary = table;
				}
			}
		}

		/// <summary>
		/// Before the table is loaded, or for a value missing from it, the result is an empty
		/// string.
		/// </summary>
		public override string ToString()
		{
			string returnVal = null;

			if ( statusDictionary != null )
			{
				returnVal = (string)statusDictionary[ Status ];
			}

			if ( returnVal == null )
			{
				return String.Empty;
			}

			return returnVal;
		}

		public int CompareTo( object obj )
		{
			if ( obj is StatusText )
			{
				return this.Status.CompareTo( ( (StatusText)obj ).Status );
			}
			return 0;
		}
	}
}
