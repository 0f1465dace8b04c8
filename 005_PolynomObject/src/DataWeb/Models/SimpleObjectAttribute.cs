/*
 * Holds one named string attribute that belongs to a SimpleObject, and converts it to and from
 * binary, XML and JSON. Every constructor demands an owner and then takes the name and value
 * directly, copies another attribute, or fills the fields through a Parse overload that checks the
 * name and reports bad input as FormatException. Setting Value raises ValueChanged after the field
 * changes. Serialize dispatches to ToBinary, ToXElement or ToJSON, whose layouts the matching
 * Parse overloads read back.
 */
namespace Polynom.Object.DataWeb.Models;

using System;
using System.IO;
using System.Text;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using ComInterop;

public class SimpleObjectAttribute : ISimpleObjectAttribute
{
    #region Constants

    /// <summary>
    /// ToXElement writes this element name and Parse(XElement) requires it; the two constants below
    /// are the XML attribute name and the JSON and dictionary keys.
    /// </summary>
    protected internal const String STORAGE_ROOT = "attribute";

    protected internal const String STORAGE_ROOT_NAME = "name";

    protected internal const String STORAGE_ROOT_VALUE = "value";

    #endregion

    #region Static properties

    /// <summary>
    /// A name must be one or more word characters or spaces: "first name" and "size_2" pass, while
    /// "a-b" fails.
    /// </summary>
    private static readonly Regex _NamePattern = new Regex(pattern: @"^[\w ]+$", options: RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

    #endregion

    #region Fields

    private String _Name;

    private String _Value;

    #endregion

    #region Events

    public event EventHandler ValueChanged;

    #endregion

    #region Properties

    public String Name => _Name;

    public SimpleObject Owner { get; internal set; }

    public String Value
    {
        get => _Value;
        set
        {
            // Assigning the value already held returns without raising ValueChanged. Otherwise
            // null is stored as an empty string, and the event is raised afterwards with the old
            // value.
            if (_Value == value)
                return;

            var prev = _Value;
            _Value = value ?? String.Empty;

            OnValueChangedEvent(prev);
        }
    }

    #endregion

    #region Constructors

    /// <summary>
    /// All checks run before any field is set. The value is stored as given, including null.
    /// </summary>
    internal SimpleObjectAttribute(String name, String value, SimpleObject owner)
    {
        if (String.IsNullOrEmpty(name))
            throw new ArgumentNullException(nameof(name));

        if (!_NamePattern.IsMatch(name))
            throw new ArgumentOutOfRangeException(nameof(name));

        if (owner is null)
            throw new ArgumentNullException(nameof(owner));

        _Name = name;
        _Value = value;

        Owner = owner;
    }

    internal SimpleObjectAttribute(Byte[] data, SimpleObject owner)
    {
        if (data is null || data.Length == 0)
            throw new ArgumentNullException(nameof(data));

        if (owner is null)
            throw new ArgumentNullException(nameof(owner));

        Owner = owner;

        Parse(data);
    }

    internal SimpleObjectAttribute(XElement xe, SimpleObject owner)
    {
        if (xe is null)
            throw new ArgumentNullException(nameof(xe));

        if (owner is null)
            throw new ArgumentNullException(nameof(owner));

        Owner = owner;

        Parse(xe);
    }

    internal SimpleObjectAttribute(Dictionary<String, Object> data, SimpleObject owner)
    {
        if (data is null)
            throw new ArgumentNullException(nameof(data));

        if (owner is null)
            throw new ArgumentNullException(nameof(owner));

        Owner = owner;

        Parse(data);
    }

    /// <summary>
    /// Initializes a copy of an attribute.
    /// </summary>
    /// <param name="attr">An attribute to copy.</param>
    /// <param name="owner">A new attribute owner.</param>
    internal SimpleObjectAttribute(SimpleObjectAttribute attr, SimpleObject owner)
    {
        if (attr is null)
            throw new ArgumentNullException(nameof(attr));

        if (owner is null)
            throw new ArgumentNullException(nameof(owner));

        Owner = owner;

        // Name and value are copied but ValueChanged subscribers are not, so the copy starts with
        // no handlers.
        _Name = attr.Name;
        _Value = attr.Value;
    }

    #endregion

    #region Methods

    String ISimpleObjectAttribute.Name => Name;

    ISimpleObject ISimpleObjectAttribute.Owner => Owner;

    String ISimpleObjectAttribute.Value { get => Value; set => Value = value; }

    /// <summary>
    /// For Xml the result is the element text, for example &lt;attribute
    /// name="color"&gt;red&lt;/attribute&gt;. Any other format value throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    public Object Serialize(SerializationFormat format) 
        => format switch
        {
            SerializationFormat.Binary => ToBinary(),
            SerializationFormat.Xml => ToXElement().ToString(),
            SerializationFormat.JSON => ToJSON(),
            _ => throw new ArgumentOutOfRangeException(nameof(format))
        };

    internal Byte[] ToBinary()
    {
        using var ms = new MemoryStream();
        using var wr = new BinaryWriter(ms);

        // BinaryWriter writes each string with a length prefix, so Parse(Byte[]) reads the two
        // strings back in the same order; a null value is written as empty.
        wr.Write(_Name);
        wr.Write(_Value ?? String.Empty);

        return ms.ToArray();
    }

    internal String ToJSON()
    {
        var sb = new StringBuilder();

        sb.AppendLine("{");
        sb.AppendFormat("\"{0}\":\"{1}\",{2}", STORAGE_ROOT_NAME, _Name, Environment.NewLine);
        // The value is escaped as JSON text, so a"b is written as a\"b.
        sb.AppendFormat("\"{0}\":\"{1}\"{2}", STORAGE_ROOT_VALUE, _Value is null ? String.Empty : SimpleObject.Escape(_Value), Environment.NewLine);
        sb.Append("}");

        return sb.ToString();
    }

    internal XElement ToXElement()
    {
        var xe = new XElement(STORAGE_ROOT);
        xe.Add(new XAttribute(STORAGE_ROOT_NAME, _Name));

        // A null or empty value gives an element with no text, which Parse(XElement) reads back as
        // an empty string.
        xe.Value = String.IsNullOrEmpty(Value) ? String.Empty : _Value;

        return xe;
    }

    /// <summary>
    /// Handlers get EventArgs.Empty and read the new value from the sender; an override receives
    /// oldValue.
    /// </summary>
    protected virtual void OnValueChangedEvent(String oldValue) => ValueChanged?.Invoke(this, EventArgs.Empty);

    private void Parse(Byte[] data)
    {
        using var ms = new MemoryStream(data);
        using var rd = new BinaryReader(ms);

        // Any read failure, such as data ending inside a string, is rethrown as FormatException
        // with the original as the inner exception.
        try
        {
            _Name = rd.ReadString();
            _Value = rd.ReadString();
        }
        catch (Exception ex)
        {
            throw new FormatException(Resources.DataHasErrors, ex);
        }

        if (String.IsNullOrEmpty(_Name))
            throw new FormatException(Resources.Object_AttributeNameEmpty);

        if (!_NamePattern.IsMatch(_Name))
            throw new FormatException(Resources.Object_AttributeNameContainsInvalidCharacters);
    }

    private void Parse(XElement xe)
    {
        if (xe.Name != STORAGE_ROOT)
            throw new FormatException(Resources.Object_DataIsNotAttributeRepresentation);

        // The name attribute is optional here; when it is missing, _Name stays null and the
        // empty-name check throws.
        var xa = xe.Attribute(STORAGE_ROOT_NAME);

        if (xa != null)
            _Name = xa.Value;

        if (String.IsNullOrEmpty(_Name))
            throw new FormatException(Resources.Object_AttributeNameEmpty);

        if (!_NamePattern.IsMatch(_Name))
            throw new FormatException(Resources.Object_AttributeNameContainsInvalidCharacters);

        // The value is the element's whole text content, so text in nested child elements is
        // merged into one string.
        _Value = xe.Value;
    }

    private void Parse(IReadOnlyDictionary<String, Object> data)
    {
        // A non-string name entry becomes null through the cast and fails the empty-name check.
        if (data.ContainsKey(STORAGE_ROOT_NAME))
            _Name = data[STORAGE_ROOT_NAME] as String;

        if (String.IsNullOrEmpty(_Name))
            throw new FormatException(Resources.Object_AttributeNameEmpty);

        if (!_NamePattern.IsMatch(_Name))
            throw new FormatException(Resources.Object_AttributeNameContainsInvalidCharacters);

        // A missing value key gives an empty string, while a present non-string value becomes
        // null.
        if (data.ContainsKey(STORAGE_ROOT_VALUE))
            _Value = data[STORAGE_ROOT_VALUE] as String;
        else
            _Value = String.Empty;
    }

    #endregion
}
