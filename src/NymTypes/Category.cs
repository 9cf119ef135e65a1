/*
 * Wraps the transfer object for an alias category and converts it in both directions.
 * CategoryCollection holds categories with lookup by ID or by exact name, and categories display
 * and sort by Name.
 */
using System;

using Prisatra.Nyms.Interface.ServerDialog;

namespace Prisatra.Nyms.Interface.NymTypes
{
	public class Category : IComparable
	{
		private NYMS_Category category;

		public Category()
		{
			category = new NYMS_Category();
		}

		public Category( string name )
		{
			category = new NYMS_Category();
			category.Name = name;
		}

		public uint ID
		{
			get { return category.ID; }
			set { category.ID = value; }
		}

		public string Name
		{
			get { return category.Name; }
			set { category.Name = value; }
		}

		/// <summary>
		/// Copies ID and Name into a new transfer object that is independent of this wrapper.
		/// </summary>
		public NYMS_Category ToNYMS_Category()
		{
			NYMS_Category NYMScategory = new NYMS_Category();

			NYMScategory.ID = category.ID;
			NYMScategory.Name = category.Name;

			return NYMScategory;
		}

		/// <summary>
		/// Builds a wrapper from the transfer object's ID and Name; a null argument throws
		/// NullReferenceException.
		/// </summary>
		public static Category FromNYMS_Category( NYMS_Category category )
		{
			lock ( typeof( Category ) )
			{
				Category categoryObj = new Category();

				categoryObj.ID = category.ID;
				categoryObj.Name = category.Name;

				return categoryObj;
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
		/// Uses culture-aware comparison of Names; any non-category argument compares as equal.
		/// </summary>
		public int CompareTo( object obj )
		{
			if ( !( obj is Category ) )
			{
				return 0;
			}
			return this.ToString().CompareTo( ( (Category)obj ).ToString() );
		}
	}

	public class CategoryCollection : System.Collections.CollectionBase
	{
		public CategoryCollection()
		{
		}

		#region Instance Accessors

		public Category this[int index]
		{
			get
			{
				return (Category)List[index];
			}
			set
			{
				List[index] = value;
			}
		}

		#endregion // Accessors

		#region Instance Methods

		/// <summary>
		/// Returns the index where the category was placed; nothing stops duplicate names or IDs.
		/// </summary>
		public int Add( Category category )
		{
			return List.Add( category );
		}

		public void AddRange( CategoryCollection categoryList )
		{
			if ( categoryList != null )
			{
				foreach ( Category category in categoryList )
				{
					List.Add( category );
				}
			}
		}

		public void Insert( int index, Category category )
		{
			List.Insert( index, category );
		}

		public void Remove( Category category )
		{
			List.Remove( category );
		}

		public bool Contains( Category category )
		{
			return List.Contains( category );
		}

		/// <summary>
		/// Uses a case-sensitive ordinal match on Name; a null name matches only categories whose
		/// Name is null.
		/// </summary>
		public bool Contains( string name )
		{
			foreach (Category category in List )
			{
				if ( category.Name == name )
				{
					return true;
				}
			}
			return false;
		}

		public int IndexOf( Category category )
		{
			return List.IndexOf( category );
		}

		/// <summary>
		/// Returns the first category with this ID, or null.
		/// </summary>
		public Category FindByID( uint ID )
		{
			foreach (Category category in List )
			{
				if ( category.ID == ID )
				{
					return category;
				}
			}
			return null;
		}

		/// <summary>
		/// Uses the same exact match as Contains(string) but returns the first matching category,
		/// or null. When names are duplicated, later categories are never found.
		/// </summary>
		public Category FindByName( string name )
		{
			foreach (Category category in List )
			{
				if ( category.Name == name )
				{
					return category;
				}
			}
			return null;
		}

		public void CopyTo( Category[] array, int index )
		{
			List.CopyTo( array, index );
		}

		/// <summary>
		/// Copies the current entries into a new array of the same length; an empty collection
		/// gives an empty array, not null.
		/// </summary>
		public Category[] ToArray()
		{
			Category[] returnArray = new Category[List.Count];
			List.CopyTo(returnArray, 0);
			return returnArray;
		}

		#endregion // Methods
	}
}
