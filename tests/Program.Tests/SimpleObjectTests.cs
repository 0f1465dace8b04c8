/*
 * Exercises the SimpleObject tree model, its collections and serialization, and a sorted
 * observable collection, through xUnit facts. A shared helper builds a small assembly that most
 * facts start from, and each fact changes or serializes its own copy, so no state passes between
 * facts. The facts check ownership moves, case-insensitive lookup by id, type and attribute name,
 * round trips through XML, CDATA, binary and JSON, re-sorting after a monitored property changes,
 * and the exceptions and messages raised for bad names, duplicates and damaged data.
 */
using System.Collections.Specialized;
using System.ComponentModel;
using System.Text.Json;
using Polynom.Object.Collections;
using Polynom.Object.DataWeb;
using Polynom.Object.DataWeb.ComInterop;
using Polynom.Object.DataWeb.Models;

namespace Program.Tests;

/// <summary>Part 005, the SimpleObject model, used as a library.</summary>
public class SimpleObjectTests
{
    private static SimpleObject Tree()
    {
        var root = new SimpleObject("root", "Assembly");
        root.Attributes.Add("Name", "Example");
        foreach (var name in new[] { "Bolt", "Nut" })
        {
            // Both children get an empty id; the fact at 38 relies on them ending up with
            // different ids once added.
            var part = new SimpleObject(string.Empty, "Part");
            part.Attributes.Add("Name", name);
            part.Attributes.Add("File", $"C:\\Parts\\{name}.m3d");
            root.Objects.Add(part);
        }
        return root;
    }

    [Fact] // 005.1
    public void BuildsATree()
    {
        var root = Tree();
        var other = new SimpleObject("other", "Assembly");
        var washer = new SimpleObject("W", "Part");
        other.Objects.Add(washer);

        // Type "PART" matches the children's "Part", so Find ignores case.
        Assert.Equal(2, root.Objects.Find("PART").Count());
        Assert.NotEqual(root.Objects[0].Id, root.Objects[1].Id);
        Assert.Equal("Example", root.Attributes["name"].Value);

        // Insert takes the object out of its old collection and links it to the new owner.
        root.Objects.Insert(0, washer);
        Assert.Empty(other.Objects);
        // Lookup by "w" finds the washer added as "W", and the move made root its owner.
        Assert.Same(root, root.Objects["w"].Owner);
        // An index past the end moves an existing object to the end.
        root.Objects.Insert(10, washer);
        // Before this insert the order is W, Bolt, Nut; index 10 moves W to the end, giving Bolt,
        // Nut, W.
        Assert.Equal(2, root.Objects.IndexOf("W"));

        // COM clients walk the same tree through the interfaces.
        ISimpleObject com = root;
        Assert.Same(root, com.Objects["W"].Owner);
        // Index 0 is Bolt because W was moved to the end just above.
        Assert.Equal("Bolt", com.Objects[0].Attributes["Name"].Value);
    }

    [Fact] // 005.2
    public void SerializesAndReadsBack()
    {
        var root = Tree();
        // Quote, newline, tab and backslash make every format escape the value and restore it
        // exactly.
        root.Objects[0].Attributes.Add("Note", "a \"b\"\nc\td\\e");
        // Serialize with no argument yields the XML text, as the next line checks.
        var xml = (string)root.Serialize();

        Assert.Equal(xml, root.Serialize(SerializationFormat.Xml));
        Assert.Equal(xml, new SimpleObject(xml).Serialize());
        Assert.Equal(xml, new SimpleObject((byte[])root.Serialize(SerializationFormat.Binary)).Serialize());

        // The CDATA form wraps attribute values in CDATA sections yet reads back to the same XML.
        var cdata = (string)root.Serialize(SerializationFormat.CDATA);
        Assert.Contains("<attribute name=\"Name\"><![CDATA[Example]]></attribute>", cdata);
        Assert.Equal(xml, new SimpleObject(cdata).Serialize());

        var json = (string)root.Serialize(SerializationFormat.JSON);
        Assert.Equal(JsonValueKind.Object, JsonDocument.Parse(json).RootElement.ValueKind);
        // JSON is only required to be an object and to keep the escaped note intact.
        Assert.Equal("a \"b\"\nc\td\\e", new SimpleObject(json).Objects[0].Attributes["Note"].Value);
    }

    /// <summary>
    /// Key raises PropertyChanged on every set, including the initializer, and ordering is by Key
    /// alone.
    /// </summary>
    private sealed class Item : INotifyPropertyChanged, IComparable<Item>
    {
        private int _key;

