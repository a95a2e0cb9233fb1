/*
 * Builds and searches an ordered list of value/display pairs for selection controls. The list can
 * be filled from arbitrary enumerables through reflection, from enum fields, from plain lists or
 * from dictionaries. The static from* factories create a new list and then either call
 * appendEnumerable or add entries directly. Lookups scan the list front to back and return the
 * first match. indexOfValue is the shared equality rule behind containsValue and displayOf, while
 * valueOf matches on display text instead.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;

namespace ValbeTia
{
	public class SelectionList : List<SelectableItem>
	{
		/// <summary>
		/// When passed as valueMember, this marker makes the whole item the value instead of one of
		/// its properties.
		/// </summary>
		public const string FullObject = "[me]";

		private string _valueMember;
		private string _displayMember;

		public string valueMember { get { return _valueMember; } }
		public string displayMember { get { return _displayMember; } }

		/// <summary>
		/// Builds a new list on every read, in entry order, so adding to or removing from the
		/// result leaves this list unchanged.
		/// </summary>
		public List<Object> values
		{
			get
			{
				List<Object> items = new List<Object>();
				foreach (SelectableItem isitem in this)
				{
					items.Add(isitem.value);
				}
				return items;
			}
		}

		public List<string> displays
		{
			get
			{
				List<string> items = new List<string>();
				foreach (SelectableItem isitem in this)
				{
					items.Add(isitem.display);
				}
				return items;
			}
		}

		public SelectionList() : base() { }

		public static SelectionList fromEnumerable(IEnumerable enumerable, string valueMember = "value", string displayMember = "display")
		{
			SelectionList sl = new SelectionList();
			sl.appendEnumerable(enumerable, valueMember, displayMember);
			return sl;
		}

		public static SelectionList fromEnum(Type enumType, bool format = true)
		{
			SelectionList l = new SelectionList();
			string name = null;

			// The enum's instance backing field value__ comes back along with the named constants
			// and is dropped by the name check. With format on, a space goes before each capital
			// and the result is trimmed, so DarkRed becomes Dark Red.
			foreach (FieldInfo field in enumType.GetRuntimeFields())
			{
				name = field.Name;
				if (format)
				{
					name = System.Text.RegularExpressions.Regex.Replace(name, "[A-Z]", x => " " + x.Value).Trim();
				}
				if (name != "value__") l.add(field.GetValue(enumType), name);
			}

			return l;
		}

		public static SelectionList fromList(IList ilist)
		{
			SelectionList l = new SelectionList();
			foreach (object item in ilist)
			{
				l.add(item, item.ToString());
			}
			return l;
		}

		public static SelectionList fromDictionary(IDictionary dict)
		{
			if (dict.Count == 0) return new SelectionList();

			SelectionList l = new SelectionList();
			var keys = new object[dict.Count + 1];
			var vals = new object[dict.Count + 1];

			// Keys and values are copied into parallel arrays, so entry c pairs keys[c] with
			// vals[c]. Each value must be a string, or the cast throws.
			dict.Keys.CopyTo(keys, 0);
			dict.Values.CopyTo(vals, 0);

			for (int c = 0; c <= dict.Count - 1; c++)
			{
				l.add(keys[c], (string)vals[c]);
			}

			return l;
		}

		/// <summary>
		/// Stores the member names on this list, then reads the valueMember property of each item
		/// unless valueMember is FullObject. It falls back to the item itself when no such property
		/// exists. Display falls back to ToString when the displayMember property is missing. The
		/// type is looked up per item, so mixed item types are handled one by one.
		/// </summary>
		public void appendEnumerable(IEnumerable enumerable, string valueMember = "value", string displayMember = "display")
		{
			Type type = null;
			object value = null;
			string display = null;

			_valueMember = valueMember;
			_displayMember = displayMember;

			foreach (var item in enumerable)
			{
				type = item.GetType();
				if (valueMember == FullObject)
				{
					value = item;
				}
				else
				{
					PropertyInfo prop = type.GetRuntimeProperty(valueMember);
					if (prop == null)
					{
						value = item;
					}
					else
					{
						value = prop.GetValue(item, null);
					}
				}

				PropertyInfo prop1 = type.GetRuntimeProperty(displayMember);
				if (prop1 == null)
				{
					display = item.ToString();
				}
				else
				{
					// The cast throws InvalidCastException if the property holds a non-string
					// value; a null value yields a null display.
					display = (string)prop1.GetValue(item, null);
				}

				@add(value, display);
			}
		}

		public void add(SelectableItem item)
		{
			this.Add(item);
		}

		public void add(object value, string display)
		{
			this.Add(new SelectableItem(value, display));
		}

		public void addRange(IEnumerable enumerable, string valueMember = "value", string displayMember = "display")
		{
			// The member names are stored on the temporary list built here, not on this one.
			this.AddRange((IEnumerable<SelectableItem>)SelectionList.fromEnumerable(enumerable, valueMember, displayMember));
		}

		public void insert(int index, SelectableItem item)
		{
			this.Insert(index, item);
		}

		public void insert(int index, object value, string display)
		{
			this.Insert(index, new SelectableItem(value, display));
		}

		public bool containsValue(object value)
		{
			return (this.indexOfValue(value) > -1);
		}

		public int indexOfDisplay(string display)
		{
			// The comparison is exact and case-sensitive, and the first matching entry wins.
			for (int c = 0; c <= this.Count - 1; c++)
			{
				if (this[c].display == display) return c;
			}

			return -1;
		}

		public int indexOfValue(object value)
		{
			// Checks run from strict to loose: reference identity, then Equals, then trimmed
			// ToString text. For example, an int 5 matches a stored string "5 " because both trim
			// to "5".
			for (int c = 0; c <= this.Count - 1; c++)
			{
				if (this[c].value == value) return c;
				if (this[c].value == null || value == null) continue;
				try
				{
					// Only InvalidCastException is caught. A null stored value or a null argument
					// is skipped above unless the reference check already matched.
					if (this[c].value.Equals(value)) return c;
					if (this[c].value.ToString().Trim() == value.ToString().Trim()) return c;
				}
				catch (InvalidCastException) { }
			}

			return -1;
		}

		public object valueOf(string display, object defaultValue = null)
		{
			int i = this.indexOfDisplay(display);
			if (i == -1) return defaultValue;
			return this[i].value;
		}

		public string displayOf(object value, string defaultValue = "")
		{
			int i = this.indexOfValue(value);
			if (i == -1) return defaultValue;
			return this[i].display;
		}

		public void selectAll()
		{
			foreach (SelectableItem item in this)
			{
				item.isSelected = true;
			}
		}

		public void deselectAll()
		{
			foreach (SelectableItem item in this)
			{
				item.isSelected = false;
			}
		}
	}
}
