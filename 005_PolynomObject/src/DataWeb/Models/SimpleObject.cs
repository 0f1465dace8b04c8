namespace Polynom.Object.DataWeb.Models;

using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Text.Encodings.Web;
using System.Text.Json;

using ComInterop;

/// <summary>
/// A node of the tree: an id, a class, attributes and child objects. An empty or null id, given
/// or read back, becomes a new unique id.
/// </summary>
public class SimpleObject : ISimpleObject
{
    #region Constants

    protected internal const String STORAGE_ROOT = "object";

    protected internal const String STORAGE_ROOT_ID = "id";

    protected internal const String STORAGE_ROOT_CLASS = "class";

    #endregion

    #region Fields

    private String _Id;

    private String _Class;

    #endregion

    #region Properties

    public SimpleObjectAttributeCollection Attributes { get; private set; }

    public String Class
    {
        get => _Class;
        set => _Class = value ?? String.Empty;
    }

    public String Id
    {
        get => _Id;
        protected set => _Id = String.IsNullOrEmpty(value) ? Guid.NewGuid().ToString() : value;
    }

    public SimpleObjectCollection Objects { get; private set; }

    /// <summary>
    /// The parent object: the owner of the collection that holds this object.
    /// </summary>
    public SimpleObject Owner => OwnerCollection?.Owner;

    public SimpleObjectCollection OwnerCollection { get; internal set; }

    #endregion

    #region Constructors

    public SimpleObject(String id, String className)
    {
        Id = id;
        Class = className;
        Attributes = new SimpleObjectAttributeCollection(this);
        Objects = new SimpleObjectCollection(this);
    }

    internal SimpleObject(String id, String className, SimpleObjectCollection owner) : this(id, className)
        => OwnerCollection = owner;

    /// <summary>
    /// Initializes a copy of obj: its id, class, attributes and, copied in turn, its children.
    /// </summary>
    public SimpleObject(ISimpleObject obj) : this(obj.Id, obj.Class)
    {
        for (var i = 0; i < obj.Attributes.Count; i++)
            Attributes.Add(obj.Attributes[i].Name, obj.Attributes[i].Value);

        for (var i = 0; i < obj.Objects.Count; i++)
            Objects.Add(new SimpleObject(obj.Objects[i], Objects));
    }

    internal SimpleObject(ISimpleObject obj, SimpleObjectCollection owner) : this(obj)
        => OwnerCollection = owner;

    public SimpleObject(Byte[] data) => Deserialize(data);

    internal SimpleObject(Byte[] data, SimpleObjectCollection owner) : this(data)
        => OwnerCollection = owner;

    public SimpleObject(XElement xe) => Deserialize(xe);

    internal SimpleObject(XElement xe, SimpleObjectCollection owner) : this(xe)
        => OwnerCollection = owner;

    /// <summary>
    /// Reads any form that Deserialize takes; a collection passes one decoded JSON object.
    /// </summary>
    public SimpleObject(Object data) => Deserialize(data);

    internal SimpleObject(Object data, SimpleObjectCollection owner) : this(data)
        => OwnerCollection = owner;

    #endregion

    #region Methods

    ISimpleObjectAttributeCollection ISimpleObject.Attributes => Attributes;

    ISimpleObjectCollection ISimpleObject.Objects => Objects;

    ISimpleObject ISimpleObject.Owner => Owner;

    /// <summary>
    /// Replaces the content with data: XML text (starting with '&lt;') or JSON text (starting
    /// with '{'), bytes from ToByteArray, an "object" element, or a decoded JSON object.
    /// </summary>
    public void Deserialize(Object data)
    {
        Attributes?.Clear();
        Objects?.Clear();

        switch (data)
        {
            case String s when s.TrimStart().StartsWith("<"):
                XElement xe;
                try
                {
                    xe = XElement.Parse(s);
                }
                catch (XmlException ex)
                {
                    throw new FormatException(Resources.DataHasErrors, ex);
                }
                Parse(xe);
                break;

            case String s when s.TrimStart().StartsWith("{"):
                Deserialize(JsonParser.Read(s));
                break;

            case Byte[] b:
                Parse(b);
                break;

            case XElement x:
                Parse(x);
                break;

            case Dictionary<String, Object> d:
                Parse(d);
                break;

            default:
                throw new FormatException(Resources.Object_DataIsNotObjectRepresentation);
        }
    }

    /// <summary>
    /// Xml (the default) and CDATA give text, JSON gives text, Binary gives bytes.
    /// </summary>
    public Object Serialize(SerializationFormat format = SerializationFormat.Xml)
        => format switch
        {
            SerializationFormat.Binary => ToByteArray(),
            SerializationFormat.Xml => ToXElement().ToString(),
            SerializationFormat.JSON => ToJSON(),
            SerializationFormat.CDATA => ToCData(),
            _ => throw new ArgumentOutOfRangeException(nameof(format))
        };