        public int Key
        {
            get => _key;
            set { _key = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Key))); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public int CompareTo(Item other) => Key.CompareTo(other.Key);
    }

    [Fact] // 005.3
    public void SortedCollectionKeepsItsOrder()
    {
        var items = new[] { new Item { Key = 5 }, new Item { Key = 1 }, new Item { Key = 9 } };
        var sorted = new SortedObservableCollection<Item>();
        // Only listed property names make the collection re-sort when an item reports a change.
        sorted.MonitoredParameters.Add(nameof(Item.Key));
        var changes = new List<NotifyCollectionChangedAction>();
        var counts = 0;
        sorted.CollectionChanged += (_, e) => changes.Add(e.Action);
        sorted.PropertyChanged += (_, e) => counts += e.PropertyName == "Count" ? 1 : 0;

        foreach (var item in items)
            sorted.Add(item);
        // The snapshot keeps the order at this point, keys 1, 5, 9, while the collection itself
        // re-sorts afterwards.
        var snapshot = new Enumeration<Item>(sorted);
        // Key 1 becomes 7, so the item moves from index 0 to index 1, giving 5, 7, 9.
        items[1].Key = 7;

        Assert.Equal([5, 7, 9], sorted.Select(i => i.Key));
        // The re-sort is reported as one Move, not a Remove and Add pair.
        Assert.Equal([NotifyCollectionChangedAction.Add, NotifyCollectionChangedAction.Add, NotifyCollectionChangedAction.Add, NotifyCollectionChangedAction.Move], changes);
        // Only the three adds change Count; the move leaves it unchanged.
        Assert.Equal(3, counts);
        // The snapshot still holds the moved item first and the key-9 item at index 2.
        Assert.Same(items[1], snapshot[0]);
        Assert.Equal(2, snapshot.IndexOf(items[2]));
    }

    [Fact]
    public void AttributeNamesAreChecked()
    {
        var obj = new SimpleObject("1", "Part");
        // Spaces are allowed inside attribute names.
        obj.Attributes.Add("Part No 2", "x");

        Assert.Throws<ArgumentNullException>(() => obj.Attributes.Add("", "x"));
        Assert.Throws<ArgumentOutOfRangeException>(() => obj.Attributes.Add("a-b", "x"));
        // A name differing only in case from an existing one counts as a duplicate.
        Assert.Throws<InvalidOperationException>(() => obj.Attributes.Add("PART NO 2", "x"));
    }

    [Fact]
    public void DuplicatesAreRejected()
    {
        var root = new SimpleObject("root", "Assembly");
        root.Objects.Add(new SimpleObject("A", "Part"));
        var sorted = new SortedObservableCollection<int> { 1 };

        // Id "a" clashes with the existing "A" because ids ignore case.
        Assert.Throws<InvalidOperationException>(() => root.Objects.Add(new SimpleObject("a", "Part")));
        Assert.Throws<DuplicatedItemException>(() => sorted.Add(1));
    }

    // An insertion index may name the last item, an absent id is not removed, and an empty
    // collection's binary form reads back as an empty collection.
    [Fact]
    public void CollectionInsertsRemovesAndReadsItsEdges()
    {
        var objects = new SimpleObjectCollection();
        foreach (var id in new[] { "a", "b", "c" })
            objects.Add(new SimpleObject(id, "Part"));
        // Inserting at index 2 of a, b, c puts d before c rather than appending it.
        objects.Insert(2, new SimpleObject("d", "Part"));
        Assert.Equal(["a", "b", "d", "c"], objects.Select(o => o.Id));

        ISimpleObjectCollection com = objects;
        // Remove reports false instead of throwing when nothing matches.
        Assert.False(com.Remove("zzz"));
        Assert.False(com.Remove(new SimpleObject("zzz", "Part")));

        // Reading an empty collection's binary form clears the four items already present.
        objects.Deserialize(new SimpleObjectCollection().Serialize(SerializationFormat.Binary));
        Assert.Empty(objects);
    }

    [Fact]
    public void BadDataGivesFormatExceptionWithTheResourceText()
    {
        // Valid binary form of the tree; dropping its last three bytes gives truncated data for
        // the check at 167.
        var bytes = (byte[])Tree().Serialize(SerializationFormat.Binary);

        // The XML is well formed but its root element is not an object.
        Assert.Equal("XML-представление данные не является представлением объекта...",
            Assert.Throws<FormatException>(() => new SimpleObject("<part />")).Message);
        Assert.Equal("XML-представление данные не является представлением объекта...",
            Assert.Throws<FormatException>(() => new SimpleObject(42)).Message);
        Assert.Equal("XML-представление данные не является представлением коллекции объектов...",
            Assert.Throws<FormatException>(() => new SimpleObjectCollection().Deserialize("<object />")).Message);
        // A bad name read from XML raises FormatException, not the ArgumentOutOfRangeException
        // that Attributes.Add throws.
        Assert.Equal("Имя атрибута содержит недопустимые символы...",
            Assert.Throws<FormatException>(() => new SimpleObject("<object><attributes><attribute name=\"a-b\" /></attributes></object>")).Message);
        Assert.Equal("Данные содержат ошибки",
            Assert.Throws<FormatException>(() => new SimpleObject(bytes[..^3])).Message);
        // Truncated JSON gives the same message as truncated binary data.
        Assert.Equal("Данные содержат ошибки",
            Assert.Throws<FormatException>(() => new SimpleObject("{\"id\":")).Message);
    }
}
