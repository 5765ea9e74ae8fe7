/*
 * A tree node for a checkable list of named items that raises PropertyChanged when its check or
 * selection state changes, so bound views can refresh. Each node keeps an optional parent and an
 * observable child collection, which starts empty. Only the class itself sets Parent and Children,
 * so callers build the tree by adding to Children. Subscribers are held in one delegate field that
 * the event accessors update with compare-and-swap loops.
 */
using System.ComponentModel;
using System.Collections.ObjectModel;
using System;
using System.Reflection;

namespace DataRelationDialogs
{
	internal class ColumnCheckItem : INotifyPropertyChanged
	{
#region members

		private PropertyChangedEventHandler _propChangedHandler;
		bool _isChecked;
		bool _isSelected;
		private int _id;
		private string _name;
		private ColumnCheckItem _parent;
		private ObservableCollection<ColumnCheckItem>
		_children;
#endregion

		/// <summary>
		/// Storing the parent does not add this node to the parent's Children, so callers must add
		/// it there themselves.
		/// </summary>
		public ColumnCheckItem(string name, ColumnCheckItem parent)
		{
			this.Name = name;
			this.Parent = parent;

			this.Children = new ObservableCollection<ColumnCheckItem>();
		}

		/// <summary>
		/// Creates a root node, whose Parent is null.
		/// </summary>
		public ColumnCheckItem(string name)
			: this(name, null)
		{
		}

		/// <summary>
		/// Each accessor reads the current delegate, builds a combined or reduced copy, and swaps
		/// it in only if the field still holds what was read. Otherwise it retries, so concurrent
		/// subscriptions are not lost.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler _prevHandler;
				PropertyChangedEventHandler _newHandler;
				do
				{
					_prevHandler = this._propChangedHandler;
					_newHandler = (PropertyChangedEventHandler)Delegate.Combine(_prevHandler, value);
				} while (System.Threading.Interlocked.CompareExchange(ref
						_propChangedHandler, _newHandler, _prevHandler) != _prevHandler);
			}
			remove
			{
				PropertyChangedEventHandler _prevHandler;
				PropertyChangedEventHandler _newHandler;
				do
				{
					_prevHandler = this._propChangedHandler;
					_newHandler = (PropertyChangedEventHandler)Delegate.Remove(_prevHandler, value);
				} while (System.Threading.Interlocked.CompareExchange(ref
						_propChangedHandler, _newHandler, _prevHandler) != _prevHandler);
			}
		}

		[System.Reflection.Obfuscation(Exclude = true)] public int Id
		{
			get { return this._id; }
			set { this._id = value; }
		}

		[System.Reflection.Obfuscation(Exclude = true)] public string Name
		{
			get { return this._name; }
			set { this._name = value; }
		}

		[System.Reflection.Obfuscation(Exclude = true)] public ColumnCheckItem Parent
		{
			get { return this._parent; }
			private set { this._parent = value; }
		}

		[System.Reflection.Obfuscation(Exclude = true)] public string
		SanitizedName
		{
			get
			{
				// Doubles every underscore, so "first_name" becomes "first__name".
				return Name.Replace("_", "__");
			}
		}

		[System.Reflection.Obfuscation(Exclude = true)] public bool IsChecked
		{
			get { return this._isChecked; }
			// PropertyChanged fires only when the value differs. Assigning the current value again
			// raises nothing.
			set
			{ bool changed = !(this._isChecked == value); this._isChecked = value; if (changed) { OnPropertyChanged("IsChecked"); } }
		}

		[System.Reflection.Obfuscation(Exclude = true)] public bool IsSelected
		{
			get { return this._isSelected; }
			set
			{ bool changed = !(this._isSelected == value); this._isSelected = value; if (changed) { OnPropertyChanged("IsSelected"); } }
		}

		[System.Reflection.Obfuscation(Exclude = true)] public ObservableCollection<ColumnCheckItem>
		Children
		{
			get { return this._children; }
			private set { this._children = value; }
		}

		/// <summary>
		/// Returns without raising anything when there are no subscribers.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (_propChangedHandler == null)
				return;

			_propChangedHandler(this,
				new PropertyChangedEventArgs(name));
		}
	}
}
