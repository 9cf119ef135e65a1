/*
 * Defines the shared XML building blocks of the message classes: a header carried by every
 * request, a named token, an error with a numeric code, and typed list wrappers for errors,
 * strings and tokens. Each type has an Xml property that passes the instance and its runtime type
 * to Serializer.ToXml, and a static FromXml that passes a string and the declared type to
 * Serializer.FromXml and casts the result, so all conversion runs through that one helper. The
 * collections keep their items in CollectionBase's inner list. Their static ToArray and FromArray
 * let message classes expose them to the XML serializer as plain arrays.
 */
using System;
using System.Xml.Serialization;
namespace Prisatra.Nyms.Interface.ServerDialog
{
	[XmlTypeAttribute(Namespace = "http://crue.dev.anonymizer.com/schema")] 
	public class PRISATRA_Header
	{
		/// <summary>
		/// IsNullable makes a null comment appear as an element marked xsi:nil instead of being
		/// left out. The element name stays unqualified, while the attributes below are
		/// namespace-qualified.
		/// </summary>
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] 
		public string comment{get{return __comment;} set{__comment = value;}}
		/// <summary>
		/// A DateTime cannot be null, so this attribute is always written; a header whose time was
		/// never set carries DateTime.MinValue.
		/// </summary>
		[XmlAttributeAttribute(Namespace = "http://crue.dev.anonymizer.com/schema", Form=System.Xml.Schema.XmlSchemaForm.Qualified)] 
		public System.DateTime time{get{return __time;} set{__time = value;}}
		[XmlAttributeAttribute(Namespace = "http://crue.dev.anonymizer.com/schema", Form=System.Xml.Schema.XmlSchemaForm.Qualified)] 
		public string version{get{return __version;} set{__version = value;}}
		[XmlAttributeAttribute(Namespace = "http://crue.dev.anonymizer.com/schema", Form=System.Xml.Schema.XmlSchemaForm.Qualified)] 
		public string language{get{return __language;} set{__language = value;}}
		[XmlAttributeAttribute(Namespace = "http://crue.dev.anonymizer.com/schema", Form=System.Xml.Schema.XmlSchemaForm.Qualified)] 
		public string msgid{get{return __msgid;} set{__msgid = value;}}
		[XmlAttributeAttribute(Namespace = "http://crue.dev.anonymizer.com/schema", Form=System.Xml.Schema.XmlSchemaForm.Qualified)] 
		public string origin{get{return __origin;} set{__origin = value;}}
		
