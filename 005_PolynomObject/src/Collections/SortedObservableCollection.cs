/*
 * Keeps a list of items in ascending order and reports each change through collection and property
 * change events. Add inserts at the position FindPosition picks, Remove and Clear drop items, and
 * Sort reorders everything and signals a reset. Items that raise PropertyChanged are subscribed
 * through a nested handler object. When a property named in MonitoredParameters changes, the item
 * is moved to its new sorted place with a Move notification. The order comes from Comparer when
 * one is set, otherwise from the default comparer of TValue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace Polynom.Object.Collections
{
	public class SortedObservableCollection<TValue> :
		ICollection<TValue>,
		INotifyCollectionChanged,
		INotifyPropertyChanged
	{
		/// <summary>
		/// Backing list whose order the notifications describe; the indexes carried by Add, Remove
		/// and Move events are positions in it.
		/// </summary>
		private readonly List<TValue> _Items;
		/// <summary>
		/// One subscriber object shared by all items, so attaching and detaching use the same
		/// delegate target.
		/// </summary>
		private readonly ItemPropertyChangedEventHandler _ItemPropertyChangedEventHandler;

		public SortedObservableCollection()
		{
			_Items = new List<TValue>();
			_ItemPropertyChangedEventHandler = new ItemPropertyChangedEventHandler(this);
			Comparer = null;
			MonitoredParameters = new List<string>();
		}

		public SortedObservableCollection(IEnumerable<TValue> source)
		{
			_Items = new List<TValue>(source);
			_ItemPropertyChangedEventHandler = new ItemPropertyChangedEventHandler(this);
			Comparer = null;
			MonitoredParameters = new List<string>();
			// No comparer is given to this constructor, so the initial order comes from the
			// default comparison of TValue.
			_Items.Sort();
			_ItemPropertyChangedEventHandler.AttachTo(_Items.OfType<INotifyPropertyChanged>());
		}

		public SortedObservableCollection(IComparer<TValue> comparer)
		{
			_Items = new List<TValue>();
			_ItemPropertyChangedEventHandler = new ItemPropertyChangedEventHandler(this);
			Comparer = comparer;
			MonitoredParameters = new List<string>();
		}

		public SortedObservableCollection(IEnumerable<TValue> source, IComparer<TValue> comparer)
		{
			_Items = new List<TValue>(source);
			_ItemPropertyChangedEventHandler = new ItemPropertyChangedEventHandler(this);
			Comparer = comparer;
			MonitoredParameters = new List<string>();

			if (Comparer != null)
			{
				_Items.Sort(Comparer);
			}
			else
			{
				_Items.Sort();
			}

			_ItemPropertyChangedEventHandler.AttachTo(_Items.OfType<INotifyPropertyChanged>());
		}

		public event NotifyCollectionChangedEventHandler CollectionChanged;
		public event PropertyChangedEventHandler PropertyChanged;

		public int Count
		{
			get { return _Items.Count; }
		}

		public bool IsReadOnly
		{
			get { return false; }
		}

		public List<string> MonitoredParameters { get; private set; }
		public IComparer<TValue> Comparer { get; private set; }

		public void Add(TValue item)
		{
			// Null is rejected only for reference types; the cast to object lets the check compile
			// for any TValue.
			if (!typeof(TValue).IsValueType && (object)item == null)
			{
				throw new ArgumentNullException("item");
			}

			// Duplicates are detected with List.Contains, which uses the default equality of
			// TValue rather than the comparer, so two items that compare as equal but are not
			// Equals can both be stored.
			if (Contains(item))
			{
				throw new DuplicatedItemException();
			}

			// Example: adding 4 to [1, 3, 5] stops at 5, so FindPosition gives 2 and the list
			// becomes [1, 3, 4, 5].
			var index = FindPosition(item);
			_Items.Insert(index, item);
			_ItemPropertyChangedEventHandler.AttachTo(item as INotifyPropertyChanged);
			OnCollectionChanged(NotifyCollectionChangedAction.Add, item, index);
			OnPropertyChanged("Count");
		}

		public void Clear()
		{
			// Unsubscribing happens before the list is emptied, while the items can still be
			// reached through it.
			_ItemPropertyChangedEventHandler.DetachFrom(_Items.OfType<INotifyPropertyChanged>());
			_Items.Clear();
			OnCollectionReset();
			OnPropertyChanged("Count");
		}

		public bool Contains(TValue item)
		{
			return _Items.Contains(item);
		}

		public void CopyTo(TValue[] array, int arrayIndex)
		{
			_Items.CopyTo(array, arrayIndex);
		}

		public int IndexOf(TValue item)
		{
			return _Items.IndexOf(item);
		}

		public IEnumerator<TValue> GetEnumerator()
		{
			return _Items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return _Items.GetEnumerator();
		}

		public bool Remove(TValue item)
		{
			// The index is taken before removal because the Remove notification must carry the
			// position the item had; after removal IndexOf would return -1.
			var index = IndexOf(item);
			var removed = _Items.Remove(item);

			if (removed)
			{
				_ItemPropertyChangedEventHandler.DetachFrom(item as INotifyPropertyChanged);
				OnCollectionChanged(NotifyCollectionChangedAction.Remove, item, index);
				OnPropertyChanged("Count");
			}

			return removed;
		}

		public void Sort()
		{
			if (Comparer != null)
			{
				_Items.Sort(Comparer);
			}
			else
			{
				_Items.Sort();
			}

			// A full sort can move many items at once, so listeners get a single Reset instead of
			// per-item moves; Count is unchanged, so no property notice follows.
			OnCollectionReset();
		}

		protected virtual void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
		{
			NotifyCollectionChangedEventHandler handler = CollectionChanged;
			if (handler != null) handler(this, e);
		}

		protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null) handler(this, e);
		}

		private void OnCollectionChanged(NotifyCollectionChangedAction action, object item, int index)
		{
			OnCollectionChanged(new NotifyCollectionChangedEventArgs(action, item, index));
		}

		private void OnCollectionReset()
		{
			OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
		}

		private void OnPropertyChanged(string propertyName)
		{
			OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Runs for any subscribed item through the nested handler. It reorders only when sender is
		/// a TValue still in the list, the list holds at least two items, and the changed property
		/// name is listed in MonitoredParameters.
		/// </summary>
		private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			TValue item;
			if (sender is TValue)
			{
				item = (TValue)sender;
			}
			else
			{
				return;
			}

			if (Count <= 1) return;

			if (!MonitoredParameters.Any() && !string.IsNullOrEmpty(e.PropertyName))
				return;

			if (!MonitoredParameters.Contains(e.PropertyName))
				return;

			var oldIndex = IndexOf(item);

			if (oldIndex < 0) return;

			var newIndex = FindPosition(item);

			if (oldIndex != newIndex)
			{
				_Items.RemoveAt(oldIndex);
				// FindPosition counted positions with the item still in place, so removing it
				// shifts later slots down by one. Example: 1 in [1, 3, 5, 7] becomes 6,
				// FindPosition gives 3, and the insert uses 2, giving [3, 5, 6, 7].
				if (oldIndex < newIndex) newIndex--;
				_Items.Insert(newIndex, item);
				OnCollectionChanged(
					new NotifyCollectionChangedEventArgs(
						NotifyCollectionChangedAction.Move, item, newIndex, oldIndex));
			}
		}

		/// <summary>
		/// Linear scan that returns the first index whose item is greater than or equal to the
		/// given one, or Count if there is none. The item's own current slot is skipped so that an
		/// item being moved is not compared with itself.
		/// </summary>
		private int FindPosition(TValue item)
		{
			if ((object)item == null)
			{
				throw new ArgumentNullException("item");
			}

			var originalIndex = IndexOf(item);
			var comparer = Comparer ?? Comparer<TValue>.Default;

			for (var i = 0; i < _Items.Count; i++)
			{
				if (i == originalIndex) continue;
				if (comparer.Compare(item, _Items[i]) <= 0) return i;
			}

			return _Items.Count;
		}

		/// <summary>
		/// Holds the collection only through a weak reference, so the item subscriptions alone do
		/// not keep the collection alive. Once the collection has been collected, events from items
		/// are ignored.
		/// </summary>
		private class ItemPropertyChangedEventHandler
		{
			private readonly WeakReference<SortedObservableCollection<TValue>> _Collection;

			public ItemPropertyChangedEventHandler(SortedObservableCollection<TValue> collection)
			{
				_Collection =
					new WeakReference<SortedObservableCollection<TValue>>(collection);
			}

			public void AttachTo(INotifyPropertyChanged item)
			{
				if (item == null) return;
				item.PropertyChanged += OnItemPropertyChanged;
			}

			public void AttachTo(IEnumerable<INotifyPropertyChanged> items)
			{
				if (items == null) return;

				foreach (var item in items)
				{
					item.PropertyChanged += OnItemPropertyChanged;
				}
			}

			public void DetachFrom(INotifyPropertyChanged item)
			{
				if (item == null) return;
				item.PropertyChanged -= OnItemPropertyChanged;
			}

			public void DetachFrom(IEnumerable<INotifyPropertyChanged> items)
			{
				if (items == null) return;

				foreach (var item in items)
				{
					item.PropertyChanged -= OnItemPropertyChanged;
				}
			}

			private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
			{
				SortedObservableCollection<TValue> collection;

				if (_Collection.TryGetTarget(out collection))
					collection.OnItemPropertyChanged(sender, e);
			}
		}
	}
}
