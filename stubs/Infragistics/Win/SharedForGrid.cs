// Stand-in for the Infragistics.Win pieces that only the grid and the tree use (the vendor's Windows
// Forms control library cannot be had): UIElement (what a hit test finds under a point) and the value
// lists that a grid column shows as a drop-down.
using System;
using System.Collections;

namespace Infragistics.Win
{
	/// <summary>
	/// The part of a control found under a point; it knows the objects (row, cell, node...) it shows.
	/// </summary>
	public class UIElement
	{
		private readonly object[] _Contexts;

		/// <summary>Creates an element showing the given objects (nulls are skipped).</summary>
		public UIElement(params object[] contexts)
		{
			_Contexts = contexts ?? new object[0];
		}

		/// <summary>The object of the given type that this element shows, or null.</summary>
		public object GetContext(Type type)
		{
			foreach (object context in _Contexts)
			{
				if (context != null && type.IsInstanceOfType(context))
					return context;
			}
			return null;
		}
	}

	/// <summary>A list of values with display texts, as a grid column's drop-down shows it.</summary>
	public interface IValueList
	{
		/// <summary>The index of the item picked last, or -1.</summary>
		int SelectedItemIndex { get; }
		/// <summary>The data value of the item at the index.</summary>
		object GetValue(int index);
		/// <summary>The display text of the item at the index.</summary>
		string GetText(int index);
	}

	/// <summary>One value with its display text.</summary>
	public class ValueListItem
	{
		private readonly object _DataValue;
		private readonly string _DisplayText;

		public ValueListItem(object dataValue, string displayText)
		{
			_DataValue = dataValue;
			_DisplayText = displayText;
		}

		public object DataValue { get { return _DataValue; } }
		public string DisplayText { get { return _DisplayText; } }

		public override string ToString()
		{
			return _DisplayText;
		}
	}

	/// <summary>The items of a value list.</summary>
	public class ValueListItemsCollection : CollectionBase
	{
		/// <summary>Adds an item and returns it.</summary>
		public ValueListItem Add(object dataValue, string displayText)
		{
			ValueListItem item = new ValueListItem(dataValue, displayText);
			List.Add(item);
			return item;
		}

		public ValueListItem this[int index]
		{
			get { return (ValueListItem)List[index]; }
		}
	}

	/// <summary>A named list of values with display texts.</summary>
	public class ValueList : IValueList
	{
		private readonly string _Key;
		private readonly ValueListItemsCollection _ValueListItems = new ValueListItemsCollection();
		private int _SelectedItemIndex = -1;

		public ValueList(string key)
		{
			_Key = key;
		}

		public string Key { get { return _Key; } }
		public ValueListItemsCollection ValueListItems { get { return _ValueListItems; } }
		public int SelectedItemIndex { get { return _SelectedItemIndex; } set { _SelectedItemIndex = value; } }

		public object GetValue(int index)
		{
			return index >= 0 && index < _ValueListItems.Count ? _ValueListItems[index].DataValue : null;
		}

		public string GetText(int index)
		{
			return index >= 0 && index < _ValueListItems.Count ? _ValueListItems[index].DisplayText : "";
		}

		/// <summary>The index of the item holding the value (compared as text), or -1.</summary>
		internal int IndexOfValue(object value)
		{
			string text = value == null ? "" : value.ToString();
			for (int i = 0; i < _ValueListItems.Count; i++)
			{
				object itemValue = _ValueListItems[i].DataValue;
				if ((itemValue == null ? "" : itemValue.ToString()) == text)
					return i;
			}
			return -1;
		}
	}

	/// <summary>The value lists of a grid layout, by key.</summary>
	public class ValueListsCollection : CollectionBase
	{
		/// <summary>Makes a value list with the key and adds it.</summary>
		public ValueList Add(string key)
		{
			ValueList list = new ValueList(key);
			List.Add(list);
			return list;
		}

		/// <summary>The value list with the key, or null.</summary>
		public ValueList this[string key]
		{
			get
			{
				foreach (ValueList list in List)
				{
					if (list.Key == key)
						return list;
				}
				return null;
			}
		}
	}
}
