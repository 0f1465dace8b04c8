using System;
using System.IO;
using System.Text;
using System.Linq;
using System.Xml.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using Polynom.Object.Collections;
using Polynom.Object.DataWeb.ComInterop;

namespace Polynom.Object.DataWeb.Models;

/// <summary>
/// COM clients reach this class only through ISimpleObjectCollection, because no class interface is
/// generated.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
public class SimpleObjectCollection : ProtectedObservableCollection<SimpleObject>,
                                      ISimpleObjectCollection
{
    #region Constants

    /// <summary>
    /// Ids are unique within the collection, compared case-insensitively. Owner is null for a
    /// collection that is not attached to an object.
    /// </summary>
    protected internal const string STORAGE_ROOT = "objects";

    #endregion

    #region Properties

    public new SimpleObject this[String id]
    {
        get
        {
            // A missing id throws rather than returning null.
            return GetObjectById(id) ?? throw new ArgumentOutOfRangeException(nameof(id));
        }
    }

    public SimpleObject Owner { get; }

    #endregion

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the collection.
    /// </summary>
    public SimpleObjectCollection() { }

    internal SimpleObjectCollection(SimpleObject owner) : this() 
        => Owner = owner ?? throw new ArgumentNullException(nameof(owner));

    internal SimpleObjectCollection(object data, SimpleObject owner = null) : this()
    {
        if (data is null)
            throw new ArgumentNullException(nameof(data));

        // Owner must be set before Deserialize, because Owner decides which SimpleObject
        // constructor builds each item.
        Owner = owner;

        Deserialize(data);
    }

    #endregion

    #region Methods

    int ISimpleObjectCollection.Count => Count;

    ISimpleObject ISimpleObjectCollection.this[Int32 index] => this[index];

    ISimpleObject ISimpleObjectCollection.this[String id] => this[id];

    ISimpleObject ISimpleObjectCollection.Add(String id, String className)
    {
        // When there is an owner, the new object receives this collection at construction.
        var obj = Owner is not null ? new SimpleObject(id, className, this) : new SimpleObject(id, className);

        Add(obj);
        return obj;
    }

    ISimpleObject ISimpleObjectCollection.Add(ISimpleObject obj)
    {
        if (obj is null)
            throw new ArgumentNullException(nameof(obj));

        // A new SimpleObject is built from obj. That new instance, not obj, is added and returned.
        var so = Owner is not null ? new SimpleObject(obj, this) : new SimpleObject(obj);

        Add(so);
        return so;
    }

    void ISimpleObjectCollection.Clear() => Clear();

    Boolean ISimpleObjectCollection.Contains(String id) => Contains(id);

    Boolean ISimpleObjectCollection.Contains(ISimpleObject obj)
        => obj.Owner == (object)Owner && Contains(obj.Id);

    void ISimpleObjectCollection.Deserialize(object data) => Deserialize(data);

    ISimpleObject[] ISimpleObjectCollection.Find(string filter)
    {
        // The filter lists class names separated by commas, with no trimming. "A, B" searches for
        // "A" and " B".
        return Find(filter.Split(',')).Cast<ISimpleObject>().ToArray();
    }

    ISimpleObject ISimpleObjectCollection.Insert(Int32 index, String id, String className)
    {
        SimpleObject obj;

        // If the id is already present, the existing object is moved and className is ignored.
        if (Contains(id))
            obj = this[id];
        else
            obj = Owner is not null ? new SimpleObject(id, className, this) : new SimpleObject(id, className);

        Insert(index, obj);

        return obj;
    }

    ISimpleObject ISimpleObjectCollection.Insert(Int32 index, ISimpleObject obj)
    {
        if (obj is null)
            throw new ArgumentNullException(nameof(obj));

        SimpleObject simpleObject;

        if (Contains(obj.Id))
            simpleObject = this[obj.Id];
        else
            simpleObject = Owner is not null ? new SimpleObject(obj, this) : new SimpleObject(obj);

        Insert(index, simpleObject);

        return simpleObject;
    }

    /// <summary>
    /// An absent id returns false, as Remove(String) does.
    /// </summary>
    bool ISimpleObjectCollection.Remove(ISimpleObject obj) => Remove(obj.Id);

    bool ISimpleObjectCollection.Remove(string id) => Remove(id);

    object ISimpleObjectCollection.Serialize(SerializationFormat format) => Serialize(format);

    /// <summary>
    /// Adds an item to a collection.
    /// </summary>
    /// <param name="item">An item to add to the collection.</param>
    /// <exception cref="InvalidOperationException">A collection contains similar object.</exception>
    /// <exception cref="ArgumentNullException">An attempt to add the <strong>null</strong> value.</exception>
    public new void Add(SimpleObject item)
    {
        if (item is null)
            throw new ArgumentNullException(nameof(item));

        // Adding the same instance again does nothing. A different object with the same id throws.
        if (Contains(item))
            return;

        if (GetObjectById(item.Id) is not null)
            throw new InvalidOperationException();

        // The object must leave its old collection before being attached here. That collection's
        // Remove resets OwnerCollection to null, which would otherwise overwrite this assignment.
        if (item.OwnerCollection != this)
        {
            item.OwnerCollection?.Remove(item);
            item.OwnerCollection = this;
        }

        base.Add(item);
    }

    /// <summary>
    /// Clears collection.
    /// </summary>
    public new void Clear()
    {
        foreach (var obj in this) 
            obj.OwnerCollection = null;

        base.Clear();
    }

    /// <summary>
    /// Checks whether collection contains object with specified identifier.
    /// </summary>
    /// <param name="id">An object identifier.</param>
    /// <returns><strong>true</strong> if object is present in the collection, otherwise <strong>false</strong>.</returns>
    public Boolean Contains(String id) => GetObjectById(id) is not null;

    public void Deserialize(object data)
    {
        // Existing items are cleared first, so the data replaces the contents. If parsing fails
        // partway, the items parsed before the error remain.
        Clear();

        if (data is String s)
        {
            // A string is routed by its first non-blank character: '<' means XML and '{' means
            // JSON.
            if (s.TrimStart().StartsWith("<"))
            {
                Parse(s, SerializationFormat.Xml);
                return;
            }

            if (s.TrimStart().StartsWith("{"))
            {
                Parse(s, SerializationFormat.JSON);
                return;
            }

            throw new FormatException(Resources.Object_DataIsNotObjectRepresentation);
        }

        if (data is byte[] b)
        {
            // An empty byte array, which ToByteArray returns for an empty collection, leaves the
            // collection empty.
            if (b.Length > 0)
                Parse(b);
            return;
        }

        if (data is XElement x)
        {
            Parse(x);
            return;
        }

        if (data is ArrayList a)
        {
            Parse(a);
            return;
        }

        if (data is SimpleObjectCollection oc)
        {
            foreach (var item in oc)
                Add(Owner is not null ? new SimpleObject(item, this) : new SimpleObject(item));
        }
        else
            throw new FormatException(Resources.Object_DataIsNotObjectRepresentation);
    }

    /// <summary>
    /// Finds items that corresponds to the specified names (class names).
    /// </summary>
    /// <param name="names">A class name.</param>
    /// <returns>An array of objects that belongs to specified classes.</returns>
    public IEnumerable<SimpleObject> Find(params String[] names)
    {
        // Matching ignores case through ToLower, which uses the current culture.
        var classNames = new List<String>(names.Select(item => item.ToLower()));

        return this.Where(t => classNames.Contains(t.Class.ToLower())).ToList();
    }

    /// <summary>
    /// Gets object index.
    /// </summary>
    /// <param name="id">Object identifier.</param>
    /// <returns>An index of object within the collection or -1 if an object not found.</returns>
    public Int32 IndexOf(String id)
    {
        var obj = GetObjectById(id);

        return obj is not null ? IndexOf(obj) : -1;
    }

    /// <summary>
    /// Inserts an item at the offset.
    /// </summary>
    /// <param name="index">An offset to insert an item at.</param>
    /// <param name="item">An item to insert.</param>
    /// <exception cref="ArgumentNullException">An attempt to insert the <strong>null</strong> value.</exception>
    public new void Insert(Int32 index, SimpleObject item)
    {
        if (item is null)
            throw new ArgumentNullException(nameof(item));

        if (Contains(item) && Count == 1)
            return;

        // Negative indexes go to the front. An index at or beyond Count appends. With 5 items,
        // index 4 gives 4, and index 5 gives 5.
        var pos = Count;
        if (index < 0)
            pos = 0;
        else if (index < Count)
            pos = index;

        if (Contains(item))
            Move(IndexOf(item), Math.Min(pos, Count - 1));
        else
        {
            item.OwnerCollection?.Remove(item);
            item.OwnerCollection = this;

            base.Insert(pos, item);
        }
    }

    /// <summary>
    /// Removes object from the collection.
    /// </summary>
    /// <param name="item">An object to remove.</param>
    /// <returns>true if the item is successfully removed; otherwise, false. This method also returns false if object was not found.</returns>
    public new bool Remove(SimpleObject item)
    {
        // Returns false for null and for an item this collection does not hold.
        if (!Contains(item))
            return false;

        var res = false;

        if (item is not null)
        {
            res = base.Remove(item);

            if (res)
                item.OwnerCollection = null;
        }

        return res;
    }

    /// <summary>
    /// Removes object from the collection.
    /// </summary>
    /// <param name="id">Object identifier.</param>
    /// <returns>true if the item is successfully removed; otherwise, false. This method also returns false if object was not found.</returns>
    public Boolean Remove(String id)
    {
        var res = false;
        var obj = GetObjectById(id);

        if (obj is not null)
        {
            res = Remove(obj);

            if (res)
                obj.OwnerCollection = null;
        }

        return res;
    }

    /// <summary>
    /// Serializes object.
    /// </summary>
    /// <param name="format">Serialization format.</param>
    /// <returns>Serialized data.</returns>
    /// <exception cref="ArgumentOutOfRangeException"></exception>
    public object Serialize(SerializationFormat format) 
        => format switch
        {
            SerializationFormat.Binary => ToByteArray(),
            SerializationFormat.Xml => ToXElement().ToString(),
            SerializationFormat.JSON => ToJSON(),
            _ => throw new ArgumentOutOfRangeException(nameof(format))
        };

    /// <summary>
    /// Each object is written as an Int32 length followed by its bytes, the same framing the
    /// attribute collection uses.
    /// </summary>
    protected internal byte[] ToByteArray()
    {
        if (Count == 0)
            return new byte[] { };

        using var ms = new MemoryStream();
        using var wr = new BinaryWriter(ms);

        foreach (var data in this.Select(item => item.ToByteArray()))
        {
            wr.Write(data.Length);
            wr.Write(data);
        }

        return ms.ToArray();
    }

    protected internal String ToJSON()
    {
        var sb = new StringBuilder();

        sb.AppendFormat("\"{0}\":[{1}", STORAGE_ROOT, Environment.NewLine);
        foreach (var obj in this)
        {
            if (IndexOf(obj) < Count - 1)
                sb.AppendLine(obj.ToJSON() + ",");
            else
                sb.AppendLine(obj.ToJSON());
        }
        sb.Append("]");

        return sb.ToString();
    }

    protected internal XElement ToXElement()
    {
        var e = new XElement(STORAGE_ROOT);

        foreach (var obj in this)
            e.Add(obj.ToXElement());

        return e;
    }

    protected void Parse(Byte[] data)
    {
        using var ms = new MemoryStream(data);
        using var rd = new BinaryReader(ms);

        try
        {
            Int64 read = 0;

            var length = rd.ReadInt32();
            while (length != 0)
            {
                var obj = Owner is not null ? new SimpleObject(rd.ReadBytes(length), this) : new SimpleObject(rd.ReadBytes(length));
                
                Add(obj);
                
                read += 4;
                read += length;

                if (read < data.Length)
                    length = rd.ReadInt32();
                else
                    length = 0;
            }
        }
        catch (FormatException) { throw; }
        catch (Exception ex)
        {
            throw new FormatException(Resources.DataHasErrors, ex);
        }
    }

    protected void Parse(String data, SerializationFormat format)
    {
        switch (format)
        {
            case SerializationFormat.Xml:
                XDocument doc;

                try
                {
                    // XML syntax errors surface as FormatException. The root must then be
                    // "objects".
                    doc = XDocument.Parse(data);
                }
                catch (Exception ex)
                {
                    throw new FormatException(Resources.DataHasErrors, ex);
                }

                Parse(doc.Root);
                break;

            case SerializationFormat.JSON:
                // The cast requires the decoder to return an ArrayList.
                Parse((ArrayList)JsonParser.Decode(data));
                break;

            default:
                throw new ArgumentOutOfRangeException(nameof(format));
        }
    }

    protected void Parse(XElement xe)
    {
        if (xe.Name != STORAGE_ROOT)
            throw new FormatException(Resources.Object_DataIsNotObjectsCollectionRepresentation);

        // Only direct "object" children are read.
        foreach (var o in xe.Elements("object"))
            Add(Owner is not null ? new SimpleObject(o, this) : new SimpleObject(o));
    }

    protected void Parse(ArrayList data)
    {
        foreach (var o in data)
            Add(Owner is not null ? new SimpleObject(o, this) : new SimpleObject(o));
    }

    /// <summary>
    /// Retrieves the object from collection by its identifier.
    /// </summary>
    /// <param name="id">An object identifier.</param>
    /// <returns>An object instance if object was found, otherwise <strong>null</strong>.</returns>
    private SimpleObject GetObjectById(String id)
        => this.SingleOrDefault(o => o.Id.Equals(id, StringComparison.InvariantCultureIgnoreCase));

    #endregion
}
