/*
 * Keeps PRISATRA_Activation_Product items in a CollectionBase list and converts between that list
 * and plain arrays. The message classes call ToArray and FromArray from their array properties,
 * and the typed enumerator walks the same inner list. Items are compared with Equals, which
 * PRISATRA_Activation_Product does not override, so Contains, IndexOf and Remove match only the
 * same instance.
 */
namespace Prisatra.Nyms.Interface.ServerDialog
{
	
	public class PRISATRA_Activation_ProductCollection : System.Collections.CollectionBase {
		/// <summary>
		/// XmlSerializer needs this int indexer and the one-argument Add below to read and fill a
		/// collection type. Renaming or removing them breaks serializing the collection.
		/// </summary>
		public virtual PRISATRA_Activation_Product this[int index] {
			get {
				return ((PRISATRA_Activation_Product)(List[index]));
			}
			set {
				List[index] = value;
			}
		}
	
		public virtual string Xml {
			get {
				return Serializer.ToXml(this, this.GetType());
			}
		}
		
		/// <summary>
		/// A null collection gives null rather than an empty array, so the caller's element can be
		/// left out. Otherwise the result is a new copy of the inner list.
		/// </summary>
		public static Prisatra.Nyms.Interface.ServerDialog.PRISATRA_Activation_Product[] ToArray(PRISATRA_Activation_ProductCollection PRISATRA_Activation_ProductCollection) {
			if ((PRISATRA_Activation_ProductCollection == null)) {
				return null;
			}
			return ((Prisatra.Nyms.Interface.ServerDialog.PRISATRA_Activation_Product[])(PRISATRA_Activation_ProductCollection.InnerList.ToArray(typeof(Prisatra.Nyms.Interface.ServerDialog.PRISATRA_Activation_Product))));
		}
		
		/// <summary>
		/// Never returns null: a null array gives an empty collection, so a list field set by the
		/// serializer is never null.
		/// </summary>
		public static PRISATRA_Activation_ProductCollection FromArray(Prisatra.Nyms.Interface.ServerDialog.PRISATRA_Activation_Product[] Array) {
			PRISATRA_Activation_ProductCollection Collection = new PRISATRA_Activation_ProductCollection();
			if ((Array == null)) {
				return Collection;
			}
			for (int i = 0; (i < Array.GetLength(0)); i = (i + 1)) {
				Collection.Add(Array[i]);
			}
			return Collection;
		}
		
		public virtual int Add(PRISATRA_Activation_Product PRISATRA_Activation_Product) {
			return this.List.Add(PRISATRA_Activation_Product);
		}
		
		/// <summary>
		/// Walks the argument, so a null argument throws NullReferenceException. Passing this
		/// collection to itself throws InvalidOperationException after the first add changes the
		/// list being walked.
		/// </summary>
		public virtual void AddRange(PRISATRA_Activation_ProductCollection PRISATRA_Activation_ProductCollection) {
			System.Collections.IEnumerator enumerator = PRISATRA_Activation_ProductCollection.GetEnumerator();
			if ((enumerator != null)) {
				while (enumerator.MoveNext()) {
					PRISATRA_Activation_Product elem = ((PRISATRA_Activation_Product)(enumerator.Current));
					this.List.Add(elem);
				}
			}
		}
		
		public virtual bool Contains(PRISATRA_Activation_Product PRISATRA_Activation_Product) {
			return this.List.Contains(PRISATRA_Activation_Product);
		}
		
		public virtual void Remove(PRISATRA_Activation_Product PRISATRA_Activation_Product) {
			this.List.Remove(PRISATRA_Activation_Product);
		}
		
		public virtual void Insert(int index, PRISATRA_Activation_Product PRISATRA_Activation_Product) {
			this.List.Insert(index, PRISATRA_Activation_Product);
		}
		
		public virtual int IndexOf(PRISATRA_Activation_Product PRISATRA_Activation_Product) {
			return this.List.IndexOf(PRISATRA_Activation_Product);
		}
		
		public virtual PRISATRA_Activation_ProductCollection.Enumerator GetEnumerator() {
			return new PRISATRA_Activation_ProductCollection.Enumerator(this);
		}
		
		public static PRISATRA_Activation_ProductCollection FromXml(string Xml) {
			return ((PRISATRA_Activation_ProductCollection)(Serializer.FromXml(Xml, typeof(PRISATRA_Activation_ProductCollection))));
		}
		
		public class Enumerator : System.Collections.IEnumerator {
			private System.Collections.IEnumerator _enumerator;
			/// <summary>
			/// The cast calls the base enumerator. Calling Collection.GetEnumerator() instead would
			/// build this same Enumerator and recurse without end.
			/// </summary>
			public Enumerator(PRISATRA_Activation_ProductCollection Collection) {
				_enumerator = ((System.Collections.CollectionBase)(Collection)).GetEnumerator();
			}
			public virtual PRISATRA_Activation_Product Current {
				get {
					return ((PRISATRA_Activation_Product)(_enumerator.Current));
				}
			}
			object System.Collections.IEnumerator.Current {
				get {
					return ((PRISATRA_Activation_Product)(_enumerator.Current));
				}
			}
			public virtual void Reset() {
				_enumerator.Reset();
			}
			public virtual bool MoveNext() {
				return _enumerator.MoveNext();
			}
		}
	}
}
