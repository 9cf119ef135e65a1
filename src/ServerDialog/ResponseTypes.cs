/*
 * Defines the XML shapes of several server replies and the typed lists that carry their repeated
 * parts. Each reply class keeps its data in private fields. Every repeated element is exposed
 * twice: once as a plain array property that XmlSerializer reads and writes, and once as an
 * ignored typed collection for code. The matching collection's static ToArray and FromArray
 * convert between the two on every access. Every type has an Xml property and a static FromXml
 * that hand the work to Serializer with the runtime type. The collections share one CollectionBase
 * pattern; only the token list of lists converts to and from a jagged array.
 */
namespace Prisatra.Nyms.Interface.ServerDialog {
    /// <summary>
    /// A product message holds a list of body parts plus type and delivery_method, which are
    /// written as attributes of the message element rather than as child elements.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crue.dev.example/schema")]
    public class PRISATRA_ProductMessage_Response {
        
        /// <summary>
        /// Stays null until the body getter creates it or a setter assigns it. While it is null,
        /// _body reads back as a null array, so a message with no bodies is written with no body
        /// elements.
        /// </summary>
        private PRISATRA_ProductMessage_Body_ResponseCollection __body = default(PRISATRA_ProductMessage_Body_ResponseCollection);
        
        private string __type = default(string);
        
        private string __delivery_method = default(string);
        
        /// <summary>
        /// This array view exists for the serializer. Each get builds a fresh array from the
        /// collection and each set replaces the whole collection, so editing the returned array
        /// changes nothing stored. XmlElement on an array writes every body as its own repeated
        /// body element directly under the message, with no wrapper element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("body", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public PRISATRA_ProductMessage_Body_Response[] _body {
            get {
                return PRISATRA_ProductMessage_Body_ResponseCollection.ToArray(__body);
            }
            set {
                __body = PRISATRA_ProductMessage_Body_ResponseCollection.FromArray(value);
            }
        }
        