		private string __comment;
		private DateTime __time;
		private string __version;
		private string __language;
		private string __msgid;
		private string __origin;
		/// <summary>
		/// Using GetType() rather than the declared type means a derived instance is handed to the
		/// serializer as the type it really is.
		/// </summary>
		public virtual string Xml {get{return Serializer.ToXml(this, this.GetType());}}
		public static PRISATRA_Header FromXml(string Xml) {return (PRISATRA_Header) Serializer.FromXml(Xml, typeof(PRISATRA_Header));}
	}
	#region PRISATRA_Token
	[XmlTypeAttribute(Namespace = "http://crue.dev.anonymizer.com/schema")] 
	public class PRISATRA_Token
	{
		/// <summary>
		/// The token's name travels as a qualified attribute and Value as the element's text, so
		/// one token is one element holding both.
		/// </summary>
		[XmlAttributeAttribute(Namespace = "http://crue.dev.anonymizer.com/schema", Form=System.Xml.Schema.XmlSchemaForm.Qualified)] 
		public string name{get{return __name;} set{__name = value;}}
		[XmlTextAttribute()] 
		public string Value
			{
				get{return __Value;}
				set{__Value = value;}
			}
		private string __name;
		private string __Value;
		public virtual string Xml {get{return Serializer.ToXml(this, this.GetType());}}
		public static PRISATRA_Token FromXml(string Xml) {return (PRISATRA_Token) Serializer.FromXml(Xml, typeof(PRISATRA_Token));}
	}
	#endregion
	#region PRISATRA_Error
	[XmlTypeAttribute(Namespace = "http://crue.dev.anonymizer.com/schema")] 
	public class PRISATRA_Error
	{
		/// <summary>
		/// code is an int attribute and is therefore always written; an error parsed without one
		/// keeps 0.
		/// </summary>
		[XmlAttributeAttribute(Namespace = "http://crue.dev.anonymizer.com/schema", Form=System.Xml.Schema.XmlSchemaForm.Qualified)] 
		public int code{get{return __code;} set{__code = value;}}
		/// <summary>
		/// The message text is the element's own text content, not a child element.
		/// </summary>
		[XmlTextAttribute()] 
		public string Value
			{
				get{return __Value;}
				set{__Value = value;}
			}
		private int __code;
		private string __Value;
		public virtual string Xml {get{return Serializer.ToXml(this, this.GetType());}}
		public static PRISATRA_Error FromXml(string Xml) {return (PRISATRA_Error) Serializer.FromXml(Xml, typeof(PRISATRA_Error));}
	}
	#endregion
	#region PRISATRA_ErrorCollection
	 
	/// <summary>
	/// Typed wrapper over CollectionBase: every member casts to or from PRISATRA_Error.
	/// CollectionBase validates each stored value, so adding or setting null throws
	/// ArgumentNullException.
	/// </summary>
	public class PRISATRA_ErrorCollection : System.Collections.CollectionBase 
	{
		/// <summary>
		/// The index must lie in 0..Count-1; outside that range the inner list throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public virtual PRISATRA_Error this[int index]{get{return (PRISATRA_Error)List[index];}set{List[index] = value;}}
		public virtual string Xml {get{return Serializer.ToXml(this, this.GetType());}}
		/// <summary>
		/// A null collection gives null, which lets a message leave the element out. Otherwise the
		/// inner list is copied into a new PRISATRA_Error array, so later changes to the array do
		/// not reach the collection.
		/// </summary>
		public static PRISATRA_Error[] ToArray(PRISATRA_ErrorCollection PRISATRA_ErrorCollection) { if(PRISATRA_ErrorCollection==null) return null; return (PRISATRA_Error[])PRISATRA_ErrorCollection.InnerList.ToArray(typeof(PRISATRA_Error));} 
		/// <summary>
		/// This is the reverse of ToArray, except that a null array gives an empty collection
		/// rather than null. Each element goes through Add, so a single null entry makes the whole
		/// call throw.
		/// </summary>
		public static PRISATRA_ErrorCollection FromArray(PRISATRA_Error[] Array) { PRISATRA_ErrorCollection PRISATRA_ErrorCollection = new PRISATRA_ErrorCollection(); if(Array==null) return PRISATRA_ErrorCollection; for(int i=0; i<Array.GetLength(0); i++) PRISATRA_ErrorCollection.Add(Array[i]); return PRISATRA_ErrorCollection; }
		public virtual int Add(PRISATRA_Error PRISATRA_Error) { return List.Add(PRISATRA_Error);} 
		/// <summary>
		/// The argument must not be null; its items are appended in their enumeration order.
		/// </summary>
		public virtual void AddRange(PRISATRA_ErrorCollection PRISATRA_ErrorCollection) { foreach(PRISATRA_Error PRISATRA_Error in PRISATRA_ErrorCollection) List.Add(PRISATRA_Error);} 
		/// <summary>
		/// Contains, Remove and IndexOf compare with Equals, which PRISATRA_Error does not
		/// override, so only the same instance matches: a new error with the same code and text is
		/// not found. Remove of an item that is not present throws ArgumentException.
		/// </summary>
		public virtual bool Contains(PRISATRA_Error PRISATRA_Error) { return List.Contains(PRISATRA_Error);} 
		public virtual void Remove(PRISATRA_Error PRISATRA_Error) { List.Remove(PRISATRA_Error);} 
		/// <summary>
		/// index may equal Count, which appends at the end.
		/// </summary>
		public virtual void Insert(int index, PRISATRA_Error PRISATRA_Error) { List.Insert(index, PRISATRA_Error);} 
		public virtual int IndexOf(PRISATRA_Error PRISATRA_Error) { return List.IndexOf(PRISATRA_Error);} 
		/// <summary>
		/// foreach picks this typed enumerator through the public GetEnumerator below, so loops get
		/// PRISATRA_Error items without a cast.
		/// </summary>
		public class Enumerator : System.Collections.IEnumerator
		{
			private System.Collections.IEnumerator _enumerator;
			/// <summary>
			/// The cast selects CollectionBase's own GetEnumerator. Calling the typed one here
			/// would build another Enumerator and recurse without end.
			/// </summary>
			public Enumerator(PRISATRA_ErrorCollection Collection){_enumerator = ((System.Collections.CollectionBase)Collection).GetEnumerator();}
			public virtual PRISATRA_Error Current{get{return (PRISATRA_Error)_enumerator.Current;}}
			/// <summary>
			/// The non-generic interface member forwards to the typed Current, so both views return
			/// the same item.
			/// </summary>
			object System.Collections.IEnumerator.Current{get{return this.Current;}}
			public virtual void Reset(){_enumerator.Reset();}
			public virtual bool MoveNext(){return _enumerator.MoveNext();}
		}
		public virtual Enumerator GetEnumerator() {return new Enumerator(this);}
		public static PRISATRA_ErrorCollection FromXml(string Xml) {return (PRISATRA_ErrorCollection) Serializer.FromXml(Xml, typeof(PRISATRA_ErrorCollection));}
	}
	#endregion
	#region StringCollection
	 
	/// <summary>
	/// Same pattern as PRISATRA_ErrorCollection, but for strings. Comparison uses string equality,
	/// so Contains finds any equal string, not only the same instance; null strings are rejected by
	/// Add and by the indexer.
	/// </summary>
	public class StringCollection : System.Collections.CollectionBase 
	{
		public virtual string this[int index]{get{return (string)List[index];}set{List[index] = value;}}
		public virtual string Xml {get{return Serializer.ToXml(this, this.GetType());}}
		public static string[] ToArray(StringCollection StringCollection) { if(StringCollection==null) return null; return (string[])StringCollection.InnerList.ToArray(typeof(string));} 
		/// <summary>
		/// A null array yields an empty collection, and a null entry inside the array throws on
		/// Add.
		/// </summary>
		public static StringCollection FromArray(string[] Array) { StringCollection StringCollection = new StringCollection(); if(Array==null) return StringCollection; for(int i=0; i<Array.GetLength(0); i++) StringCollection.Add(Array[i]); return StringCollection; }
		public virtual int Add(string String) { return List.Add(String);} 
		public virtual void AddRange(StringCollection StringCollection) { foreach(string String in StringCollection) List.Add(String);} 
		public virtual bool Contains(string String) { return List.Contains(String);} 
		public virtual void Remove(string String) { List.Remove(String);} 
		public virtual void Insert(int index, string String) { List.Insert(index, String);} 
		public virtual int IndexOf(string String) { return List.IndexOf(String);} 
		public class Enumerator : System.Collections.IEnumerator
		{
			private System.Collections.IEnumerator _enumerator;
			public Enumerator(StringCollection Collection){_enumerator = ((System.Collections.CollectionBase)Collection).GetEnumerator();}
			public virtual string Current{get{return (string)_enumerator.Current;}}
			object System.Collections.IEnumerator.Current{get{return this.Current;}}
			public virtual void Reset(){_enumerator.Reset();}
			public virtual bool MoveNext(){return _enumerator.MoveNext();}
		}
		public virtual Enumerator GetEnumerator() {return new Enumerator(this);}
		public static StringCollection FromXml(string Xml) {return (StringCollection) Serializer.FromXml(Xml, typeof(StringCollection));}
	}
	#endregion
	#region PRISATRA_TokenCollection
	 
	/// <summary>
	/// Same pattern for PRISATRA_Token. As with errors, Contains, IndexOf and Remove match only the
	/// same token instance, not another token with equal name and text.
	/// </summary>
	public class PRISATRA_TokenCollection : System.Collections.CollectionBase 
	{
		public virtual PRISATRA_Token this[int index]{get{return (PRISATRA_Token)List[index];}set{List[index] = value;}}
		public virtual string Xml {get{return Serializer.ToXml(this, this.GetType());}}
		public static PRISATRA_Token[] ToArray(PRISATRA_TokenCollection PRISATRA_TokenCollection) { if(PRISATRA_TokenCollection==null) return null; return (PRISATRA_Token[])PRISATRA_TokenCollection.InnerList.ToArray(typeof(PRISATRA_Token));} 
		public static PRISATRA_TokenCollection FromArray(PRISATRA_Token[] Array) { PRISATRA_TokenCollection PRISATRA_TokenCollection = new PRISATRA_TokenCollection(); if(Array==null) return PRISATRA_TokenCollection; for(int i=0; i<Array.GetLength(0); i++) PRISATRA_TokenCollection.Add(Array[i]); return PRISATRA_TokenCollection; }
		public virtual int Add(PRISATRA_Token PRISATRA_Token) { return List.Add(PRISATRA_Token);} 
		public virtual void AddRange(PRISATRA_TokenCollection PRISATRA_TokenCollection) { foreach(PRISATRA_Token PRISATRA_Token in PRISATRA_TokenCollection) List.Add(PRISATRA_Token);} 
		public virtual bool Contains(PRISATRA_Token PRISATRA_Token) { return List.Contains(PRISATRA_Token);} 
		public virtual void Remove(PRISATRA_Token PRISATRA_Token) { List.Remove(PRISATRA_Token);} 
		public virtual void Insert(int index, PRISATRA_Token PRISATRA_Token) { List.Insert(index, PRISATRA_Token);} 
		public virtual int IndexOf(PRISATRA_Token PRISATRA_Token) { return List.IndexOf(PRISATRA_Token);} 
		public class Enumerator : System.Collections.IEnumerator
		{
			private System.Collections.IEnumerator _enumerator;
			public Enumerator(PRISATRA_TokenCollection Collection){_enumerator = ((System.Collections.CollectionBase)Collection).GetEnumerator();}
			public virtual PRISATRA_Token Current{get{return (PRISATRA_Token)_enumerator.Current;}}
			object System.Collections.IEnumerator.Current{get{return this.Current;}}
			public virtual void Reset(){_enumerator.Reset();}
			public virtual bool MoveNext(){return _enumerator.MoveNext();}
		}
		public virtual Enumerator GetEnumerator() {return new Enumerator(this);}
		public static PRISATRA_TokenCollection FromXml(string Xml) {return (PRISATRA_TokenCollection) Serializer.FromXml(Xml, typeof(PRISATRA_TokenCollection));}
	}
	#endregion
}