    /// <summary>
    /// The layout is the id and the class as BinaryWriter strings, then the attribute block and
    /// the object block, each as an Int32 length followed by its bytes. An empty block has length 0.
    /// </summary>
    protected internal Byte[] ToByteArray()
    {
        using var ms = new MemoryStream();
        using var wr = new BinaryWriter(ms);

        wr.Write(Id);
        wr.Write(Class);

        foreach (var data in new[] { Attributes.ToByteArray(), Objects.ToByteArray() })
        {
            wr.Write(data.Length);
            wr.Write(data);
        }

        return ms.ToArray();
    }

    protected internal String ToJSON()
    {
        var sb = new StringBuilder();

        sb.AppendLine("{");
        sb.AppendFormat("\"{0}\":\"{1}\",{2}", STORAGE_ROOT_ID, Escape(Id), Environment.NewLine);
        sb.AppendFormat("\"{0}\":\"{1}\",{2}", STORAGE_ROOT_CLASS, Escape(Class), Environment.NewLine);
        sb.AppendLine(Attributes.ToJSON() + ",");
        sb.AppendLine(Objects.ToJSON());
        sb.Append("}");

        return sb.ToString();
    }

    protected internal XElement ToXElement()
        => new XElement(STORAGE_ROOT,
                        new XAttribute(STORAGE_ROOT_ID, Id),
                        new XAttribute(STORAGE_ROOT_CLASS, Class),
                        Attributes.ToXElement(),
                        Objects.ToXElement());

    /// <summary>
    /// The XML text with every attribute value written as a CDATA section.
    /// </summary>
    private String ToCData()
    {
        var xe = ToXElement();

        foreach (var xa in xe.Descendants(SimpleObjectAttribute.STORAGE_ROOT))
            xa.ReplaceNodes(new XCData(xa.Value));

        return xe.ToString();
    }

    internal static String Escape(String s)
        => JsonEncodedText.Encode(s, JavaScriptEncoder.UnsafeRelaxedJsonEscaping).ToString();

    private void Parse(Byte[] data)
    {
        using var ms = new MemoryStream(data);
        using var rd = new BinaryReader(ms);

        try
        {
            Id = rd.ReadString();
            Class = rd.ReadString();

            var attributes = ReadBlock(rd);
            Attributes = attributes.Length > 0 ? new SimpleObjectAttributeCollection(attributes, this) : new SimpleObjectAttributeCollection(this);

            var objects = ReadBlock(rd);
            Objects = objects.Length > 0 ? new SimpleObjectCollection(objects, this) : new SimpleObjectCollection(this);
        }
        catch (FormatException) { throw; }
        catch (Exception ex)
        {
            throw new FormatException(Resources.DataHasErrors, ex);
        }
    }

    private static Byte[] ReadBlock(BinaryReader rd)
    {
        var length = rd.ReadInt32();
        var block = rd.ReadBytes(length);

        return block.Length == length ? block : throw new EndOfStreamException();
    }

    private void Parse(XElement xe)
    {
        if (xe.Name != STORAGE_ROOT)
            throw new FormatException(Resources.Object_DataIsNotObjectRepresentation);

        Id = (String)xe.Attribute(STORAGE_ROOT_ID);
        Class = (String)xe.Attribute(STORAGE_ROOT_CLASS);

        // Either element may be absent, which gives an empty collection.
        var xa = xe.Element(SimpleObjectAttributeCollection.STORAGE_ROOT);
        Attributes = xa is not null ? new SimpleObjectAttributeCollection(xa, this) : new SimpleObjectAttributeCollection(this);

        var xo = xe.Element(SimpleObjectCollection.STORAGE_ROOT);
        Objects = xo is not null ? new SimpleObjectCollection(xo, this) : new SimpleObjectCollection(this);
    }

    private void Parse(Dictionary<String, Object> data)
    {
        Id = data.GetValueOrDefault(STORAGE_ROOT_ID) as String;
        Class = data.GetValueOrDefault(STORAGE_ROOT_CLASS) as String;

        Attributes = data.GetValueOrDefault(SimpleObjectAttributeCollection.STORAGE_ROOT) is ArrayList a
            ? new SimpleObjectAttributeCollection(a, this)
            : new SimpleObjectAttributeCollection(this);

        Objects = data.GetValueOrDefault(SimpleObjectCollection.STORAGE_ROOT) is ArrayList o
            ? new SimpleObjectCollection(o, this)
            : new SimpleObjectCollection(this);
    }

    #endregion
}