        /// <summary>
        /// Skipped by the serializer. The getter creates an empty collection on first read, so
        /// callers can Add without a null check. Assigning null is allowed and makes _body read as
        /// null again.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public PRISATRA_ProductMessage_Body_ResponseCollection body {
            get {
                if ((__body == null)) {
                    __body = new PRISATRA_ProductMessage_Body_ResponseCollection();
                }
                return __body;
            }
            set {
                __body = value;
            }
        }
        
        /// <summary>
        /// Form Unqualified writes this attribute without a namespace prefix, even though the
        /// type's namespace is named on the class.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="http://crue.dev.example/schema", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string type {
            get {
                return __type;
            }
            set {
                __type = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="http://crue.dev.example/schema", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string delivery_method {
            get {
                return __delivery_method;
            }
            set {
                __delivery_method = value;
            }
        }
        
        /// <summary>
        /// GetType passes the runtime type rather than this declared type, so an instance of a
        /// derived class is written with all of its own members too.
        /// </summary>
        public virtual string Xml {
            get {
                return Serializer.ToXml(this, this.GetType());
            }
        }
        
        /// <summary>
        /// If Serializer hands back an object of another type, the cast throws
        /// InvalidCastException; a null result passes through as null.
        /// </summary>
        public static PRISATRA_ProductMessage_Response FromXml(string Xml) {
            return ((PRISATRA_ProductMessage_Response)(Serializer.FromXml(Xml, typeof(PRISATRA_ProductMessage_Response))));
        }
    }
    
    /// <summary>
    /// The sign-in reply extends PRISATRA_Response with a session id, repeated service names,
    /// credential token lists, a URL, an optional expiry day count and a status attribute.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crue.dev.example/schema")]
    public class PRISATRA_Auth_Response: PRISATRA_Response {
        
        private string __session_id = default(string);
        
        /// <summary>
        /// Starts null and is created either by the service getter or by _service's setter, which
        /// always produces a non-null collection.
        /// </summary>
        private StringCollection __service = default(StringCollection);
        
        private PRISATRA_TokenCollectionCollection __client_cred = default(PRISATRA_TokenCollectionCollection);
        
        private string __url = default(string);
        
        private int __days_to_expire = default(int);
        
        private bool __days_to_expireSpecified = default(bool);
        
        private string __status = default(string);
        
        /// <summary>
        /// With no serialization attribute, XmlSerializer writes this as a child element named
        /// session_id.
        /// </summary>
        public string session_id {
            get {
                return __session_id;
            }
            set {
                __session_id = value;
            }
        }
        
        /// <summary>
        /// Each service string becomes its own service element. Reading builds a new array from the
        /// collection every time, and a null field gives a null array and no elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("service", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string[] _service {
            get {
                return StringCollection.ToArray(__service);
            }
            set {
                __service = StringCollection.FromArray(value);
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public StringCollection service {
            get {
                if ((__service == null)) {
                    __service = new StringCollection();
                }
                return __service;
            }
            set {
                __service = value;
            }
        }
        
        /// <summary>
        /// Credentials are a list of token lists. XmlArray wraps them all in one client_cred
        /// element, and XmlArrayItem writes each inner token array as a token element.
        /// IsNullable=false leaves a null inner array out instead of writing it as nil. For
        /// example, two lists holding three tokens and one token give a client_cred element with
        /// two token children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("token", typeof(PRISATRA_Token[]), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayAttribute("client_cred")]
        public PRISATRA_Token[][] _client_cred {
            get {
                return PRISATRA_TokenCollectionCollection.ToArray(__client_cred);
            }
            set {
                __client_cred = PRISATRA_TokenCollectionCollection.FromArray(value);
            }
        }
        
        /// <summary>
        /// Skipped by the serializer and created empty on first read. Code should add whole
        /// PRISATRA_TokenCollection lists here, not single tokens.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public PRISATRA_TokenCollectionCollection client_cred {
            get {
                if ((__client_cred == null)) {
                    __client_cred = new PRISATRA_TokenCollectionCollection();
                }
                return __client_cred;
            }
            set {
                __client_cred = value;
            }
        }
        
        public string url {
            get {
                return __url;
            }
            set {
                __url = value;
            }
        }
        
        /// <summary>
        /// Setting any value, including 0, also sets days_to_expireSpecified. The element is
        /// therefore written whenever code or the serializer has assigned it, and a value read from
        /// XML always comes back marked present.
        /// </summary>
        public int days_to_expire {
            get {
                return __days_to_expire;
            }
            set {
                __days_to_expire = value;
                days_to_expireSpecified = true;
            }
        }
        
        /// <summary>
        /// Its name follows the XmlSerializer Specified convention: while false, the days_to_expire
        /// element is left out of the XML, so the default 0 is not written unless something set it.
        /// Clearing it after a set hides the stored value without changing it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool days_to_expireSpecified {
            get {
                return __days_to_expireSpecified;
            }
            set {
                __days_to_expireSpecified = value;
            }
        }
        
        /// <summary>
        /// Status travels as an unprefixed attribute on the reply element, not as a child element
        /// like session_id and url.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="http://crue.dev.example/schema", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string status {
            get {
                return __status;
            }
            set {
                __status = value;
            }
        }
        
        /// <summary>
        /// The body is the same as the other Xml properties. Because the runtime type is passed,
        /// the members inherited from PRISATRA_Response are written along with this class's own.
        /// </summary>
        public override string Xml {
            get {
                return Serializer.ToXml(this, this.GetType());
            }
        }
        
        /// <summary>
        /// Returns the concrete sign-in type. A document that Serializer turns into some other type
        /// makes the cast throw InvalidCastException.
        /// </summary>
        public static PRISATRA_Auth_Response FromXml(string Xml) {
            return ((PRISATRA_Auth_Response)(Serializer.FromXml(Xml, typeof(PRISATRA_Auth_Response))));
        }
    }
    
    /// <summary>
    /// A file-update instruction gives a file name, install path, version, action and download URL.
    /// None of them has a serialization attribute, so all are written as child elements in that
    /// order.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crue.dev.example/schema")]
    public class PRISATRA_File_Update_Response {
        
        private string __filename = default(string);
        
        private string __install_path = default(string);
        
        private string __version = default(string);
        
        /// <summary>
        /// Typed as object, not string, unlike every other field in this class.
        /// </summary>
        private object __action = default(object);
        
        private string __url = default(string);
        
        public string filename {
            get {
                return __filename;
            }
            set {
                __filename = value;
            }
        }
        
        public string install_path {
            get {
                return __install_path;
            }
            set {
                __install_path = value;
            }
        }
        
        public string version {
            get {
                return __version;
            }
            set {
                __version = value;
            }
        }
        
        /// <summary>
        /// Because the declared type is object, XmlSerializer records the value's runtime type when
        /// writing. Code reading a parsed instance must test the runtime type rather than assume a
        /// string.
        /// </summary>
        public object action {
            get {
                return __action;
            }
            set {
                __action = value;
            }
        }
        
        public string url {
            get {
                return __url;
            }
            set {
                __url = value;
            }
        }
        
        public virtual string Xml {
            get {
                return Serializer.ToXml(this, this.GetType());
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException when Serializer yields another type, and passes
        /// null through.
        /// </summary>
        public static PRISATRA_File_Update_Response FromXml(string Xml) {
            return ((PRISATRA_File_Update_Response)(Serializer.FromXml(Xml, typeof(PRISATRA_File_Update_Response))));
        }
    }
    
    /// <summary>
    /// A product message body part: content_type and url are attributes and Value is the element's
    /// own text, so a body becomes one element with two attributes wrapped around its content.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crue.dev.example/schema")]
    public class PRISATRA_ProductMessage_Body_Response {
        
        private string __content_type = default(string);
        
        private string __url = default(string);
        
        private string __Value = default(string);
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="http://crue.dev.example/schema", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string content_type {
            get {
                return __content_type;
            }
            set {
                __content_type = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="http://crue.dev.example/schema", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string url {
            get {
                return __url;
            }
            set {
                __url = value;
            }
        }
        
        /// <summary>
        /// XmlText maps Value to the text between the body element's tags rather than to a child
        /// element, so there can be only one such member per class.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return __Value;
            }
            set {
                __Value = value;
            }
        }
        
        /// <summary>
        /// Serializes this single body part on its own, separate from the message that usually
        /// contains it.
        /// </summary>
        public virtual string Xml {
            get {
                return Serializer.ToXml(this, this.GetType());
            }
        }
        
        public static PRISATRA_ProductMessage_Body_Response FromXml(string Xml) {
            return ((PRISATRA_ProductMessage_Body_Response)(Serializer.FromXml(Xml, typeof(PRISATRA_ProductMessage_Body_Response))));
        }
    }
    
    /// <summary>
    /// A typed list of product messages built on CollectionBase. Storage is the base InnerList, and
    /// every typed method forwards to base.List so the base validation runs. That validation throws
    /// ArgumentNullException when a null item is added, inserted or set.
    /// </summary>
    public class PRISATRA_ProductMessage_ResponseCollection : System.Collections.CollectionBase {
        
        /// <summary>
        /// An index outside 0 to Count-1 throws ArgumentOutOfRangeException from the underlying
        /// list; the setter also rejects null.
        /// </summary>
        public virtual PRISATRA_ProductMessage_Response this[int index] {
            get {
                return ((PRISATRA_ProductMessage_Response)(base.List[index]));
            }
            set {
                base.List[index] = value;
            }
        }
        
        /// <summary>
        /// Hands the collection itself to Serializer. XmlSerializer treats a class with an int
        /// indexer and a typed Add as a list and writes one child per item.
        /// </summary>
        public virtual string Xml {
            get {
                return Serializer.ToXml(this, this.GetType());
            }
        }
        
        /// <summary>
        /// Returns null for a null collection, so the serializer writes no element for it.
        /// Otherwise it copies the items, in order, into a new array of the element type; the items
        /// themselves are shared, not cloned.
        /// </summary>
        public static PRISATRA_ProductMessage_Response[] ToArray(PRISATRA_ProductMessage_ResponseCollection PRISATRA_ProductMessage_ResponseCollection) {
            if ((PRISATRA_ProductMessage_ResponseCollection == null)) {
                return null;
            }
            return ((PRISATRA_ProductMessage_Response[])(PRISATRA_ProductMessage_ResponseCollection.InnerList.ToArray(typeof(PRISATRA_ProductMessage_Response))));
        }
        
        /// <summary>
        /// Never returns null: a null array gives an empty collection. A null entry in the array
        /// throws ArgumentNullException when it is added, leaving nothing returned.
        /// </summary>
        public static PRISATRA_ProductMessage_ResponseCollection FromArray(PRISATRA_ProductMessage_Response[] Array) {
            PRISATRA_ProductMessage_ResponseCollection coll = new PRISATRA_ProductMessage_ResponseCollection();
            if ((Array == null)) {
                return coll;
            }
            for (int i = 0; (i < Array.GetLength(0)); i = (i + 1)) {
                coll.Add(Array[i]);
            }
            return coll;
        }
        
        /// <summary>
        /// Returns the index the item landed at, which equals Count before the call.
        /// </summary>
        public virtual int Add(PRISATRA_ProductMessage_Response PRISATRA_ProductMessage_Response) {
            return base.List.Add(PRISATRA_ProductMessage_Response);
        }
        
        /// <summary>
        /// Walks the argument with its own enumerator. A null argument throws
        /// NullReferenceException. Passing a non-empty collection to itself throws
        /// InvalidOperationException after the first add, because the list being enumerated has
        /// changed.
        /// </summary>
        public virtual void AddRange(PRISATRA_ProductMessage_ResponseCollection PRISATRA_ProductMessage_ResponseCollection) {
            System.Collections.IEnumerator eValue = PRISATRA_ProductMessage_ResponseCollection.GetEnumerator();
            for (; eValue.MoveNext(); ) {
                PRISATRA_ProductMessage_Response val = ((PRISATRA_ProductMessage_Response)(eValue.Current));
                base.List.Add(val);
            }
        }
        
        /// <summary>
        /// Matching uses Equals, and this message class does not override it, so only the same
        /// instance is found, not an equal-looking copy. Null returns false instead of throwing.
        /// </summary>
        public virtual bool Contains(PRISATRA_ProductMessage_Response PRISATRA_ProductMessage_Response) {
            return base.List.Contains(PRISATRA_ProductMessage_Response);
        }
        
        /// <summary>
        /// CollectionBase throws ArgumentException when the item is not in the list, so test
        /// Contains first when absence is possible.
        /// </summary>
        public virtual void Remove(PRISATRA_ProductMessage_Response PRISATRA_ProductMessage_Response) {
            base.List.Remove(PRISATRA_ProductMessage_Response);
        }
        
        /// <summary>
        /// An index equal to Count appends; a larger or negative index throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public virtual void Insert(int index, PRISATRA_ProductMessage_Response PRISATRA_ProductMessage_Response) {
            base.List.Insert(index, PRISATRA_ProductMessage_Response);
        }
        
        /// <summary>
        /// Returns -1 when the instance is absent.
        /// </summary>
        public virtual int IndexOf(PRISATRA_ProductMessage_Response PRISATRA_ProductMessage_Response) {
            return base.List.IndexOf(PRISATRA_ProductMessage_Response);
        }
        
        /// <summary>
        /// Hides the untyped CollectionBase.GetEnumerator, so foreach over this collection yields
        /// typed items without a cast at each step.
        /// </summary>
        public virtual Enumerator GetEnumerator() {
            return new Enumerator(this);
        }
        
        public class Enumerator : System.Collections.IEnumerator {
            
            private System.Collections.IEnumerator _enumerator;
            
            public Enumerator(PRISATRA_ProductMessage_ResponseCollection Collection) {
                // The cast makes this call the base enumerator. Calling GetEnumerator on the typed
                // collection here would build another Enumerator and recurse without end.
                this._enumerator = ((System.Collections.CollectionBase)(Collection)).GetEnumerator();
            }
            
            public virtual PRISATRA_ProductMessage_Response Current {
                get {
                    return ((PRISATRA_ProductMessage_Response)(this._enumerator.Current));
                }
            }
            
            /// <summary>
            /// The explicit interface member serves untyped callers such as AddRange, returning the
            /// same item as the typed Current.
            /// </summary>
            object System.Collections.IEnumerator.Current {
                get {
                    return this.Current;
                }
            }
            
            public virtual void Reset() {
                this._enumerator.Reset();
            }
            
            /// <summary>
            /// Like any ArrayList enumerator, this throws InvalidOperationException if the
            /// collection changed after the enumerator was created.
            /// </summary>
            public virtual bool MoveNext() {
                return this._enumerator.MoveNext();
            }
        }
        
        /// <summary>
        /// Parses a whole list of messages at once. The cast throws if Serializer returns a
        /// different type.
        /// </summary>
        public static PRISATRA_ProductMessage_ResponseCollection FromXml(string Xml) {
            return ((PRISATRA_ProductMessage_ResponseCollection)(Serializer.FromXml(Xml, typeof(PRISATRA_ProductMessage_ResponseCollection))));
        }
    }
    
    /// <summary>
    /// The body-part list behind PRISATRA_ProductMessage_Response. Its ToArray and FromArray are
    /// what that class's _body property calls on every serializer read and write.
    /// </summary>
    public class PRISATRA_ProductMessage_Body_ResponseCollection : System.Collections.CollectionBase {
        
        public virtual PRISATRA_ProductMessage_Body_Response this[int index] {
            get {
                return ((PRISATRA_ProductMessage_Body_Response)(base.List[index]));
            }
            set {
                base.List[index] = value;
            }
        }
        
        public virtual string Xml {
            get {
                return Serializer.ToXml(this, this.GetType());
            }
        }
        
        /// <summary>
        /// Runs on each read of _body. A field that was never touched gives null and no body
        /// elements. A field the body getter created gives an empty array, which also writes no
        /// elements.
        /// </summary>
        public static PRISATRA_ProductMessage_Body_Response[] ToArray(PRISATRA_ProductMessage_Body_ResponseCollection PRISATRA_ProductMessage_Body_ResponseCollection) {
            if ((PRISATRA_ProductMessage_Body_ResponseCollection == null)) {
                return null;
            }
            return ((PRISATRA_ProductMessage_Body_Response[])(PRISATRA_ProductMessage_Body_ResponseCollection.InnerList.ToArray(typeof(PRISATRA_ProductMessage_Body_Response))));
        }
        
        /// <summary>
        /// Runs when _body is assigned, including when the serializer sets the parsed bodies, so
        /// the message always ends up holding a fresh, non-null collection.
        /// </summary>
        public static PRISATRA_ProductMessage_Body_ResponseCollection FromArray(PRISATRA_ProductMessage_Body_Response[] Array) {
            PRISATRA_ProductMessage_Body_ResponseCollection coll = new PRISATRA_ProductMessage_Body_ResponseCollection();
            if ((Array == null)) {
                return coll;
            }
            for (int i = 0; (i < Array.GetLength(0)); i = (i + 1)) {
                coll.Add(Array[i]);
            }
            return coll;
        }
        
        public virtual int Add(PRISATRA_ProductMessage_Body_Response PRISATRA_ProductMessage_Body_Response) {
            return base.List.Add(PRISATRA_ProductMessage_Body_Response);
        }
        
        /// <summary>
        /// Adds the same instances, not copies, so one body object placed in two messages is shared
        /// by both.
        /// </summary>
        public virtual void AddRange(PRISATRA_ProductMessage_Body_ResponseCollection PRISATRA_ProductMessage_Body_ResponseCollection) {
            System.Collections.IEnumerator eValue = PRISATRA_ProductMessage_Body_ResponseCollection.GetEnumerator();
            for (; eValue.MoveNext(); ) {
                PRISATRA_ProductMessage_Body_Response val = ((PRISATRA_ProductMessage_Body_Response)(eValue.Current));
                base.List.Add(val);
            }
        }
        
        public virtual bool Contains(PRISATRA_ProductMessage_Body_Response PRISATRA_ProductMessage_Body_Response) {
            return base.List.Contains(PRISATRA_ProductMessage_Body_Response);
        }
        
        /// <summary>
        /// Throws ArgumentException for a body that is not in the list.
        /// </summary>
        public virtual void Remove(PRISATRA_ProductMessage_Body_Response PRISATRA_ProductMessage_Body_Response) {
            base.List.Remove(PRISATRA_ProductMessage_Body_Response);
        }
        
        public virtual void Insert(int index, PRISATRA_ProductMessage_Body_Response PRISATRA_ProductMessage_Body_Response) {
            base.List.Insert(index, PRISATRA_ProductMessage_Body_Response);
        }
        
        public virtual int IndexOf(PRISATRA_ProductMessage_Body_Response PRISATRA_ProductMessage_Body_Response) {
            return base.List.IndexOf(PRISATRA_ProductMessage_Body_Response);
        }
        
        public virtual Enumerator GetEnumerator() {
            return new Enumerator(this);
        }
        
        public class Enumerator : System.Collections.IEnumerator {
            
            private System.Collections.IEnumerator _enumerator;
            
            /// <summary>
            /// Same cast to CollectionBase as the other enumerators, for the same reason: it avoids
            /// re-entering the typed GetEnumerator.
            /// </summary>
            public Enumerator(PRISATRA_ProductMessage_Body_ResponseCollection Collection) {
                this._enumerator = ((System.Collections.CollectionBase)(Collection)).GetEnumerator();
            }
            
            public virtual PRISATRA_ProductMessage_Body_Response Current {
                get {
                    return ((PRISATRA_ProductMessage_Body_Response)(this._enumerator.Current));
                }
            }
            
            object System.Collections.IEnumerator.Current {
                get {
                    return this.Current;
                }
            }
            
            public virtual void Reset() {
                this._enumerator.Reset();
            }
            
            public virtual bool MoveNext() {
                return this._enumerator.MoveNext();
            }
        }
        
        public static PRISATRA_ProductMessage_Body_ResponseCollection FromXml(string Xml) {
            return ((PRISATRA_ProductMessage_Body_ResponseCollection)(Serializer.FromXml(Xml, typeof(PRISATRA_ProductMessage_Body_ResponseCollection))));
        }
    }
    
    /// <summary>
    /// A list whose items are themselves token lists, backing the sign-in reply's client_cred. It
    /// is the only collection here that converts to and from a jagged array, and it hands each
    /// inner level to PRISATRA_TokenCollection.
    /// </summary>
    public class PRISATRA_TokenCollectionCollection : System.Collections.CollectionBase {
        
        public virtual PRISATRA_TokenCollection this[int index] {
            get {
                return ((PRISATRA_TokenCollection)(base.List[index]));
            }
            set {
                base.List[index] = value;
            }
        }
        
        public virtual string Xml {
            get {
                return Serializer.ToXml(this, this.GetType());
            }
        }
        
        /// <summary>
        /// Copies the outer list into an array of token lists, converts each with
        /// PRISATRA_TokenCollection.ToArray into an ArrayList, then copies that into a
        /// PRISATRA_Token[][]. For two inner lists with three and one tokens, the loop runs twice,
        /// giving an outer array of length 2 whose rows have lengths 3 and 1. Both outer and inner
        /// order are kept.
        /// </summary>
        public static PRISATRA_Token[][] ToArray(PRISATRA_TokenCollectionCollection PRISATRA_TokenCollectionCollection) {
            if ((PRISATRA_TokenCollectionCollection == null)) {
                return null;
            }
            // This snapshot has exactly Count entries, which is what lets the loop below index it
            // by the same counter.
            PRISATRA_TokenCollection[] array = ((PRISATRA_TokenCollection[])(PRISATRA_TokenCollectionCollection.InnerList.ToArray(typeof(PRISATRA_TokenCollection))));
            System.Collections.ArrayList arrayList = new System.Collections.ArrayList();
            for (int i = 0; (i < PRISATRA_TokenCollectionCollection.Count); i = (i + 1)) {
                arrayList.Add(PRISATRA_TokenCollection.ToArray(array[i]));
            }
            // The element type passed is PRISATRA_Token[], so each ArrayList entry must be a token
            // array or a null row.
            return ((PRISATRA_Token[][])(arrayList.ToArray(typeof(PRISATRA_Token[]))));
        }
        
        /// <summary>
        /// Rebuilds every row as its own PRISATRA_TokenCollection through that type's FromArray,
        /// one outer entry per row in the same order. A null outer array gives an empty list.
        /// </summary>
        public static PRISATRA_TokenCollectionCollection FromArray(PRISATRA_Token[][] Array) {
            PRISATRA_TokenCollectionCollection coll = new PRISATRA_TokenCollectionCollection();
            if ((Array == null)) {
                return coll;
            }
            for (int i = 0; (i < Array.GetLength(0)); i = (i + 1)) {
                coll.Add(PRISATRA_TokenCollection.FromArray(Array[i]));
            }
            return coll;
        }
        
        /// <summary>
        /// Stores the inner token list itself, so later changes to that list show through this one.
        /// </summary>
        public virtual int Add(PRISATRA_TokenCollection PRISATRA_TokenCollection) {
            return base.List.Add(PRISATRA_TokenCollection);
        }
        
        /// <summary>
        /// Copies references to the inner lists, so afterwards both outer lists share the same
        /// inner token lists.
        /// </summary>
        public virtual void AddRange(PRISATRA_TokenCollectionCollection PRISATRA_TokenCollectionCollection) {
            System.Collections.IEnumerator eValue = PRISATRA_TokenCollectionCollection.GetEnumerator();
            for (; eValue.MoveNext(); ) {
                PRISATRA_TokenCollection val = ((PRISATRA_TokenCollection)(eValue.Current));
                base.List.Add(val);
            }
        }
        
        public virtual bool Contains(PRISATRA_TokenCollection PRISATRA_TokenCollection) {
            return base.List.Contains(PRISATRA_TokenCollection);
        }
        
        public virtual void Remove(PRISATRA_TokenCollection PRISATRA_TokenCollection) {
            base.List.Remove(PRISATRA_TokenCollection);
        }
        
        public virtual void Insert(int index, PRISATRA_TokenCollection PRISATRA_TokenCollection) {
            base.List.Insert(index, PRISATRA_TokenCollection);
        }
        
        /// <summary>
        /// Finds an inner list only by instance; a different list holding the same tokens is not
        /// matched.
        /// </summary>
        public virtual int IndexOf(PRISATRA_TokenCollection PRISATRA_TokenCollection) {
            return base.List.IndexOf(PRISATRA_TokenCollection);
        }
        
        public virtual Enumerator GetEnumerator() {
            return new Enumerator(this);
        }
        
        public class Enumerator : System.Collections.IEnumerator {
            
            private System.Collections.IEnumerator _enumerator;
            
            public Enumerator(PRISATRA_TokenCollectionCollection Collection) {
                this._enumerator = ((System.Collections.CollectionBase)(Collection)).GetEnumerator();
            }
            
            /// <summary>
            /// Each step yields a whole inner token list, not a single token.
            /// </summary>
            public virtual PRISATRA_TokenCollection Current {
                get {
                    return ((PRISATRA_TokenCollection)(this._enumerator.Current));
                }
            }
            
            object System.Collections.IEnumerator.Current {
                get {
                    return this.Current;
                }
            }
            
            public virtual void Reset() {
                this._enumerator.Reset();
            }
            
            public virtual bool MoveNext() {
                return this._enumerator.MoveNext();
            }
        }
        
        /// <summary>
        /// Parses a whole list of token lists. The cast throws InvalidCastException on any other
        /// result type.
        /// </summary>
        public static PRISATRA_TokenCollectionCollection FromXml(string Xml) {
            return ((PRISATRA_TokenCollectionCollection)(Serializer.FromXml(Xml, typeof(PRISATRA_TokenCollectionCollection))));
        }
    }
    
    /// <summary>
    /// A typed list of PRISATRA_Update_Response items, built on CollectionBase like the other
    /// lists, with the same rules for null items, bad indexes and missing items.
    /// </summary>
    public class PRISATRA_Update_ResponseCollection : System.Collections.CollectionBase {
        
        public virtual PRISATRA_Update_Response this[int index] {
            get {
                return ((PRISATRA_Update_Response)(base.List[index]));
            }
            set {
                base.List[index] = value;
            }
        }
        
        public virtual string Xml {
            get {
                return Serializer.ToXml(this, this.GetType());
            }
        }
        
        /// <summary>
        /// Returns null for a null collection and otherwise returns a new array in list order.
        /// </summary>
        public static PRISATRA_Update_Response[] ToArray(PRISATRA_Update_ResponseCollection PRISATRA_Update_ResponseCollection) {
            if ((PRISATRA_Update_ResponseCollection == null)) {
                return null;
            }
            return ((PRISATRA_Update_Response[])(PRISATRA_Update_ResponseCollection.InnerList.ToArray(typeof(PRISATRA_Update_Response))));
        }
        
        /// <summary>
        /// A null array gives an empty list; each non-null entry is added by reference.
        /// </summary>
        public static PRISATRA_Update_ResponseCollection FromArray(PRISATRA_Update_Response[] Array) {
            PRISATRA_Update_ResponseCollection coll = new PRISATRA_Update_ResponseCollection();
            if ((Array == null)) {
                return coll;
            }
            for (int i = 0; (i < Array.GetLength(0)); i = (i + 1)) {
                coll.Add(Array[i]);
            }
            return coll;
        }
        
        public virtual int Add(PRISATRA_Update_Response PRISATRA_Update_Response) {
            return base.List.Add(PRISATRA_Update_Response);
        }
        
        /// <summary>
        /// Passing a non-empty collection to itself throws InvalidOperationException once the list
        /// changes under the enumerator.
        /// </summary>
        public virtual void AddRange(PRISATRA_Update_ResponseCollection PRISATRA_Update_ResponseCollection) {
            System.Collections.IEnumerator eValue = PRISATRA_Update_ResponseCollection.GetEnumerator();
            for (; eValue.MoveNext(); ) {
                PRISATRA_Update_Response val = ((PRISATRA_Update_Response)(eValue.Current));
                base.List.Add(val);
            }
        }
        
        public virtual bool Contains(PRISATRA_Update_Response PRISATRA_Update_Response) {
            return base.List.Contains(PRISATRA_Update_Response);
        }
        
        public virtual void Remove(PRISATRA_Update_Response PRISATRA_Update_Response) {
            // Removing an item that is not present throws ArgumentException rather than doing
            // nothing.
            base.List.Remove(PRISATRA_Update_Response);
        }
        
        public virtual void Insert(int index, PRISATRA_Update_Response PRISATRA_Update_Response) {
            base.List.Insert(index, PRISATRA_Update_Response);
        }
        
        public virtual int IndexOf(PRISATRA_Update_Response PRISATRA_Update_Response) {
            return base.List.IndexOf(PRISATRA_Update_Response);
        }
        
        public virtual Enumerator GetEnumerator() {
            return new Enumerator(this);
        }
        
        public class Enumerator : System.Collections.IEnumerator {
            
            private System.Collections.IEnumerator _enumerator;
            
            /// <summary>
            /// Goes through CollectionBase to reach the untyped list enumerator.
            /// </summary>
            public Enumerator(PRISATRA_Update_ResponseCollection Collection) {
                this._enumerator = ((System.Collections.CollectionBase)(Collection)).GetEnumerator();
            }
            
            public virtual PRISATRA_Update_Response Current {
                get {
                    return ((PRISATRA_Update_Response)(this._enumerator.Current));
                }
            }
            
            object System.Collections.IEnumerator.Current {
                get {
                    return this.Current;
                }
            }
            
            public virtual void Reset() {
                this._enumerator.Reset();
            }
            
            public virtual bool MoveNext() {
                return this._enumerator.MoveNext();
            }
        }
        
        public static PRISATRA_Update_ResponseCollection FromXml(string Xml) {
            return ((PRISATRA_Update_ResponseCollection)(Serializer.FromXml(Xml, typeof(PRISATRA_Update_ResponseCollection))));
        }
    }
    
    /// <summary>
    /// A typed list of file-update instructions, where each item names one file with its install
    /// path, version, action and URL.
    /// </summary>
    public class PRISATRA_File_Update_ResponseCollection : System.Collections.CollectionBase {
        
        public virtual PRISATRA_File_Update_Response this[int index] {
            get {
                return ((PRISATRA_File_Update_Response)(base.List[index]));
            }
            set {
                base.List[index] = value;
            }
        }
        
        public virtual string Xml {
            get {
                return Serializer.ToXml(this, this.GetType());
            }
        }
        
        /// <summary>
        /// Copies out in list order, so instructions come back in the order they were added or
        /// parsed. The instances themselves are shared.
        /// </summary>
        public static PRISATRA_File_Update_Response[] ToArray(PRISATRA_File_Update_ResponseCollection PRISATRA_File_Update_ResponseCollection) {
            if ((PRISATRA_File_Update_ResponseCollection == null)) {
                return null;
            }
            return ((PRISATRA_File_Update_Response[])(PRISATRA_File_Update_ResponseCollection.InnerList.ToArray(typeof(PRISATRA_File_Update_Response))));
        }
        
        /// <summary>
        /// Never returns null; a null entry in the array throws ArgumentNullException from the base
        /// validation.
        /// </summary>
        public static PRISATRA_File_Update_ResponseCollection FromArray(PRISATRA_File_Update_Response[] Array) {
            PRISATRA_File_Update_ResponseCollection coll = new PRISATRA_File_Update_ResponseCollection();
            if ((Array == null)) {
                return coll;
            }
            for (int i = 0; (i < Array.GetLength(0)); i = (i + 1)) {
                coll.Add(Array[i]);
            }
            return coll;
        }
        
        /// <summary>
        /// The returned index can be used with the indexer or Insert to address this instruction
        /// later.
        /// </summary>
        public virtual int Add(PRISATRA_File_Update_Response PRISATRA_File_Update_Response) {
            return base.List.Add(PRISATRA_File_Update_Response);
        }
        
        public virtual void AddRange(PRISATRA_File_Update_ResponseCollection PRISATRA_File_Update_ResponseCollection) {
            System.Collections.IEnumerator eValue = PRISATRA_File_Update_ResponseCollection.GetEnumerator();
            for (; eValue.MoveNext(); ) {
                PRISATRA_File_Update_Response val = ((PRISATRA_File_Update_Response)(eValue.Current));
                base.List.Add(val);
            }
        }
        
        /// <summary>
        /// Compares by Equals, which this instruction class does not override, so two instructions
        /// for the same file are still distinct items.
        /// </summary>
        public virtual bool Contains(PRISATRA_File_Update_Response PRISATRA_File_Update_Response) {
            return base.List.Contains(PRISATRA_File_Update_Response);
        }
        
        public virtual void Remove(PRISATRA_File_Update_Response PRISATRA_File_Update_Response) {
            base.List.Remove(PRISATRA_File_Update_Response);
        }
        
        public virtual void Insert(int index, PRISATRA_File_Update_Response PRISATRA_File_Update_Response) {
            // Inserting at index 0 moves every later instruction up by one.
            base.List.Insert(index, PRISATRA_File_Update_Response);
        }
        
        public virtual int IndexOf(PRISATRA_File_Update_Response PRISATRA_File_Update_Response) {
            return base.List.IndexOf(PRISATRA_File_Update_Response);
        }
        
        public virtual Enumerator GetEnumerator() {
            return new Enumerator(this);
        }
        
        public class Enumerator : System.Collections.IEnumerator {
            
            private System.Collections.IEnumerator _enumerator;
            
            public Enumerator(PRISATRA_File_Update_ResponseCollection Collection) {
                // Uses the base list enumerator through the cast, keeping iteration typed without
                // recursion.
                this._enumerator = ((System.Collections.CollectionBase)(Collection)).GetEnumerator();
            }
            
            public virtual PRISATRA_File_Update_Response Current {
                get {
                    return ((PRISATRA_File_Update_Response)(this._enumerator.Current));
                }
            }
            
            object System.Collections.IEnumerator.Current {
                get {
                    return this.Current;
                }
            }
            
            public virtual void Reset() {
                this._enumerator.Reset();
            }
            
            public virtual bool MoveNext() {
                return this._enumerator.MoveNext();
            }
        }
        
        /// <summary>
        /// Parses a list of file-update instructions. A document that yields another type makes the
        /// cast throw.
        /// </summary>
        public static PRISATRA_File_Update_ResponseCollection FromXml(string Xml) {
            return ((PRISATRA_File_Update_ResponseCollection)(Serializer.FromXml(Xml, typeof(PRISATRA_File_Update_ResponseCollection))));
        }
    }
    
    /// <summary>
    /// A typed list of PRISATRA_Plugin_Response items with the same CollectionBase rules as the
    /// other lists. Null items are rejected on add, insert and set.
    /// </summary>
    public class PRISATRA_Plugin_ResponseCollection : System.Collections.CollectionBase {
        
        public virtual PRISATRA_Plugin_Response this[int index] {
            get {
                return ((PRISATRA_Plugin_Response)(base.List[index]));
            }
            set {
                base.List[index] = value;
            }
        }
        
        public virtual string Xml {
            get {
                return Serializer.ToXml(this, this.GetType());
            }
        }
        
        /// <summary>
        /// A null collection maps to a null array, which the serializer writes as no element at
        /// all.
        /// </summary>
        public static PRISATRA_Plugin_Response[] ToArray(PRISATRA_Plugin_ResponseCollection PRISATRA_Plugin_ResponseCollection) {
            if ((PRISATRA_Plugin_ResponseCollection == null)) {
                return null;
            }
            return ((PRISATRA_Plugin_Response[])(PRISATRA_Plugin_ResponseCollection.InnerList.ToArray(typeof(PRISATRA_Plugin_Response))));
        }
        
        /// <summary>
        /// Always returns a collection; an empty or null array gives one with Count 0.
        /// </summary>
        public static PRISATRA_Plugin_ResponseCollection FromArray(PRISATRA_Plugin_Response[] Array) {
            PRISATRA_Plugin_ResponseCollection coll = new PRISATRA_Plugin_ResponseCollection();
            if ((Array == null)) {
                return coll;
            }
            for (int i = 0; (i < Array.GetLength(0)); i = (i + 1)) {
                coll.Add(Array[i]);
            }
            return coll;
        }
        
        public virtual int Add(PRISATRA_Plugin_Response PRISATRA_Plugin_Response) {
            return base.List.Add(PRISATRA_Plugin_Response);
        }
        
        /// <summary>
        /// Enumerates the argument while adding to this list, so the argument must be a different
        /// collection unless it is empty.
        /// </summary>
        public virtual void AddRange(PRISATRA_Plugin_ResponseCollection PRISATRA_Plugin_ResponseCollection) {
            System.Collections.IEnumerator eValue = PRISATRA_Plugin_ResponseCollection.GetEnumerator();
            for (; eValue.MoveNext(); ) {
                PRISATRA_Plugin_Response val = ((PRISATRA_Plugin_Response)(eValue.Current));
                base.List.Add(val);
            }
        }
        
        public virtual bool Contains(PRISATRA_Plugin_Response PRISATRA_Plugin_Response) {
            return base.List.Contains(PRISATRA_Plugin_Response);
        }
        
        public virtual void Remove(PRISATRA_Plugin_Response PRISATRA_Plugin_Response) {
            // Throws ArgumentException when the plugin item is absent.
            base.List.Remove(PRISATRA_Plugin_Response);
        }
        
        public virtual void Insert(int index, PRISATRA_Plugin_Response PRISATRA_Plugin_Response) {
            base.List.Insert(index, PRISATRA_Plugin_Response);
        }
        
        public virtual int IndexOf(PRISATRA_Plugin_Response PRISATRA_Plugin_Response) {
            return base.List.IndexOf(PRISATRA_Plugin_Response);
        }
        
        public virtual Enumerator GetEnumerator() {
            return new Enumerator(this);
        }
        
        public class Enumerator : System.Collections.IEnumerator {
            
            private System.Collections.IEnumerator _enumerator;
            
            public Enumerator(PRISATRA_Plugin_ResponseCollection Collection) {
                // The base enumerator wrapped here is what detects changes made to the list during
                // a walk.
                this._enumerator = ((System.Collections.CollectionBase)(Collection)).GetEnumerator();
            }
            
            public virtual PRISATRA_Plugin_Response Current {
                get {
                    return ((PRISATRA_Plugin_Response)(this._enumerator.Current));
                }
            }
            
            object System.Collections.IEnumerator.Current {
                get {
                    return this.Current;
                }
            }
            
            public virtual void Reset() {
                this._enumerator.Reset();
            }
            
            public virtual bool MoveNext() {
                return this._enumerator.MoveNext();
            }
        }
        
        /// <summary>
        /// Parses a plugin list. The cast throws InvalidCastException when Serializer returns
        /// anything else.
        /// </summary>
        public static PRISATRA_Plugin_ResponseCollection FromXml(string Xml) {
            return ((PRISATRA_Plugin_ResponseCollection)(Serializer.FromXml(Xml, typeof(PRISATRA_Plugin_ResponseCollection))));
        }
    }
    
    /// <summary>
    /// A typed list of PRISATRA_Activation_Response items following the same pattern. It is the
    /// last of the collections, and it converts through ToArray and FromArray like the rest.
    /// </summary>
    public class PRISATRA_Activation_ResponseCollection : System.Collections.CollectionBase {
        
        public virtual PRISATRA_Activation_Response this[int index] {
            get {
                return ((PRISATRA_Activation_Response)(base.List[index]));
            }
            set {
                base.List[index] = value;
            }
        }
        
        public virtual string Xml {
            get {
                return Serializer.ToXml(this, this.GetType());
            }
        }
        
        /// <summary>
        /// Returns a fresh array each call, so changes to the array never reach the list.
        /// </summary>
        public static PRISATRA_Activation_Response[] ToArray(PRISATRA_Activation_ResponseCollection PRISATRA_Activation_ResponseCollection) {
            if ((PRISATRA_Activation_ResponseCollection == null)) {
                return null;
            }
            return ((PRISATRA_Activation_Response[])(PRISATRA_Activation_ResponseCollection.InnerList.ToArray(typeof(PRISATRA_Activation_Response))));
        }
        
        /// <summary>
        /// A null array gives an empty list, and entries are added in array order.
        /// </summary>
        public static PRISATRA_Activation_ResponseCollection FromArray(PRISATRA_Activation_Response[] Array) {
            PRISATRA_Activation_ResponseCollection coll = new PRISATRA_Activation_ResponseCollection();
            if ((Array == null)) {
                return coll;
            }
            for (int i = 0; (i < Array.GetLength(0)); i = (i + 1)) {
                coll.Add(Array[i]);
            }
            return coll;
        }
        
        public virtual int Add(PRISATRA_Activation_Response PRISATRA_Activation_Response) {
            return base.List.Add(PRISATRA_Activation_Response);
        }
        
        /// <summary>
        /// A null argument throws NullReferenceException at the enumerator call.
        /// </summary>
        public virtual void AddRange(PRISATRA_Activation_ResponseCollection PRISATRA_Activation_ResponseCollection) {
            System.Collections.IEnumerator eValue = PRISATRA_Activation_ResponseCollection.GetEnumerator();
            for (; eValue.MoveNext(); ) {
                PRISATRA_Activation_Response val = ((PRISATRA_Activation_Response)(eValue.Current));
                base.List.Add(val);
            }
        }
        
        public virtual bool Contains(PRISATRA_Activation_Response PRISATRA_Activation_Response) {
            return base.List.Contains(PRISATRA_Activation_Response);
        }
        
        public virtual void Remove(PRISATRA_Activation_Response PRISATRA_Activation_Response) {
            base.List.Remove(PRISATRA_Activation_Response);
        }
        
        public virtual void Insert(int index, PRISATRA_Activation_Response PRISATRA_Activation_Response) {
            base.List.Insert(index, PRISATRA_Activation_Response);
        }
        
        public virtual int IndexOf(PRISATRA_Activation_Response PRISATRA_Activation_Response) {
            // Returns -1 for an item that is absent, including null.
            return base.List.IndexOf(PRISATRA_Activation_Response);
        }
        
        public virtual Enumerator GetEnumerator() {
            return new Enumerator(this);
        }
        
        public class Enumerator : System.Collections.IEnumerator {
            
            private System.Collections.IEnumerator _enumerator;
            
            public Enumerator(PRISATRA_Activation_ResponseCollection Collection) {
                // As in every enumerator here, the cast selects the CollectionBase enumerator
                // rather than the typed GetEnumerator.
                this._enumerator = ((System.Collections.CollectionBase)(Collection)).GetEnumerator();
            }
            
            public virtual PRISATRA_Activation_Response Current {
                get {
                    return ((PRISATRA_Activation_Response)(this._enumerator.Current));
                }
            }
            
            object System.Collections.IEnumerator.Current {
                get {
                    return this.Current;
                }
            }
            
            public virtual void Reset() {
                this._enumerator.Reset();
            }
            
            public virtual bool MoveNext() {
                return this._enumerator.MoveNext();
            }
        }
        
        /// <summary>
        /// Parses a list of activation replies. The cast throws if the result has another type, and
        /// a null result comes back as null.
        /// </summary>
        public static PRISATRA_Activation_ResponseCollection FromXml(string Xml) {
            return ((PRISATRA_Activation_ResponseCollection)(Serializer.FromXml(Xml, typeof(PRISATRA_Activation_ResponseCollection))));
        }
    }
}
