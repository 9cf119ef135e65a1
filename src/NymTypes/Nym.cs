/*
 * Wraps the server transfer object for one alias, exposes its fields as properties and converts to
 * and from that object. Expiration is translated at the boundary: locally DateTime.MaxValue means
 * no expiry, while the transfer object carries DateTime.MinValue for the same case. NymCollection
 * keeps these wrappers in a list that can be searched and merged by ID.
 */
using System;

using Prisatra.Nyms.Interface.ServerDialog;

namespace Prisatra.Nyms.Interface.NymTypes
{
	public class Nym : IComparable
	{
		/// <summary>
		/// Every property reads and writes this object directly, so the wrapper holds no state of
		/// its own.
		/// </summary>
		private NYMS_Nym nym;

		public Nym()
		{
			nym = new NYMS_Nym();
		}

		public uint ID
		{
			get { return nym.ID; }
			set { nym.ID = value; }
		}

		public string Name
		{
			get { return nym.Name; }
			set { nym.Name = value; }
		}

		public string Description
		{
			get { return nym.Description; }
			set { nym.Description = value; }
		}

		public uint IREA_ID
		{
			get { return nym.IREA_ID; }
			set { nym.IREA_ID = value; }
		}

		public uint Domain_ID
		{
			get { return nym.Domain_ID; }
			set { nym.Domain_ID = value; }
		}

		public uint Category_ID
		{
			get { return nym.Category_ID; }
			set { nym.Category_ID = value; }
		}

		public string URL
		{
			get { return nym.URL; }
			set { nym.URL = value; }
		}

		public DateTime Creation
		{
			get { return nym.Creation; }
			set { nym.Creation = value; }
		}

		public DateTime Modification
		{
			get { return nym.Modification; }
			set { nym.Modification = value; }
		}

		public DateTime Expiration
		{
			get { return nym.Expiration; }
			set { nym.Expiration = value; }
		}

		/// <summary>
		/// Status is stored as an int on the transfer object and cast to and from the enum here.
		/// </summary>
		public Status Status
		{
			get { return (Status)nym.Status; }
			set { nym.Status = (int)value; }
		}

		/// <summary>
		/// Builds a fresh transfer object, so the caller can change it without touching this alias.
		/// Example: an alias with Expiration = DateTime.MaxValue is sent with Expiration =
		/// DateTime.MinValue, while any other date passes through unchanged.
		/// </summary>
		public NYMS_Nym ToNYMS_Nym()
		{
			NYMS_Nym NYMSnym = new NYMS_Nym();

			NYMSnym.ID = nym.ID;
			NYMSnym.Name = nym.Name;
			NYMSnym.Description = nym.Description;
			NYMSnym.IREA_ID = nym.IREA_ID;
			NYMSnym.Domain_ID = nym.Domain_ID;
			NYMSnym.Category_ID = nym.Category_ID;
			NYMSnym.URL = nym.URL;
			NYMSnym.Creation = nym.Creation;
			NYMSnym.Modification = nym.Modification;
			NYMSnym.Expiration = nym.Expiration;
			NYMSnym.Status = nym.Status;

			if ( nym.Expiration == DateTime.MaxValue )
			{
				NYMSnym.Expiration = DateTime.MinValue;
			}
			return NYMSnym;
		}

		/// <summary>
		/// Reverses ToNYMS_Nym. A transfer object whose Expiration is DateTime.MinValue becomes an
		/// alias expiring at DateTime.MaxValue, so FullString shows "Never". A null argument throws
		/// NullReferenceException on the first field read.
		/// </summary>
		public static Nym FromNYMS_Nym( NYMS_Nym nym )
		{
			lock ( typeof( Nym ) )
			{
				Nym nymObj = new Nym();

				nymObj.ID = nym.ID;
				nymObj.Name = nym.Name;
				nymObj.Description = nym.Description;
				nymObj.IREA_ID = nym.IREA_ID;
				nymObj.Domain_ID = nym.Domain_ID;
				nymObj.Category_ID = nym.Category_ID;
				nymObj.URL = nym.URL;
				nymObj.Creation = nym.Creation;
				nymObj.Modification = nym.Modification;
				nymObj.Expiration = nym.Expiration;
				nymObj.Status = (Status)nym.Status;

				if ( nym.Expiration == DateTime.MinValue )
				{
					nymObj.Expiration = DateTime.MaxValue;
				}
				return nymObj;
			}
		}

