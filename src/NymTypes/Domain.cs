/*
 * Wraps the transfer object for a mail domain and converts it in both directions. DomainCollection
 * keeps domains in a list searchable by ID or by exact name, and domains sort and display by Name.
 */
using System;

using Prisatra.Nyms.Interface.ServerDialog;

namespace Prisatra.Nyms.Interface.NymTypes
{
	public class Domain : IComparable
	{
		private NYMS_Domain domain;

		public Domain()
		{
			domain = new NYMS_Domain();
		}

		public Domain( string name )
		{
			domain = new NYMS_Domain();
			domain.Name = name;
		}

		public uint ID
		{
			get { return domain.ID; }
			set { domain.ID = value; }
		}

		public string Name
		{
			get { return domain.Name; }
			set { domain.Name = value; }
		}

		/// <summary>
		/// Copies ID and Name into a new transfer object, so the caller gets an independent copy.
		/// </summary>
		public NYMS_Domain ToNYMS_Domain()
		{
			NYMS_Domain NYMSdomain = new NYMS_Domain();

			NYMSdomain.ID = domain.ID;
			NYMSdomain.Name = domain.Name;

			return NYMSdomain;
		}

		/// <summary>
		/// Builds a new wrapper from the transfer object's ID and Name; a null argument throws
		/// NullReferenceException.
		/// </summary>
		public static Domain FromNYMS_Domain( NYMS_Domain domain )
		{
			lock ( typeof( Domain ) )
			{
				Domain domainObj = new Domain();

				domainObj.ID = domain.ID;
				domainObj.Name = domain.Name;

				return domainObj;
			}
		}

		public string FullString()
		{
			string returnString = "\tID:\t" + ID.ToString() + "\n" +
				"\tName:\t" + Name + "\n";
			return returnString;
		}

		public override string ToString()
		{
			return Name;
		}

		/// <summary>
		/// Compares by Name using culture-aware ordering. A non-domain argument yields 0, so it
		/// sorts as equal to anything.
		/// </summary>
		public int CompareTo( object obj )
		{
			if ( !( obj is Domain ) )
			{
				return 0;
			}
			return this.ToString().CompareTo( ( (Domain)obj ).ToString() );
		}
	}

	public class DomainCollection : System.Collections.CollectionBase
	{
		public DomainCollection()
		{
		}

		#region Instance Accessors

		public Domain this[int index]
		{
			get
			{
				return (Domain)List[index];
			}
			set
			{
				List[index] = value;
			}
		}

		#endregion // Accessors

		#region Instance Methods

		public int Add( Domain domain )
		{
			return List.Add( domain );
		}

		public void AddRange( DomainCollection domainList )
		{
			if ( domainList != null )
			{
				foreach ( Domain domain in domainList )
				{
					List.Add( domain );
				}
			}
		}

		public void Insert( int index, Domain domain )
		{
			List.Insert( index, domain );
		}

		public void Remove( Domain domain )
		{
			List.Remove( domain );
		}

		public bool Contains( Domain domain )
		{
			return List.Contains( domain );
		}

		/// <summary>
		/// Exact, case-sensitive match on Name: "Mail" does not match "mail".
		/// </summary>
		public bool Contains( string name )
		{
			foreach (Domain domain in List )
			{
				if ( domain.Name == name )
				{
					return true;
				}
			}
			return false;
		}

		public int IndexOf( Domain domain )
		{
			return List.IndexOf( domain );
		}

		/// <summary>
		/// Scans in order and returns the first domain with this ID, or null if none matches. Add
		/// does not prevent duplicate IDs, and later duplicates are never returned.
		/// </summary>
		public Domain FindByID( uint ID )
		{
			foreach (Domain domain in List )
			{
				if ( domain.ID == ID )
				{
					return domain;
				}
			}
			return null;
		}

		public void CopyTo( Domain[] array, int index )
		{
			List.CopyTo( array, index );
		}

		/// <summary>
		/// Returns a new array, so changing the array does not alter the collection, although the
		/// Domain objects themselves are shared.
		/// </summary>
		public Domain[] ToArray()
		{
			Domain[] returnArray = new Domain[List.Count];
			List.CopyTo(returnArray, 0);
			return returnArray;
		}

		#endregion // Methods
	}
}
