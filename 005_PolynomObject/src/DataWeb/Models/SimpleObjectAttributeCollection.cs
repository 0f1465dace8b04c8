/*
 * Keeps the attributes of one SimpleObject in an observable list and looks them up by name without
 * regard to case. Add(name, value) rejects duplicate names and creates each attribute with the
 * collection's Owner, while Clear and Remove set the Owner of removed attributes back to null. The
 * constructors load from a sequence, binary data, an XElement or an ArrayList of dictionaries,
 * each through a Parse overload built on SimpleObjectAttribute's own parsing. ToByteArray,
 * ToXElement and ToJSON write the forms these read back.
 */
namespace Polynom.Object.DataWeb.Models;

using System;
using System.IO;
using System.Text;
using System.Linq;
using System.Xml.Linq;
using System.Collections;
using System.Collections.Generic;
using Collections;
using ComInterop;

public class SimpleObjectAttributeCollection : ProtectedObservableCollection<SimpleObjectAttribute>,
                                               ISimpleObjectAttributeCollection
{
    #region Constants

    protected internal const String STORAGE_ROOT = "attributes";

    #endregion

    #region Properties

    public SimpleObject Owner { get; internal set; }

    /// <summary>
    /// Lookup ignores case, so this["Color"] finds an attribute named "color"; a missing name
    /// throws ArgumentOutOfRangeException rather than returning null.
    /// </summary>
    public SimpleObjectAttribute this[String name]
    {
        get
        {
            return GetAttributeByName(name) ?? throw new ArgumentOutOfRangeException(nameof(name));
        }
    }

    #endregion

    #region Constructors

    public SimpleObjectAttributeCollection(IEnumerable<SimpleObjectAttribute> coll, SimpleObject owner)
        : this(owner)
    {
        if (coll is null)
            throw new ArgumentNullException(nameof(coll));

        // Each item is copied by name and value into a new attribute owned by this collection's
        // Owner; a repeated name throws InvalidOperationException.
        foreach (var attr in coll)
            Add(attr.Name, attr.Value);
    }

    internal SimpleObjectAttributeCollection(SimpleObject owner)
    {
        if (owner is null)
            throw new ArgumentNullException(nameof(owner));

        Owner = owner;
    }

    internal SimpleObjectAttributeCollection(Byte[] data, SimpleObject owner)
        : this(owner)
    {
        if (data is null)
            throw new ArgumentNullException(nameof(data));

        Parse(data);
    }

    internal SimpleObjectAttributeCollection(XElement xe, SimpleObject owner)
        : this(owner)
    {
        if (xe is null)
            throw new ArgumentNullException(nameof(xe));

        Parse(xe);
    }

    internal SimpleObjectAttributeCollection(ArrayList data, SimpleObject owner)
        : this(owner)
    {
        if (data is null)
            throw new ArgumentNullException(nameof(data));

        Parse(data);
    }

    #endregion

    #region Methods

    int ISimpleObjectAttributeCollection.Count => Count;

    ISimpleObjectAttribute ISimpleObjectAttributeCollection.this[Int32 index] => this[index];

    ISimpleObjectAttribute ISimpleObjectAttributeCollection.this[String name] => this[name];

    ISimpleObjectAttribute ISimpleObjectAttributeCollection.Add(String name, String value) => Add(name, value);

    void ISimpleObjectAttributeCollection.Clear() => Clear();

    Boolean ISimpleObjectAttributeCollection.Contains(String name) => Contains(name);

    /// <summary>
    /// Returns true only when the attribute's Owner is this collection's Owner by reference and an
    /// attribute with the same name is present; that attribute need not be the same instance.
    /// </summary>
    Boolean ISimpleObjectAttributeCollection.Contains(ISimpleObjectAttribute attr)
        => attr.Owner == (Object)Owner && GetAttributeByName(attr.Name) is not null;

    Boolean ISimpleObjectAttributeCollection.Remove(String name) => Remove(name);

    public SimpleObjectAttribute Add(String name, String value)
    {
        if (String.IsNullOrEmpty(name))
            throw new ArgumentNullException(nameof(name));

        // A duplicate name, compared ignoring case, throws InvalidOperationException; the
        // attribute constructor then checks the name pattern.
        if (GetAttributeByName(name) is not null)
            throw new InvalidOperationException();

        var attr = new SimpleObjectAttribute(name, value, Owner);
        Add(attr);

        return attr;
    }

    public new void Clear()
    {
        // Owners are detached before the base list empties, while the items can still be
        // enumerated.
        foreach (var attr in this)
            attr.Owner = null;

        base.Clear();
    }

    public Boolean Contains(String name) => GetAttributeByName(name) is not null;

    public Int32 IndexOf(String name)
    {
        var attr = GetAttributeByName(name);

        return attr != null ? IndexOf(attr) : -1;
    }

    public Boolean Remove(SimpleObjectAttribute attr)
    {
        if (attr is null)
            return false;

        // Only an attribute held in this list is removed and detached; any other returns false and
        // keeps its Owner.
        if (!Contains(attr))
            return false;

        var res = base.Remove(attr);

        if (res)
            attr.Owner = null;

        return res;
    }

    public Boolean Remove(String name)
    {
        if (String.IsNullOrEmpty(name))
            throw new ArgumentNullException(nameof(name));

        var attr = GetAttributeByName(name);

        // A missing name returns false, while a null or empty name throws instead.
        return attr is not null && Remove(attr);
    }

    protected internal Byte[] ToByteArray()
    {
        using var ms = new MemoryStream();
        using var wr = new BinaryWriter(ms);

        foreach (var data in this.Select(t => t.ToBinary()))
        {
            // Each record is its Int32 byte length followed by the attribute's bytes, the layout
            // Parse(Byte[]) reads; an empty collection gives an empty array.
            wr.Write(data.Length);
            wr.Write(data);
        }

        return ms.ToArray();
    }

    protected internal String ToJSON()
    {
        var sb = new StringBuilder();

        // The output is a property fragment, "attributes":[...], that sits inside an enclosing
        // JSON object rather than standing alone.
        sb.AppendFormat("\"{0}\":[{1}", STORAGE_ROOT, Environment.NewLine);
        foreach (var attr in this)
        {
            // Every item but the last gets a trailing comma: with three attributes, indexes 0 and
            // 1 get one and index 2 does not.
            if (IndexOf(attr) < Count - 1)
                sb.AppendLine(attr.ToJSON() + ",");
            else
                sb.AppendLine(attr.ToJSON());
        }
        sb.Append("]");

        return sb.ToString();
    }

    protected internal XElement ToXElement()
    {
        var e = new XElement(STORAGE_ROOT);

        foreach (var a in this)
            e.Add(a.ToXElement());

        return e;
    }

    protected void Parse(Byte[] data)
    {
        using var ms = new MemoryStream(data);
        using var rd = new BinaryReader(ms);

        try
        {
            // read counts 4 prefix bytes plus the payload for each record. With two 8-byte
            // records, read reaches 16 and the loop stops at the end of the data. A zero length
            // prefix also ends the loop. Empty data yields no attributes.
            Int64 read = 0;

            var length = data.Length > 0 ? rd.ReadInt32() : 0;
            while (length != 0)
            {
                var attr = new SimpleObjectAttribute(rd.ReadBytes(length), Owner);

                Add(attr);

                read += 4;
                read += length;
                
                length = read < data.Length ? rd.ReadInt32() : 0;
            }
        }
        // NOTE: be act carefully here - need to throw fwd this exception!
        catch (FormatException) { throw; }
        catch (Exception ex)
        {
            // A FormatException from an attribute passes through unchanged above; other failures,
            // such as a truncated length prefix, are wrapped here.
            throw new FormatException(Resources.DataHasErrors, ex);
        }
    }

    protected void Parse(XElement xe)
    {
        if (xe.Name != STORAGE_ROOT)
            throw new FormatException(Resources.Object_DataIsNotAttributesCollectionRepresentation);

        // Only direct child elements named attribute are read; other children are ignored.
        var atributes = xe.Elements("attribute").ToList();
        if (!atributes.Any())
            return;

        foreach (var xa in atributes)
            Add(new SimpleObjectAttribute(xa, Owner));
    }

    protected void Parse(ArrayList data)
    {
        // Each list element is cast to Dictionary<String, Object>, so any other element type
        // throws InvalidCastException rather than FormatException.
        foreach (Dictionary<String, Object> d in data)
            Add(new SimpleObjectAttribute(d, Owner));
    }

    /// <summary>
    /// Returns the first match, ignoring case in the invariant culture; a null name matches
    /// nothing.
    /// </summary>
    private SimpleObjectAttribute GetAttributeByName(String name)
        => this.FirstOrDefault(a => a.Name.Equals(name, StringComparison.InvariantCultureIgnoreCase));

    #endregion
}