		/// <summary>
		/// Builds a tab-indented multi-line dump. A MinValue creation date shows "Unknown", a
		/// MinValue modification date shows "Never", and a MaxValue expiry shows "Never".
		/// </summary>
		public string FullString()
		{
			string nymCreation = Creation > DateTime.MinValue ? Creation.ToString() : "Unknown";
			string nymModification = Modification > DateTime.MinValue ? Modification.ToString() : "Never";
			string nymExpiration = Expiration < DateTime.MaxValue ? Expiration.ToString() : "Never";
			string returnString = "\tID:\t\t" + ID.ToString() + "\n" +
				"\tName:\t\t" + Name + "\n" +
				"\tDescription:\t" + Description + "\n" +
				"\tIREA ID:\t\t" + IREA_ID.ToString() + "\n" +
				"\tDomain ID:\t" + Domain_ID.ToString() + "\n" +
				"\tCategory ID:\t" + Category_ID.ToString() + "\n" +
				"\tURL:\t\t" + URL + "\n" +
				"\tCreation:\t\t" + nymCreation + "\n" +
				"\tModification:\t" + nymModification + "\n" +
				"\tExpiration:\t" + nymExpiration + "\n" +
				"\tStatus:\t\t" + Status.ToString() + "\n";
			return returnString;
		}

		public override string ToString()
		{
			return Name;
		}

		/// <summary>
		/// Orders aliases by Name using culture-aware string comparison; an object of any other
		/// type compares as equal.
		/// </summary>
		public int CompareTo( object obj )
		{
			if ( !( obj is Nym ) )
			{
				return 0;
			}
			return this.ToString().CompareTo( ( (Nym)obj ).ToString() );
		}
	}

	public class NymCollection : System.Collections.CollectionBase
	{
		public NymCollection()
		{
		}

		#region Instance Accessors

		public Nym this[int index]
		{
			get
			{
				return (Nym)List[index];
			}
			set
			{
				List[index] = value;
			}
		}

		#endregion // Accessors

		#region Instance Methods

		public int Add( Nym nym )
		{
			return List.Add( nym );
		}

		public void AddRange( NymCollection nymList )
		{
			if ( nymList != null )
			{
				foreach ( Nym nym in nymList )
				{
					List.Add(nym);
				}
			}
		}

		public void Insert( int index, Nym nym )
		{
			List.Insert( index, nym );
		}

		/// <summary>
		/// Replaces the entry with the same ID, or appends the alias if no entry matches. Example:
		/// with IDs [3, 7], updating an alias with ID 7 overwrites index 1, while one with ID 9 is
		/// added at index 2. A null argument is ignored.
		/// </summary>
		public void Update( Nym nym )
		{
			if ( nym == null )
			{
				return;
			}
			int index = IndexOf( nym.ID );
			if ( index >= 0 )
				List[ index ] = nym;
			else
				List.Add( nym );
		}

		public void UpdateRange( NymCollection nymList )
		{
			if ( nymList != null )
			{
				foreach ( Nym nym in nymList )
				{
					Update( nym );
				}
			}
		}

		public void Remove( Nym nym )
		{
			List.Remove( nym );
		}

		public bool Contains( Nym nym )
		{
			return List.Contains( nym );
		}

		public bool Contains( uint ID )
		{
			foreach ( Nym nym in List)
			{
				if ( nym.ID == ID)
				{
					return true;
				}
			}
			return false;
		}

		public int IndexOf( Nym nym )
		{
			return List.IndexOf( nym );
		}

		/// <summary>
		/// Returns the index of the first entry with this ID, or -1. The second lookup finds that
		/// same object because Nym keeps reference equality.
		/// </summary>
		public int IndexOf( uint ID )
		{
			foreach ( Nym nym in List)
			{
				if( nym.ID == ID)
				{
					return IndexOf(nym);
				}
			}
			return -1;
		}

		public Nym FindByID( uint ID )
		{
			foreach ( Nym nym in List )
			{
				if ( nym.ID == ID )
				{
					return nym;
				}
			}
			return null;
		}

		public void CopyTo( Nym[] array, int index )
		{
			List.CopyTo( array, index );
		}

		public Nym[] ToArray()
		{
			Nym[] returnArray = new Nym[List.Count];
			List.CopyTo(returnArray, 0);
			return returnArray;
		}

		#endregion // Methods
	}
}
