/*
 * Represents a reply address for aliases by wrapping its transfer object, together with a
 * collection that tracks which address is primary. The collection caches the primary entry. Its
 * getter finds the first flagged address on demand, and its setter moves the flag, clearing it on
 * every other address. Clearing the list, or removing or replacing the cached entry, drops the
 * cache.
 */
using System;

using Prisatra.Nyms.Interface.ServerDialog;

namespace Prisatra.Nyms.Interface.NymTypes
{
	public class IREA : IComparable
	{
		private NYMS_IREA irea;

		public IREA()
		{
			irea = new NYMS_IREA();
		}

		public IREA( string email )
		{
			irea = new NYMS_IREA();
			irea.EmailAddress = email;
		}

		public IREA( string email, bool primary )
		{
			irea = new NYMS_IREA();
			irea.EmailAddress = email;
			irea.PrimaryFlag = primary;
		}

		public uint ID
		{
			get { return irea.ID; }
			set { irea.ID = value; }
		}

		public string EmailAddress
		{
			get { return irea.EmailAddress; }
			set { irea.EmailAddress = value; }
		}

		public Status Status
		{
			get { return (Status)irea.Status; }
			set { irea.Status = (int)value; }
		}

		public bool Primary
		{
			get { return irea.PrimaryFlag; }
			set { irea.PrimaryFlag = value; }
		}

		/// <summary>
		/// Copies the four fields into a new transfer object, so later edits to this address do not
		/// affect it.
		/// </summary>
		public NYMS_IREA ToNYMS_IREA()
		{
			NYMS_IREA NYMSirea = new NYMS_IREA();

			NYMSirea.ID = irea.ID;
			NYMSirea.EmailAddress = irea.EmailAddress;
			NYMSirea.Status = irea.Status;
			NYMSirea.PrimaryFlag = irea.PrimaryFlag;

			return NYMSirea;
		}

		/// <summary>
		/// The primary flag is copied only when the transfer object marks it as specified;
		/// otherwise the address is treated as not primary.
		/// </summary>
		public static IREA FromNYMS_IREA( NYMS_IREA irea )
		{
			lock ( typeof( IREA ) )
			{
				IREA ireaObj = new IREA();

				ireaObj.ID = irea.ID;
				ireaObj.EmailAddress = irea.EmailAddress;
				ireaObj.Status = (Status)irea.Status;
				if ( irea.PrimaryFlagSpecified )
				{
					ireaObj.Primary = irea.PrimaryFlag;
				}
				else
				{
					ireaObj.Primary = false;
				}

				return ireaObj;
			}
		}

		public string FullString()
		{
			string returnString = "\tID:\t\t" + ID.ToString() + "\n" +
				"\tE-mail Address:\t" + EmailAddress + "\n" +
				"\tStatus:\t\t" + Status.ToString() + "\n" +
				"\tPrimary:\t\t" + Primary.ToString() + "\n";
			return returnString;
		}

		public override string ToString()
		{
			return EmailAddress;
		}

		public int CompareTo( object obj )
		{
			if ( !( obj is IREA ) )
			{
				return 0;
			}
			return this.ToString().CompareTo( ( (IREA)obj ).ToString() );
		}
	}

	public class IREACollection : System.Collections.CollectionBase
	{
		#region Hidden Fields

		/// <summary>
		/// Cached primary entry; null means it has not been looked up yet or no address is flagged.
		/// </summary>
		private IREA primaryIREA = null;

		#endregion

		public IREACollection()
		{
		}

		#region Instance Accessors

		public IREA this[int index]
		{
			get
			{
				return (IREA)List[index];
			}
			set
			{
				List[index] = value;
			}
		}

		/// <summary>
		/// If no primary is cached, the getter scans for the first address with Primary set and
		/// caches it. It returns null when no address is flagged.
		/// </summary>
		public IREA Primary
		{
			get
			{
				if ( primaryIREA == null )
				{
					foreach ( IREA irea in List)
					{
						if ( irea.Primary )
						{
							primaryIREA = irea;
							break;
						}
					}
				}
				return primaryIREA;
			}
			// Clears the flag on every other address, cached or not, flags the new value and
			// appends it if it is not yet in the list. Setting null clears the old flag and leaves
			// no primary, and assigning the current primary again does nothing.
			set
			{
				if ( value != primaryIREA )
				{
					foreach ( IREA irea in List )
					{
						if ( irea != value )
						{
							irea.Primary = false;
						}
					}
					if ( value != null )
					{
						value.Primary = true;
						if ( !List.Contains( value ) )
						{
							List.Add( value );
						}
					}
					primaryIREA = value;
				}
			}
		}

		#endregion // Accessors

		#region Instance Methods

		protected override void OnClearComplete()
		{
			//  The PrimaryIREA is a member of the List.  When the the List is
			//	cleared, we need to null the ref to the primary IREA as well. 
			primaryIREA = null;
			base.OnClearComplete ();
		}

		protected override void OnRemoveComplete( int index, object value )
		{
			if ( value == primaryIREA )
			{
				primaryIREA = null;
			}
			base.OnRemoveComplete( index, value );
		}

		protected override void OnSetComplete( int index, object oldValue, object newValue )
		{
			if ( oldValue == primaryIREA )
			{
				primaryIREA = null;
			}
			base.OnSetComplete( index, oldValue, newValue );
		}

		public int Add( IREA irea )
		{
			return List.Add( irea );
		}

		public void AddRange( IREACollection ireaList )
		{
			if ( ireaList != null )
			{
				foreach ( IREA irea in ireaList )
				{
					List.Add( irea );
				}
			}
		}

		public void Insert( int index, IREA irea )
		{
			List.Insert( index, irea );
		}

		/// <summary>
		/// Replaces the entry with the same ID, or appends the address if none matches. If the
		/// incoming address is flagged primary, it then becomes the cached primary and the previous
		/// primary loses its flag.
		/// </summary>
		public void Update( IREA irea )
		{
			if ( irea == null )
			{
				return;
			}
			int index = IndexOf( irea.ID );
			if ( index >= 0 )
				List[ index ] = irea;
			else
				List.Add( irea );
			if ( irea.Primary )
			{
				Primary = irea;
			}
		}

		public void Remove( IREA irea )
		{
			List.Remove( irea );
		}

		public bool Contains( IREA irea )
		{
			return List.Contains( irea );
		}

		/// <summary>
		/// Matches the address text exactly, using ordinal, case-sensitive comparison.
		/// </summary>
		public bool Contains( string email )
		{
			foreach ( IREA irea in List)
			{
				if ( irea.EmailAddress == email)
				{
					return true;
				}
			}
			return false;
		}

		public int IndexOf( IREA irea )
		{
			return List.IndexOf( irea );
		}

		public int IndexOf( uint ID )
		{
			foreach ( IREA irea in List)
			{
				if( irea.ID == ID)
				{
					return IndexOf(irea);
				}
			}
			return -1;
		}

		public IREA FindByID( uint ID )
		{
			foreach ( IREA irea in List )
			{
				if ( irea.ID == ID )
				{
					return irea;
				}
			}
			return null;
		}

		public void CopyTo( IREA[] array, int index )
		{
			List.CopyTo( array, index );
		}

		public IREA[] ToArray()
		{
			IREA[] returnArray = new IREA[List.Count];
			List.CopyTo(returnArray, 0);
			return returnArray;
		}

		#endregion // Methods
	}
}
