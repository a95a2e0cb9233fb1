/*
 * Pairs a value with display text and a selected flag so that one entry can be shown in a list
 * control. SelectedEventArgs carries a chosen entry and a changed flag as read-only properties.
 */
using System;

namespace ValbeTia
{
	/// <summary>
	/// SelectableItem for comboboxes and listboxes
	/// </summary>
	public class SelectableItem
	{
		[ServiceDataProperty("object")]
		public object value { get; set; }
		public string display { get; set; } = string.Empty;
		public bool isSelected { get; set; } = false;

        public SelectableItem() : base() { }
        public SelectableItem(object value, string display) : base()
        {
			this.value = value;
			this.display = display;
        }

        public static SelectableItem create(object value, string display)
        {
			return new SelectableItem(value, display);
        }

		/// <summary>
		/// Returning display means any caller that calls ToString gets the text rather than the
		/// value.
		/// </summary>
		public override string ToString()
		{
			return display;
		}

        /// <summary>
        /// Only display and isSelected are written, in that order, and Deserialize reads them back
        /// in the same order; value is never serialized, so after Deserialize it keeps whatever the
        /// object already held.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
			serializer.WriteString(this.display);
			serializer.WriteBool(this.isSelected);
        }

        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
			this.display = serializer.ReadString(buffer);
			this.isSelected = serializer.ReadBool(buffer);
        }

    }

	public class SelectedEventArgs : EventArgs
	{
		private SelectableItem _selection;
		private bool _changed;

		public SelectableItem selection
		{
			get { return _selection; }
		}

		public bool changed
		{
			get { return _changed; }
		}

		public SelectedEventArgs(SelectableItem selection, bool changed)
		{
			this._selection = selection;
			this._changed = changed;
		}
	}
}
