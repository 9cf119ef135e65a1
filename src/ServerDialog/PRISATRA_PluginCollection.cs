/*
 * Stores PRISATRA_Plugin items in a CollectionBase list. Static ToArray and FromArray convert it
 * to and from the arrays used in XML properties. Lookups and removal compare by reference, since
 * PRISATRA_Plugin keeps the default Equals.
 */
namespace Prisatra.Nyms.Interface.ServerDialog
{
	
	public class PRISATRA_PluginCollection : System.Collections.CollectionBase {
		/// <summary>
		/// This indexer and the typed Add are what XmlSerializer uses to read and fill the
		/// collection, so keep both public with these signatures.
		/// </summary>
		public virtual PRISATRA_Plugin this[int index] {
			get {
				return ((PRISATRA_Plugin)(List[index]));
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
		/// Returns null for a null collection and otherwise a new array, so changes to the array do
		/// not reach the list.
		/// </summary>
		public static Prisatra.Nyms.Interface.ServerDialog.PRISATRA_Plugin[] ToArray(PRISATRA_PluginCollection PRISATRA_PluginCollection) {
			if ((PRISATRA_PluginCollection == null)) {
				return null;
			}
			return ((Prisatra.Nyms.Interface.ServerDialog.PRISATRA_Plugin[])(PRISATRA_PluginCollection.InnerList.ToArray(typeof(Prisatra.Nyms.Interface.ServerDialog.PRISATRA_Plugin))));
		}
		
		/// <summary>
		/// A null array gives an empty collection, never null.
		/// </summary>
		public static PRISATRA_PluginCollection FromArray(Prisatra.Nyms.Interface.ServerDialog.PRISATRA_Plugin[] Array) {
			PRISATRA_PluginCollection Collection = new PRISATRA_PluginCollection();
			if ((Array == null)) {
				return Collection;
			}
			for (int i = 0; (i < Array.GetLength(0)); i = (i + 1)) {
				Collection.Add(Array[i]);
			}
			return Collection;
		}
		
		public virtual int Add(PRISATRA_Plugin PRISATRA_Plugin) {
			return this.List.Add(PRISATRA_Plugin);
		}
		
		/// <summary>
		/// A null argument throws NullReferenceException. Adding a non-empty collection to itself
		/// throws InvalidOperationException, because each add invalidates the enumerator in use.
		/// </summary>
		public virtual void AddRange(PRISATRA_PluginCollection PRISATRA_PluginCollection) {
			System.Collections.IEnumerator enumerator = PRISATRA_PluginCollection.GetEnumerator();
			if ((enumerator != null)) {
				while (enumerator.MoveNext()) {
					PRISATRA_Plugin elem = ((PRISATRA_Plugin)(enumerator.Current));
					this.List.Add(elem);
				}
			}
		}
		
		public virtual bool Contains(PRISATRA_Plugin PRISATRA_Plugin) {
			return this.List.Contains(PRISATRA_Plugin);
		}
		
		public virtual void Remove(PRISATRA_Plugin PRISATRA_Plugin) {
			this.List.Remove(PRISATRA_Plugin);
		}
		
		public virtual void Insert(int index, PRISATRA_Plugin PRISATRA_Plugin) {
			this.List.Insert(index, PRISATRA_Plugin);
		}
		
		public virtual int IndexOf(PRISATRA_Plugin PRISATRA_Plugin) {
			return this.List.IndexOf(PRISATRA_Plugin);
		}
		
		public virtual PRISATRA_PluginCollection.Enumerator GetEnumerator() {
			return new PRISATRA_PluginCollection.Enumerator(this);
		}
		
		public static PRISATRA_PluginCollection FromXml(string Xml) {
			return ((PRISATRA_PluginCollection)(Serializer.FromXml(Xml, typeof(PRISATRA_PluginCollection))));
		}
		
		public class Enumerator : System.Collections.IEnumerator {
			private System.Collections.IEnumerator _enumerator;
			/// <summary>
			/// Going through the base class avoids calling the typed GetEnumerator, which would
			/// build another Enumerator and never end.
			/// </summary>
			public Enumerator(PRISATRA_PluginCollection Collection) {
				_enumerator = ((System.Collections.CollectionBase)(Collection)).GetEnumerator();
			}
			public virtual PRISATRA_Plugin Current {
				get {
					return ((PRISATRA_Plugin)(_enumerator.Current));
				}
			}
			object System.Collections.IEnumerator.Current {
				get {
					return ((PRISATRA_Plugin)(_enumerator.Current));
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
