/*
 * Pairs an alias with a domain so the pair can be shown and looked up as a full address of the
 * form name@domain. The collection matches entries by that rendered text, or by the identity or ID
 * of the alias or domain inside each pair.
 */
using System;

namespace Prisatra.Nyms.Interface.NymTypes
{
	public class NymAndDomain : IComparable
	{
		#region Instance Variables

		private Nym		nym;
		private Domain	domain;
		#endregion // Instance Variables

		#region Constructors

		public NymAndDomain()
		{
		}

		public NymAndDomain( Nym nym, Domain domain )
		{
			this.nym = nym;
			this.domain = domain;
		}

		#endregion // Constructors

		public Nym Nym
		{
			get { return nym; }
			set { nym = value; }
		}

		public Domain Domain
		{
			get { return domain; }
			set { domain = value; }
		}

		public override string ToString()
		{
			if ( Nym != null )
			{
				string returnVal = Nym.Name;
				if ( Domain != null )
				{
					returnVal += "@" + Domain.Name;
				}
				return returnVal;
			}
			return base.ToString ();
		}

		public int CompareTo( object obj )
		{
			if ( !( obj is NymAndDomain ) )
			{
				return 0;
			}
			// Sorts pairs alphabetically by rendered address using culture-aware comparison;
			// objects of other types compare as equal.
			return this.ToString().CompareTo( ( (NymAndDomain)obj ).ToString() );
		}
	}

	public class NymAndDomainCollection : System.Collections.CollectionBase
	{
		public NymAndDomainCollection()
		{
		}

		#region Instance Accessors

		public NymAndDomain this[int index]
		{
			get
			{
				return (NymAndDomain)List[index];
			}
			set
			{
				List[index] = value;
			}
		}

		/// <summary>
		/// The getter returns the first pair whose rendered address equals the key, or null. The
		/// setter only overwrites an existing match and silently ignores an unknown key, so it
		/// never adds an entry.
		/// </summary>
		public NymAndDomain this[string nymAtDomain]
		{
			get
			{
				foreach ( NymAndDomain nad in List )
				{
					if ( nad.ToString () == nymAtDomain )
					{
						return nad;
					}
				}
				return null;
			}
			set
			{
				int index = IndexOf( nymAtDomain );
				if ( index >= 0 )
					List[ index ] = value;
			}
		}

		#endregion // Accessors

		#region Instance Methods

		public int Add( NymAndDomain nad )
		{
			return List.Add( nad );
		}

		public void AddRange( NymAndDomainCollection nadList )
		{
			if ( nadList != null )
			{
				foreach ( NymAndDomain nymAndDomain in nadList )
				{
					List.Add( nymAndDomain );
				}
			}
		}

		public void Insert( int index, NymAndDomain nad )
		{
			List.Insert( index, nad );
		}

		public void Remove( NymAndDomain nad )
		{
			List.Remove( nad );
		}


		public bool Contains( NymAndDomain nad )
		{
			return List.Contains( nad );
		}

		public bool Contains( string nymAtDomain )
		{
			foreach ( NymAndDomain nad in List)
			{
				if ( nad.ToString() == nymAtDomain )
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Compares references, so a different Nym object with the same ID does not count as a
		/// match.
		/// </summary>
		public bool ContainsNym( Nym nym )
		{
			foreach ( NymAndDomain nad in List)
			{
				if ( nad.Nym == nym )
				{
					return true;
				}
			}
			return false;
		}

		public bool ContainsDomain( Domain domain )
		{
			foreach ( NymAndDomain nad in List)
			{
				if ( nad.Domain == domain )
				{
					return true;
				}
			}
			return false;
		}

		public int IndexOf( NymAndDomain nad )
		{
			return List.IndexOf( nad );
		}

		/// <summary>
		/// Returns the index of the first pair whose rendered address equals the string, or -1.
		/// </summary>
		public int IndexOf( string nymAtDomain )
		{
			foreach ( NymAndDomain nad in List)
			{
				if( nad.ToString() == nymAtDomain)
				{
					return List.IndexOf( nad );
				}
			}
			return -1;
		}

		/// <summary>
		/// Each pair reached before a match must hold a non-null Nym, or the scan throws
		/// NullReferenceException. FindByDomainID needs non-null Domain values in the same way.
		/// </summary>
		public NymAndDomain FindByNymID( uint ID )
		{
			foreach ( NymAndDomain nad in List )
			{
				if ( nad.Nym.ID == ID )
				{
					return nad;
				}
			}
			return null;
		}

		public NymAndDomain FindByDomainID( uint ID )
		{
			foreach ( NymAndDomain nad in List )
			{
				if ( nad.Domain.ID == ID )
				{
					return nad;
				}
			}
			return null;
		}

		public void CopyTo( NymAndDomain[] array, int index )
		{
			List.CopyTo( array, index );
		}

		public NymAndDomain[] ToArray()
		{
			NymAndDomain[] returnArray = new NymAndDomain[List.Count];
			List.CopyTo(returnArray, 0);
			return returnArray;
		}

		#endregion // Methods
	}
}
