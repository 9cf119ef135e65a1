/*
 * Maps the pseudonym service's server dialog to XML through paired properties. Each list-bearing
 * message exposes a public array that XmlSerializer reads and writes, and a typed collection,
 * hidden from the serializer, that calling code uses. Both views share one private field and
 * convert through the collection's static ToArray and FromArray. Each message class overrides Xml
 * by handing itself and its runtime type to Serializer, and its static FromXml casts Serializer's
 * result back to the concrete type. The typed collections wrap CollectionBase and add a typed
 * enumerator, so foreach yields elements without casts.
 */
namespace Prisatra.Nyms.Interface.ServerDialog {

/// <summary>
/// Reply carrying the mail domains. On the wire each domain is a repeated, unqualified Domain
/// element with no wrapper element, and it is read into the private collection through _Domain.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
public class NYMS_GetDomains_Response : Prisatra.Nyms.Interface.ServerDialog.PRISATRA_Method_Response {

/// <summary>
/// Serializer-facing view. The getter copies the collection into a new NYMS_Domain array on every
/// read, or returns null while the field is still null, so no Domain element is written. The setter
/// replaces the field with a fresh collection and turns a null array into an empty collection
/// rather than null.
/// </summary>
[System.Xml.Serialization.XmlElementAttribute("Domain", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
public Prisatra.Nyms.Interface.ServerDialog.NYMS_Domain[] _Domain
{
    get
    {
        return Prisatra.Nyms.Interface.ServerDialog.NYMS_DomainCollection.ToArray(__Domain);
    }
    set
    {
        __Domain = Prisatra.Nyms.Interface.ServerDialog.NYMS_DomainCollection.FromArray(value);
    }
}

/// <summary>
/// Code-facing view, ignored by XmlSerializer. It creates an empty collection on first read, so
/// callers can Add without a null check. Because it shares __Domain with _Domain, items added here
/// appear in the next serialization, and after deserialization it holds the collection that
/// FromArray built.
/// </summary>
[System.Xml.Serialization.XmlIgnoreAttribute]
public Prisatra.Nyms.Interface.ServerDialog.NYMS_DomainCollection Domain
{
    get
    {
        if (__Domain==null)
        {
            __Domain = new Prisatra.Nyms.Interface.ServerDialog.NYMS_DomainCollection();
        }
        return __Domain;
    }
    // Assigning null is allowed. Until Domain is read again, _Domain returns null; that read then
    // replaces the null with an empty collection.
    set
    {
        __Domain = value;
    }
}

/// <summary>
/// Single backing store shared by Domain and _Domain. It stays null until either view sets it or
/// Domain is read.
/// </summary>
private Prisatra.Nyms.Interface.ServerDialog.NYMS_DomainCollection __Domain;
/// <summary>
/// Passes GetType() rather than a fixed type, so a subclass of this reply still serializes as its
/// own runtime type.
/// </summary>
public override string Xml
{
    get
    {
        return Serializer.ToXml(this,GetType());
    }
}

/// <summary>
/// Typed replacement for the base FromXml. A null result from Serializer passes through as null,
/// while an object of another type makes the cast throw InvalidCastException.
/// </summary>
public static new Prisatra.Nyms.Interface.ServerDialog.NYMS_GetDomains_Response FromXml(string Xml)
{
    return  (Prisatra.Nyms.Interface.ServerDialog.NYMS_GetDomains_Response)Serializer.FromXml(Xml,typeof(Prisatra.Nyms.Interface.ServerDialog.NYMS_GetDomains_Response));
}
}

/// <summary>
/// Reply whose only payload is IREA_ID. Because uint is a value type, a reply that omits the
/// element leaves the property at 0, which cannot be told apart from an ID of 0.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
public class NYMS_AddIREA_Response : Prisatra.Nyms.Interface.ServerDialog.PRISATRA_Method_Response {

public uint IREA_ID
{
    get
    {
        return __IREA_ID;
    }
    set
    {
        __IREA_ID = value;
    }
}

private uint __IREA_ID;
public override string Xml
{
    get
    {
        return Serializer.ToXml(this,GetType());
    }
}

public static new Prisatra.Nyms.Interface.ServerDialog.NYMS_AddIREA_Response FromXml(string Xml)
{
    return  (Prisatra.Nyms.Interface.ServerDialog.NYMS_AddIREA_Response)Serializer.FromXml(Xml,typeof(Prisatra.Nyms.Interface.ServerDialog.NYMS_AddIREA_Response));
}
}

/// <summary>
/// Reply with a single success flag. A reply that omits EditSuccess deserializes as false, the same
/// as an explicit failure.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
public class NYMS_EditIREA_Response : Prisatra.Nyms.Interface.ServerDialog.PRISATRA_Method_Response {

public bool EditSuccess
{
    get
    {
        return __EditSuccess;
    }
    set
    {
        __EditSuccess = value;
    }
}

private bool __EditSuccess;
public override string Xml
{
    get
    {
        return Serializer.ToXml(this,GetType());
    }
}

public static new Prisatra.Nyms.Interface.ServerDialog.NYMS_EditIREA_Response FromXml(string Xml)
{
    return  (Prisatra.Nyms.Interface.ServerDialog.NYMS_EditIREA_Response)Serializer.FromXml(Xml,typeof(Prisatra.Nyms.Interface.ServerDialog.NYMS_EditIREA_Response));
}
}

/// <summary>
/// SetPrimaryIREASuccess is written on every serialization, because this bool has no Specified
/// companion, unlike NYMS_IREA.PrimaryFlag.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
public class NYMS_SetPrimaryIREA_Response : Prisatra.Nyms.Interface.ServerDialog.PRISATRA_Method_Response {

public bool SetPrimaryIREASuccess
{
    get
    {
        return __SetPrimaryIREASuccess;
    }
    set
    {
        __SetPrimaryIREASuccess = value;
    }
}

private bool __SetPrimaryIREASuccess;
public override string Xml
{
    get
    {
        return Serializer.ToXml(this,GetType());
    }
}

public static new Prisatra.Nyms.Interface.ServerDialog.NYMS_SetPrimaryIREA_Response FromXml(string Xml)
{
    return  (Prisatra.Nyms.Interface.ServerDialog.NYMS_SetPrimaryIREA_Response)Serializer.FromXml(Xml,typeof(Prisatra.Nyms.Interface.ServerDialog.NYMS_SetPrimaryIREA_Response));
}
}

/// <summary>
/// Flag reply like the edit reply. RemoveIREASuccess is always written as true or false and reads
/// as false when missing.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
public class NYMS_RemoveIREA_Response : Prisatra.Nyms.Interface.ServerDialog.PRISATRA_Method_Response {

public bool RemoveIREASuccess
{
    get
    {
        return __RemoveIREASuccess;
    }
    set
    {
        __RemoveIREASuccess = value;
    }
}

private bool __RemoveIREASuccess;
public override string Xml
{
    get
    {
        return Serializer.ToXml(this,GetType());
    }
}

public static new Prisatra.Nyms.Interface.ServerDialog.NYMS_RemoveIREA_Response FromXml(string Xml)
{
    return  (Prisatra.Nyms.Interface.ServerDialog.NYMS_RemoveIREA_Response)Serializer.FromXml(Xml,typeof(Prisatra.Nyms.Interface.ServerDialog.NYMS_RemoveIREA_Response));
}
}

/// <summary>
/// Reply listing the addresses as repeated unqualified IREA elements. It uses the same
/// array-plus-collection pairing as NYMS_GetDomains_Response.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
public class NYMS_GetIREAs_Response : Prisatra.Nyms.Interface.ServerDialog.PRISATRA_Method_Response {

/// <summary>
/// Each read allocates a new array, so replacing a slot in the returned array does not change the
/// collection. The NYMS_IREA objects themselves are shared between the array and the collection.
/// </summary>
[System.Xml.Serialization.XmlElementAttribute("IREA", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
public Prisatra.Nyms.Interface.ServerDialog.NYMS_IREA[] _IREA
{
    get
    {
        return Prisatra.Nyms.Interface.ServerDialog.NYMS_IREACollection.ToArray(__IREA);
    }
    set
    {
        __IREA = Prisatra.Nyms.Interface.ServerDialog.NYMS_IREACollection.FromArray(value);
    }
}

/// <summary>
/// Example: after a reply with three IREA elements, IREA.Count is 3. Calling IREA.Add once on a
/// fresh reply makes _IREA return a one-element array on the next serialization.
/// </summary>
[System.Xml.Serialization.XmlIgnoreAttribute]
public Prisatra.Nyms.Interface.ServerDialog.NYMS_IREACollection IREA
{
    get
    {
        if (__IREA==null)
        {
            __IREA = new Prisatra.Nyms.Interface.ServerDialog.NYMS_IREACollection();
        }
        return __IREA;
    }
    set
    {
        __IREA = value;
    }
}

private Prisatra.Nyms.Interface.ServerDialog.NYMS_IREACollection __IREA;
public override string Xml
{
    get
    {
        return Serializer.ToXml(this,GetType());
    }
}

public static new Prisatra.Nyms.Interface.ServerDialog.NYMS_GetIREAs_Response FromXml(string Xml)
{
    return  (Prisatra.Nyms.Interface.ServerDialog.NYMS_GetIREAs_Response)Serializer.FromXml(Xml,typeof(Prisatra.Nyms.Interface.ServerDialog.NYMS_GetIREAs_Response));
}
}

/// <summary>
/// Reply whose payload is Message_ID, a uint that stays 0 when the reply omits it.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
public class NYMS_SendMail_Response : Prisatra.Nyms.Interface.ServerDialog.PRISATRA_Method_Response {

public uint Message_ID
{
    get
    {
        return __Message_ID;
    }
    set
    {
        __Message_ID = value;
    }
}

private uint __Message_ID;
public override string Xml
{
    get
    {
        return Serializer.ToXml(this,GetType());
    }
}

public static new Prisatra.Nyms.Interface.ServerDialog.NYMS_SendMail_Response FromXml(string Xml)
{
    return  (Prisatra.Nyms.Interface.ServerDialog.NYMS_SendMail_Response)Serializer.FromXml(Xml,typeof(Prisatra.Nyms.Interface.ServerDialog.NYMS_SendMail_Response));
}
}

/// <summary>
/// Reply whose payload is Category_ID. Being unsigned, it holds values from 0 to 4294967295 and
/// defaults to 0 when absent.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
public class NYMS_AddCategory_Response : Prisatra.Nyms.Interface.ServerDialog.PRISATRA_Method_Response {

public uint Category_ID
{
    get
    {
        return __Category_ID;
    }
    set
    {
        __Category_ID = value;
    }
}

private uint __Category_ID;
public override string Xml
{
    get
    {
        return Serializer.ToXml(this,GetType());
    }
}

public static new Prisatra.Nyms.Interface.ServerDialog.NYMS_AddCategory_Response FromXml(string Xml)
{
    return  (Prisatra.Nyms.Interface.ServerDialog.NYMS_AddCategory_Response)Serializer.FromXml(Xml,typeof(Prisatra.Nyms.Interface.ServerDialog.NYMS_AddCategory_Response));
}
}

/// <summary>
/// Its flag is named RemoveSuccess, so its XML element differs from the RemoveIREASuccess element
/// of the address removal reply.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
public class NYMS_RemoveCategory_Response : Prisatra.Nyms.Interface.ServerDialog.PRISATRA_Method_Response {

public bool RemoveSuccess
{
    get
    {
        return __RemoveSuccess;
    }
    set
    {
        __RemoveSuccess = value;
    }
}

private bool __RemoveSuccess;
public override string Xml
{
    get
    {
        return Serializer.ToXml(this,GetType());
    }
}

public static new Prisatra.Nyms.Interface.ServerDialog.NYMS_RemoveCategory_Response FromXml(string Xml)
{
    return  (Prisatra.Nyms.Interface.ServerDialog.NYMS_RemoveCategory_Response)Serializer.FromXml(Xml,typeof(Prisatra.Nyms.Interface.ServerDialog.NYMS_RemoveCategory_Response));
}
}

/// <summary>
/// Reply listing categories as repeated Category elements. XmlSerializer hands the whole array to
/// _Category's setter, and FromArray copies it in document order.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
public class NYMS_GetCategories_Response : Prisatra.Nyms.Interface.ServerDialog.PRISATRA_Method_Response {

[System.Xml.Serialization.XmlElementAttribute("Category", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
public Prisatra.Nyms.Interface.ServerDialog.NYMS_Category[] _Category
{
    get
    {
        return Prisatra.Nyms.Interface.ServerDialog.NYMS_CategoryCollection.ToArray(__Category);
    }
    set
    {
        __Category = Prisatra.Nyms.Interface.ServerDialog.NYMS_CategoryCollection.FromArray(value);
    }
}

[System.Xml.Serialization.XmlIgnoreAttribute]
public Prisatra.Nyms.Interface.ServerDialog.NYMS_CategoryCollection Category
{
    get
    {
        if (__Category==null)
        {
            __Category = new Prisatra.Nyms.Interface.ServerDialog.NYMS_CategoryCollection();
        }
        return __Category;
    }
    set
    {
        __Category = value;
    }
}

private Prisatra.Nyms.Interface.ServerDialog.NYMS_CategoryCollection __Category;
public override string Xml
{
    get
    {
        return Serializer.ToXml(this,GetType());
    }
}

public static new Prisatra.Nyms.Interface.ServerDialog.NYMS_GetCategories_Response FromXml(string Xml)
{
    return  (Prisatra.Nyms.Interface.ServerDialog.NYMS_GetCategories_Response)Serializer.FromXml(Xml,typeof(Prisatra.Nyms.Interface.ServerDialog.NYMS_GetCategories_Response));
}
}

/// <summary>
/// Typed list over CollectionBase's internal list. Every member casts to or from NYMS_Category, and
/// CollectionBase's validation rejects null items with ArgumentNullException.
/// </summary>
public class NYMS_CategoryCollection : System.Collections.CollectionBase {

/// <summary>
/// An index below 0, or at or beyond Count, makes the underlying list throw
/// ArgumentOutOfRangeException.
/// </summary>
public virtual Prisatra.Nyms.Interface.ServerDialog.NYMS_Category this[int index]
{
    get
    {
        return (Prisatra.Nyms.Interface.ServerDialog.NYMS_Category) List[index];
    }
    set
    {
        List[index] = value;
    }
}

/// <summary>
/// Serializes the list itself, not a reply wrapping it, using its runtime type.
/// </summary>
public virtual string Xml
{
    get
    {
        return Serializer.ToXml(this,GetType());
    }
}
/// <summary>
/// Null-tolerant, so the array properties can call it before any list exists: null in gives null
/// out, and an empty collection gives a zero-length array. InnerList.ToArray(Type) builds an array
/// typed as NYMS_Category rather than object, which the cast requires.
/// </summary>
public static Prisatra.Nyms.Interface.ServerDialog.NYMS_Category[] ToArray(Prisatra.Nyms.Interface.ServerDialog.NYMS_CategoryCollection NYMS_CategoryCollection)
{
    if (NYMS_CategoryCollection == null)
    {
        return null;
    }
    return (Prisatra.Nyms.Interface.ServerDialog.NYMS_Category[]) NYMS_CategoryCollection.InnerList.ToArray(typeof(Prisatra.Nyms.Interface.ServerDialog.NYMS_Category));
}

/// <summary>
/// Never returns null, because a null array yields an empty collection. Elements go through Add one
/// by one, so order is kept and a null element throws ArgumentNullException partway through.
/// </summary>
public static Prisatra.Nyms.Interface.ServerDialog.NYMS_CategoryCollection FromArray(Prisatra.Nyms.Interface.ServerDialog.NYMS_Category[] Array)
{
    Prisatra.Nyms.Interface.ServerDialog.NYMS_CategoryCollection cl = new Prisatra.Nyms.Interface.ServerDialog.NYMS_CategoryCollection();
    if (Array == null)
    {
        return cl;
    }
    for (int i=0;i < Array.GetLength(0); i++)
    {
        cl.Add(Array[i]);
    }
    return cl;
}

/// <summary>
/// Returns the index the item took, which equals Count before the call; adding to a list of two
/// returns 2.
/// </summary>
public virtual int Add(Prisatra.Nyms.Interface.ServerDialog.NYMS_Category NYMS_Category)
{
    return List.Add(NYMS_Category);
}

/// <summary>
/// Walks the argument with its typed enumerator and appends each item in turn, so the argument must
/// not be null. Items already present are added again, because nothing checks for duplicates.
/// </summary>
public virtual void AddRange(Prisatra.Nyms.Interface.ServerDialog.NYMS_CategoryCollection NYMS_CategoryCollection)
{
    System.Collections.IEnumerator myEnumerator = NYMS_CategoryCollection.GetEnumerator();
    while (myEnumerator.MoveNext())
    {
        Prisatra.Nyms.Interface.ServerDialog.NYMS_Category nYMS_Category = (Prisatra.Nyms.Interface.ServerDialog.NYMS_Category) myEnumerator.Current;
        List.Add(nYMS_Category);
    }
}

/// <summary>
/// NYMS_Category does not override Equals, so this matches only the same instance. A different
/// object with the same ID and Name is not found.
/// </summary>
public virtual bool Contains(Prisatra.Nyms.Interface.ServerDialog.NYMS_Category NYMS_Category)
{
    return base.List.Contains(NYMS_Category);
}

/// <summary>
/// Matches by reference, like Contains. Removing an item that is not in the list makes
/// CollectionBase throw ArgumentException.
/// </summary>
public virtual new void Remove(Prisatra.Nyms.Interface.ServerDialog.NYMS_Category NYMS_Category)
{
    base.List.Remove(NYMS_Category);
}

/// <summary>
/// index may equal Count to append. A value outside 0 to Count throws ArgumentOutOfRangeException,
/// and later items shift up by one.
/// </summary>
public virtual void Insert(int index, Prisatra.Nyms.Interface.ServerDialog.NYMS_Category NYMS_Category)
{
    List.Insert(index, NYMS_Category);
}

/// <summary>
/// Returns -1 when this exact instance is absent.
/// </summary>
public virtual int IndexOf(Prisatra.Nyms.Interface.ServerDialog.NYMS_Category NYMS_Category)
{
    return List.IndexOf(NYMS_Category);
}

/// <summary>
/// Hides CollectionBase.GetEnumerator with a typed version. foreach picks it up, so loop variables
/// come out as NYMS_Category.
/// </summary>
public virtual new Enumerator GetEnumerator()
{
    return new Enumerator(this);
}

/// <summary>
/// Reads a standalone list, such as the output of Xml, back into a typed collection.
/// </summary>
public static new Prisatra.Nyms.Interface.ServerDialog.NYMS_CategoryCollection FromXml(string Xml)
{
    return (Prisatra.Nyms.Interface.ServerDialog.NYMS_CategoryCollection)Serializer.FromXml(Xml,typeof(Prisatra.Nyms.Interface.ServerDialog.NYMS_CategoryCollection));
}

/// <summary>
/// Thin typed wrapper around the list's own enumerator. Like that enumerator, it becomes invalid if
/// the collection changes during the walk.
/// </summary>
public class Enumerator : System.Collections.IEnumerator {

        private System.Collections.IEnumerator _enumerator;

        public Enumerator(Prisatra.Nyms.Interface.ServerDialog.NYMS_CategoryCollection Collection)
        {
            // The cast to CollectionBase reaches the base GetEnumerator. Calling
            // Collection.GetEnumerator() directly would reach the hiding method above, which
            // builds another Enumerator and so recurses without end.
            _enumerator = ((System.Collections.CollectionBase) Collection).GetEnumerator();
        }

        /// <summary>
        /// Valid only after MoveNext has returned true; before that, or past the end, the inner
        /// enumerator throws InvalidOperationException.
        /// </summary>
        public virtual new Prisatra.Nyms.Interface.ServerDialog.NYMS_Category Current
        {
            get
            {
                return (Prisatra.Nyms.Interface.ServerDialog.NYMS_Category) _enumerator.Current;
            }
        }

        /// <summary>
        /// Non-generic callers get the same object as the typed Current.
        /// </summary>
        object System.Collections.IEnumerator.Current
        {
            get
            {
                return Current;
            }
        }

        /// <summary>
        /// Moves back before the first item, so MoveNext must be called again before reading
        /// Current.
        /// </summary>
        public virtual new void Reset()
        {
            _enumerator.Reset();
        }

        public virtual new bool MoveNext()
        {
            return _enumerator.MoveNext();
        }

}
}

/// <summary>
/// Typed list of NYMS_Domain, built the same way as NYMS_CategoryCollection;
/// NYMS_GetDomains_Response.Domain returns one.
/// </summary>
public class NYMS_DomainCollection : System.Collections.CollectionBase {

public virtual Prisatra.Nyms.Interface.ServerDialog.NYMS_Domain this[int index]
{
    get
    {
        return (Prisatra.Nyms.Interface.ServerDialog.NYMS_Domain) List[index];
    }
    set
    {
        List[index] = value;
    }
}

public virtual string Xml
{
    get
    {
        return Serializer.ToXml(this,GetType());
    }
}
/// <summary>
/// Example: a collection holding two domains gives a NYMS_Domain[2] in list order. A null
/// collection gives null, which is why _Domain writes no elements before the list exists.
/// </summary>
public static Prisatra.Nyms.Interface.ServerDialog.NYMS_Domain[] ToArray(Prisatra.Nyms.Interface.ServerDialog.NYMS_DomainCollection NYMS_DomainCollection)
{
    if (NYMS_DomainCollection == null)
    {
        return null;
    }
    return (Prisatra.Nyms.Interface.ServerDialog.NYMS_Domain[]) NYMS_DomainCollection.InnerList.ToArray(typeof(Prisatra.Nyms.Interface.ServerDialog.NYMS_Domain));
}

/// <summary>
/// Null and zero-length arrays both produce an empty collection, so Domain never sees null after
/// deserialization.
/// </summary>
public static Prisatra.Nyms.Interface.ServerDialog.NYMS_DomainCollection FromArray(Prisatra.Nyms.Interface.ServerDialog.NYMS_Domain[] Array)
{
    Prisatra.Nyms.Interface.ServerDialog.NYMS_DomainCollection cl = new Prisatra.Nyms.Interface.ServerDialog.NYMS_DomainCollection();
    if (Array == null)
    {
        return cl;
    }
    for (int i=0;i < Array.GetLength(0); i++)
    {
        cl.Add(Array[i]);
    }
    return cl;
}

public virtual int Add(Prisatra.Nyms.Interface.ServerDialog.NYMS_Domain NYMS_Domain)
{
    return List.Add(NYMS_Domain);
}

/// <summary>
/// Copies references only, so the added domains are shared between both collections afterwards.
/// </summary>
public virtual void AddRange(Prisatra.Nyms.Interface.ServerDialog.NYMS_DomainCollection NYMS_DomainCollection)
{
    System.Collections.IEnumerator myEnumerator = NYMS_DomainCollection.GetEnumerator();
    while (myEnumerator.MoveNext())
    {
        Prisatra.Nyms.Interface.ServerDialog.NYMS_Domain nYMS_Domain = (Prisatra.Nyms.Interface.ServerDialog.NYMS_Domain) myEnumerator.Current;
        List.Add(nYMS_Domain);
    }
}

public virtual bool Contains(Prisatra.Nyms.Interface.ServerDialog.NYMS_Domain NYMS_Domain)
{
    return base.List.Contains(NYMS_Domain);
}

public virtual new void Remove(Prisatra.Nyms.Interface.ServerDialog.NYMS_Domain NYMS_Domain)
{
    base.List.Remove(NYMS_Domain);
}

public virtual void Insert(int index, Prisatra.Nyms.Interface.ServerDialog.NYMS_Domain NYMS_Domain)
{
    List.Insert(index, NYMS_Domain);
}

public virtual int IndexOf(Prisatra.Nyms.Interface.ServerDialog.NYMS_Domain NYMS_Domain)
{
    return List.IndexOf(NYMS_Domain);
}

public virtual new Enumerator GetEnumerator()
{
    return new Enumerator(this);
}

public static new Prisatra.Nyms.Interface.ServerDialog.NYMS_DomainCollection FromXml(string Xml)
{
    return (Prisatra.Nyms.Interface.ServerDialog.NYMS_DomainCollection)Serializer.FromXml(Xml,typeof(Prisatra.Nyms.Interface.ServerDialog.NYMS_DomainCollection));
}

/// <summary>
/// Same wrapper as the category enumerator, typed for NYMS_Domain.
/// </summary>
public class Enumerator : System.Collections.IEnumerator {

        private System.Collections.IEnumerator _enumerator;

        public Enumerator(Prisatra.Nyms.Interface.ServerDialog.NYMS_DomainCollection Collection)
        {
            _enumerator = ((System.Collections.CollectionBase) Collection).GetEnumerator();
        }

        public virtual new Prisatra.Nyms.Interface.ServerDialog.NYMS_Domain Current
        {
            get
            {
                return (Prisatra.Nyms.Interface.ServerDialog.NYMS_Domain) _enumerator.Current;
            }
        }

        object System.Collections.IEnumerator.Current
        {
            get
            {
                return Current;
            }
        }

        public virtual new void Reset()
        {
            _enumerator.Reset();
        }

        public virtual new bool MoveNext()
        {
            return _enumerator.MoveNext();
        }

}
}

/// <summary>
/// Typed list of NYMS_IREA. NYMS_GetIREAs_Response.IREA and its _IREA array view both read and
/// write through it.
/// </summary>
public class NYMS_IREACollection : System.Collections.CollectionBase {

public virtual Prisatra.Nyms.Interface.ServerDialog.NYMS_IREA this[int index]
{
    get
    {
        return (Prisatra.Nyms.Interface.ServerDialog.NYMS_IREA) List[index];
    }
    set
    {
        List[index] = value;
    }
}

public virtual string Xml
{
    get
    {
        return Serializer.ToXml(this,GetType());
    }
}
public static Prisatra.Nyms.Interface.ServerDialog.NYMS_IREA[] ToArray(Prisatra.Nyms.Interface.ServerDialog.NYMS_IREACollection NYMS_IREACollection)
{
    if (NYMS_IREACollection == null)
    {
        return null;
    }
    return (Prisatra.Nyms.Interface.ServerDialog.NYMS_IREA[]) NYMS_IREACollection.InnerList.ToArray(typeof(Prisatra.Nyms.Interface.ServerDialog.NYMS_IREA));
}

public static Prisatra.Nyms.Interface.ServerDialog.NYMS_IREACollection FromArray(Prisatra.Nyms.Interface.ServerDialog.NYMS_IREA[] Array)
{
    Prisatra.Nyms.Interface.ServerDialog.NYMS_IREACollection cl = new Prisatra.Nyms.Interface.ServerDialog.NYMS_IREACollection();
    if (Array == null)
    {
        return cl;
    }
    for (int i=0;i < Array.GetLength(0); i++)
    {
        cl.Add(Array[i]);
    }
    return cl;
}

/// <summary>
/// Entries with equal ID values are not merged; each Add appends another entry.
/// </summary>
public virtual int Add(Prisatra.Nyms.Interface.ServerDialog.NYMS_IREA NYMS_IREA)
{
    return List.Add(NYMS_IREA);
}

public virtual void AddRange(Prisatra.Nyms.Interface.ServerDialog.NYMS_IREACollection NYMS_IREACollection)
{
    System.Collections.IEnumerator myEnumerator = NYMS_IREACollection.GetEnumerator();
    while (myEnumerator.MoveNext())
    {
        Prisatra.Nyms.Interface.ServerDialog.NYMS_IREA nYMS_IREA = (Prisatra.Nyms.Interface.ServerDialog.NYMS_IREA) myEnumerator.Current;
        List.Add(nYMS_IREA);
    }
}

/// <summary>
/// Matches by reference, so an NYMS_IREA read from one reply is never found in a list built from
/// another reply, even with the same ID.
/// </summary>
public virtual bool Contains(Prisatra.Nyms.Interface.ServerDialog.NYMS_IREA NYMS_IREA)
{
    return base.List.Contains(NYMS_IREA);
}

public virtual new void Remove(Prisatra.Nyms.Interface.ServerDialog.NYMS_IREA NYMS_IREA)
{
    base.List.Remove(NYMS_IREA);
}

public virtual void Insert(int index, Prisatra.Nyms.Interface.ServerDialog.NYMS_IREA NYMS_IREA)
{
    List.Insert(index, NYMS_IREA);
}

public virtual int IndexOf(Prisatra.Nyms.Interface.ServerDialog.NYMS_IREA NYMS_IREA)
{
    return List.IndexOf(NYMS_IREA);
}

public virtual new Enumerator GetEnumerator()
{
    return new Enumerator(this);
}

public static new Prisatra.Nyms.Interface.ServerDialog.NYMS_IREACollection FromXml(string Xml)
{
    return (Prisatra.Nyms.Interface.ServerDialog.NYMS_IREACollection)Serializer.FromXml(Xml,typeof(Prisatra.Nyms.Interface.ServerDialog.NYMS_IREACollection));
}

public class Enumerator : System.Collections.IEnumerator {

        private System.Collections.IEnumerator _enumerator;

        public Enumerator(Prisatra.Nyms.Interface.ServerDialog.NYMS_IREACollection Collection)
        {
            _enumerator = ((System.Collections.CollectionBase) Collection).GetEnumerator();
        }

        public virtual new Prisatra.Nyms.Interface.ServerDialog.NYMS_IREA Current
        {
            get
            {
                return (Prisatra.Nyms.Interface.ServerDialog.NYMS_IREA) _enumerator.Current;
            }
        }

        object System.Collections.IEnumerator.Current
        {
            get
            {
                return Current;
            }
        }

        public virtual new void Reset()
        {
            _enumerator.Reset();
        }

        public virtual new bool MoveNext()
        {
            return _enumerator.MoveNext();
        }

}
}

/// <summary>
/// Typed list of NYMS_Nym that serializes on its own through Xml and FromXml.
/// </summary>
public class NYMS_NymCollection : System.Collections.CollectionBase {

public virtual Prisatra.Nyms.Interface.ServerDialog.NYMS_Nym this[int index]
{
    get
    {
        return (Prisatra.Nyms.Interface.ServerDialog.NYMS_Nym) List[index];
    }
    set
    {
        List[index] = value;
    }
}

public virtual string Xml
{
    get
    {
        return Serializer.ToXml(this,GetType());
    }
}
public static Prisatra.Nyms.Interface.ServerDialog.NYMS_Nym[] ToArray(Prisatra.Nyms.Interface.ServerDialog.NYMS_NymCollection NYMS_NymCollection)
{
    if (NYMS_NymCollection == null)
    {
        return null;
    }
    return (Prisatra.Nyms.Interface.ServerDialog.NYMS_Nym[]) NYMS_NymCollection.InnerList.ToArray(typeof(Prisatra.Nyms.Interface.ServerDialog.NYMS_Nym));
}

public static Prisatra.Nyms.Interface.ServerDialog.NYMS_NymCollection FromArray(Prisatra.Nyms.Interface.ServerDialog.NYMS_Nym[] Array)
{
    Prisatra.Nyms.Interface.ServerDialog.NYMS_NymCollection cl = new Prisatra.Nyms.Interface.ServerDialog.NYMS_NymCollection();
    if (Array == null)
    {
        return cl;
    }
    for (int i=0;i < Array.GetLength(0); i++)
    {
        cl.Add(Array[i]);
    }
    return cl;
}

public virtual int Add(Prisatra.Nyms.Interface.ServerDialog.NYMS_Nym NYMS_Nym)
{
    return List.Add(NYMS_Nym);
}

public virtual void AddRange(Prisatra.Nyms.Interface.ServerDialog.NYMS_NymCollection NYMS_NymCollection)
{
    System.Collections.IEnumerator myEnumerator = NYMS_NymCollection.GetEnumerator();
    while (myEnumerator.MoveNext())
    {
        Prisatra.Nyms.Interface.ServerDialog.NYMS_Nym nYMS_Nym = (Prisatra.Nyms.Interface.ServerDialog.NYMS_Nym) myEnumerator.Current;
        List.Add(nYMS_Nym);
    }
}

public virtual bool Contains(Prisatra.Nyms.Interface.ServerDialog.NYMS_Nym NYMS_Nym)
{
    return base.List.Contains(NYMS_Nym);
}

/// <summary>
/// After a successful removal, items behind the removed one shift down by one, so any index read
/// earlier is stale.
/// </summary>
public virtual new void Remove(Prisatra.Nyms.Interface.ServerDialog.NYMS_Nym NYMS_Nym)
{
    base.List.Remove(NYMS_Nym);
}

public virtual void Insert(int index, Prisatra.Nyms.Interface.ServerDialog.NYMS_Nym NYMS_Nym)
{
    List.Insert(index, NYMS_Nym);
}

public virtual int IndexOf(Prisatra.Nyms.Interface.ServerDialog.NYMS_Nym NYMS_Nym)
{
    return List.IndexOf(NYMS_Nym);
}

public virtual new Enumerator GetEnumerator()
{
    return new Enumerator(this);
}

public static new Prisatra.Nyms.Interface.ServerDialog.NYMS_NymCollection FromXml(string Xml)
{
    return (Prisatra.Nyms.Interface.ServerDialog.NYMS_NymCollection)Serializer.FromXml(Xml,typeof(Prisatra.Nyms.Interface.ServerDialog.NYMS_NymCollection));
}

public class Enumerator : System.Collections.IEnumerator {

        private System.Collections.IEnumerator _enumerator;

        public Enumerator(Prisatra.Nyms.Interface.ServerDialog.NYMS_NymCollection Collection)
        {
            _enumerator = ((System.Collections.CollectionBase) Collection).GetEnumerator();
        }

        public virtual new Prisatra.Nyms.Interface.ServerDialog.NYMS_Nym Current
        {
            get
            {
                return (Prisatra.Nyms.Interface.ServerDialog.NYMS_Nym) _enumerator.Current;
            }
        }

        object System.Collections.IEnumerator.Current
        {
            get
            {
                return Current;
            }
        }

        public virtual new void Reset()
        {
            _enumerator.Reset();
        }

        public virtual new bool MoveNext()
        {
            return _enumerator.MoveNext();
        }

}
}

/// <summary>
/// One pseudonym record: text fields, three uint references named after the IREA, domain and
/// category types, three timestamps and an int Status. Value-type members are always written, so an
/// unset Expiration goes out as DateTime.MinValue and unset IDs go out as 0.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
public class NYMS_Nym {

public uint ID
{
    get
    {
        return __ID;
    }
    set
    {
        __ID = value;
    }
}

/// <summary>
/// Strings left null are omitted when written, and they stay null when their element is missing.
/// </summary>
public string Name
{
    get
    {
        return __Name;
    }
    set
    {
        __Name = value;
    }
}

public string Description
{
    get
    {
        return __Description;
    }
    set
    {
        __Description = value;
    }
}

/// <summary>
/// Stores only a number; nothing in this class links it to an NYMS_IREA instance.
/// </summary>
public uint IREA_ID
{
    get
    {
        return __IREA_ID;
    }
    set
    {
        __IREA_ID = value;
    }
}

public uint Domain_ID
{
    get
    {
        return __Domain_ID;
    }
    set
    {
        __Domain_ID = value;
    }
}

public uint Category_ID
{
    get
    {
        return __Category_ID;
    }
    set
    {
        __Category_ID = value;
    }
}

public string URL
{
    get
    {
        return __URL;
    }
    set
    {
        __URL = value;
    }
}

/// <summary>
/// Creation, Modification and Expiration are independent fields, and nothing here keeps them in
/// order.
/// </summary>
public System.DateTime Creation
{
    get
    {
        return __Creation;
    }
    set
    {
        __Creation = value;
    }
}

public System.DateTime Modification
{
    get
    {
        return __Modification;
    }
    set
    {
        __Modification = value;
    }
}

public System.DateTime Expiration
{
    get
    {
        return __Expiration;
    }
    set
    {
        __Expiration = value;
    }
}

/// <summary>
/// A plain int with no range check in this class.
/// </summary>
public int Status
{
    get
    {
        return __Status;
    }
    set
    {
        __Status = value;
    }
}

private uint __ID;
private string __Name;
private string __Description;
private uint __IREA_ID;
private uint __Domain_ID;
private uint __Category_ID;
private string __URL;
private System.DateTime __Creation;
private System.DateTime __Modification;
private System.DateTime __Expiration;
private int __Status;
public virtual string Xml
{
    get
    {
        return Serializer.ToXml(this,GetType());
    }
}

public static Prisatra.Nyms.Interface.ServerDialog.NYMS_Nym FromXml(string Xml)
{
    return  (Prisatra.Nyms.Interface.ServerDialog.NYMS_Nym)Serializer.FromXml(Xml,typeof(Prisatra.Nyms.Interface.ServerDialog.NYMS_Nym));
}
}

/// <summary>
/// One address entry, used as the repeated IREA element of NYMS_GetIREAs_Response.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
public class NYMS_IREA {

public uint ID
{
    get
    {
        return __ID;
    }
    set
    {
        __ID = value;
    }
}

public string EmailAddress
{
    get
    {
        return __EmailAddress;
    }
    set
    {
        __EmailAddress = value;
    }
}

public int Status
{
    get
    {
        return __Status;
    }
    set
    {
        __Status = value;
    }
}

/// <summary>
/// Setting the flag, even to false, marks it as specified so that it is written. A fresh NYMS_IREA
/// leaves it unspecified and writes no PrimaryFlag element.
/// </summary>
public bool PrimaryFlag
{
    get
    {
        return __PrimaryFlag;
    }
    set
    {
        __PrimaryFlag = value;
        // Without this line, an explicit PrimaryFlag = false could not be told apart from never
        // setting it, and neither would be written.
        PrimaryFlagSpecified = true;
    }
}

/// <summary>
/// Follows XmlSerializer's Specified convention: while this is false, PrimaryFlag is left out of
/// the XML, and on reading, the element's presence sets it to true. XmlIgnore keeps this switch
/// from becoming an element itself.
/// </summary>
[System.Xml.Serialization.XmlIgnoreAttribute]
public bool PrimaryFlagSpecified
{
    get
    {
        return __PrimaryFlagSpecified;
    }
    // Setting false after PrimaryFlag was set drops the element again, while the stored flag value
    // stays.
    set
    {
        __PrimaryFlagSpecified = value;
    }
}

private uint __ID;
private string __EmailAddress;
private int __Status;
private bool __PrimaryFlag;
private bool __PrimaryFlagSpecified;
public virtual string Xml
{
    get
    {
        return Serializer.ToXml(this,GetType());
    }
}

public static Prisatra.Nyms.Interface.ServerDialog.NYMS_IREA FromXml(string Xml)
{
    return  (Prisatra.Nyms.Interface.ServerDialog.NYMS_IREA)Serializer.FromXml(Xml,typeof(Prisatra.Nyms.Interface.ServerDialog.NYMS_IREA));
}
}

/// <summary>
/// Category entry with an ID and a Name; it is the element type of NYMS_CategoryCollection and
/// NYMS_GetCategories_Response.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
public class NYMS_Category {

public uint ID
{
    get
    {
        return __ID;
    }
    set
    {
        __ID = value;
    }
}

public string Name
{
    get
    {
        return __Name;
    }
    set
    {
        __Name = value;
    }
}

private uint __ID;
private string __Name;
public virtual string Xml
{
    get
    {
        return Serializer.ToXml(this,GetType());
    }
}

public static Prisatra.Nyms.Interface.ServerDialog.NYMS_Category FromXml(string Xml)
{
    return  (Prisatra.Nyms.Interface.ServerDialog.NYMS_Category)Serializer.FromXml(Xml,typeof(Prisatra.Nyms.Interface.ServerDialog.NYMS_Category));
}
}

/// <summary>
/// Domain entry with an ID and a Name. It has the same shape as NYMS_Category but is a separate XML
/// type.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
public class NYMS_Domain {

public uint ID
{
    get
    {
        return __ID;
    }
    set
    {
        __ID = value;
    }
}

public string Name
{
    get
    {
        return __Name;
    }
    set
    {
        __Name = value;
    }
}

private uint __ID;
private string __Name;
public virtual string Xml
{
    get
    {
        return Serializer.ToXml(this,GetType());
    }
}

public static Prisatra.Nyms.Interface.ServerDialog.NYMS_Domain FromXml(string Xml)
{
    return  (Prisatra.Nyms.Interface.ServerDialog.NYMS_Domain)Serializer.FromXml(Xml,typeof(Prisatra.Nyms.Interface.ServerDialog.NYMS_Domain));
}
}

/// <summary>
/// Outgoing message data: a Nym_ID, a single Recipient string, Subject, Body and a BCCSelf switch.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
public class NYMS_MailMessage {

public uint Nym_ID
{
    get
    {
        return __Nym_ID;
    }
    set
    {
        __Nym_ID = value;
    }
}

/// <summary>
/// One string, not a list of recipients.
/// </summary>
public string Recipient
{
    get
    {
        return __Recipient;
    }
    set
    {
        __Recipient = value;
    }
}

public string Subject
{
    get
    {
        return __Subject;
    }
    set
    {
        __Subject = value;
    }
}

public string Body
{
    get
    {
        return __Body;
    }
    set
    {
        __Body = value;
    }
}

/// <summary>
/// Always written, as false when never set.
/// </summary>
public bool BCCSelf
{
    get
    {
        return __BCCSelf;
    }
    set
    {
        __BCCSelf = value;
    }
}

private uint __Nym_ID;
private string __Recipient;
private string __Subject;
private string __Body;
private bool __BCCSelf;
public virtual string Xml
{
    get
    {
        return Serializer.ToXml(this,GetType());
    }
}

public static Prisatra.Nyms.Interface.ServerDialog.NYMS_MailMessage FromXml(string Xml)
{
    return  (Prisatra.Nyms.Interface.ServerDialog.NYMS_MailMessage)Serializer.FromXml(Xml,typeof(Prisatra.Nyms.Interface.ServerDialog.NYMS_MailMessage));
}
}

/// <summary>
/// Request carrying zero or more products as repeated lower-case activation elements. They are
/// converted through PRISATRA_Activation_ProductCollection's ToArray and FromArray, like the NYMS
/// replies.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
public class PRISATRA_Activation_Request_Message : Prisatra.Nyms.Interface.ServerDialog.PRISATRA_Request_Message {

[System.Xml.Serialization.XmlElementAttribute("activation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
public Prisatra.Nyms.Interface.ServerDialog.PRISATRA_Activation_Product[] _activation
{
    get
    {
        return Prisatra.Nyms.Interface.ServerDialog.PRISATRA_Activation_ProductCollection.ToArray(__activation);
    }
    set
    {
        __activation = Prisatra.Nyms.Interface.ServerDialog.PRISATRA_Activation_ProductCollection.FromArray(value);
    }
}

/// <summary>
/// Lower-case property names match the element names, so calling code reads request.activation.
/// </summary>
[System.Xml.Serialization.XmlIgnoreAttribute]
public Prisatra.Nyms.Interface.ServerDialog.PRISATRA_Activation_ProductCollection activation
{
    get
    {
        if (__activation==null)
        {
            __activation = new Prisatra.Nyms.Interface.ServerDialog.PRISATRA_Activation_ProductCollection();
        }
        return __activation;
    }
    set
    {
        __activation = value;
    }
}

private Prisatra.Nyms.Interface.ServerDialog.PRISATRA_Activation_ProductCollection __activation;
public override string Xml
{
    get
    {
        return Serializer.ToXml(this,GetType());
    }
}

public static new Prisatra.Nyms.Interface.ServerDialog.PRISATRA_Activation_Request_Message FromXml(string Xml)
{
    return  (Prisatra.Nyms.Interface.ServerDialog.PRISATRA_Activation_Request_Message)Serializer.FromXml(Xml,typeof(Prisatra.Nyms.Interface.ServerDialog.PRISATRA_Activation_Request_Message));
}
}

/// <summary>
/// Request listing plugins as repeated plugin elements, with the same array-and-collection pairing.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
public class PRISATRA_Plugin_Request_Message : Prisatra.Nyms.Interface.ServerDialog.PRISATRA_Request_Message {

[System.Xml.Serialization.XmlElementAttribute("plugin", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
public Prisatra.Nyms.Interface.ServerDialog.PRISATRA_Plugin[] _plugin
{
    get
    {
        return Prisatra.Nyms.Interface.ServerDialog.PRISATRA_PluginCollection.ToArray(__plugin);
    }
    set
    {
        __plugin = Prisatra.Nyms.Interface.ServerDialog.PRISATRA_PluginCollection.FromArray(value);
    }
}

/// <summary>
/// Reading this on a new request creates an empty collection, and an empty list still writes no
/// plugin elements.
/// </summary>
[System.Xml.Serialization.XmlIgnoreAttribute]
public Prisatra.Nyms.Interface.ServerDialog.PRISATRA_PluginCollection plugin
{
    get
    {
        if (__plugin==null)
        {
            __plugin = new Prisatra.Nyms.Interface.ServerDialog.PRISATRA_PluginCollection();
        }
        return __plugin;
    }
    set
    {
        __plugin = value;
    }
}

private Prisatra.Nyms.Interface.ServerDialog.PRISATRA_PluginCollection __plugin;
public override string Xml
{
    get
    {
        return Serializer.ToXml(this,GetType());
    }
}

public static new Prisatra.Nyms.Interface.ServerDialog.PRISATRA_Plugin_Request_Message FromXml(string Xml)
{
    return  (Prisatra.Nyms.Interface.ServerDialog.PRISATRA_Plugin_Request_Message)Serializer.FromXml(Xml,typeof(Prisatra.Nyms.Interface.ServerDialog.PRISATRA_Plugin_Request_Message));
}
}

/// <summary>
/// Request holding one PRISATRA_Message rather than a list, so _message_request returns the raw
/// field with no conversion.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
public class PRISATRA_ProductMessage_Request_Message : Prisatra.Nyms.Interface.ServerDialog.PRISATRA_Request_Message {

[System.Xml.Serialization.XmlElementAttribute("message_request", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
public Prisatra.Nyms.Interface.ServerDialog.PRISATRA_Message _message_request
{
    get
    {
        return __message_request;
    }
    set
    {
        __message_request = value;
    }
}

/// <summary>
/// Reading this creates an empty PRISATRA_Message, which is then written as a message_request
/// element. Read it only when a message should be sent.
/// </summary>
[System.Xml.Serialization.XmlIgnoreAttribute]
public Prisatra.Nyms.Interface.ServerDialog.PRISATRA_Message message_request
{
    get
    {
        if (__message_request==null)
        {
            __message_request = new Prisatra.Nyms.Interface.ServerDialog.PRISATRA_Message();
        }
        return __message_request;
    }
    set
    {
        __message_request = value;
    }
}

private Prisatra.Nyms.Interface.ServerDialog.PRISATRA_Message __message_request;
public override string Xml
{
    get
    {
        return Serializer.ToXml(this,GetType());
    }
}

public static new Prisatra.Nyms.Interface.ServerDialog.PRISATRA_ProductMessage_Request_Message FromXml(string Xml)
{
    return  (Prisatra.Nyms.Interface.ServerDialog.PRISATRA_ProductMessage_Request_Message)Serializer.FromXml(Xml,typeof(Prisatra.Nyms.Interface.ServerDialog.PRISATRA_ProductMessage_Request_Message));
}
}

}
