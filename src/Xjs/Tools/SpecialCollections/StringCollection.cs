using System;
using System.Collections;

namespace Xjs.Tools.SpecialCollections
{
	/// <summary>
	/// A collection of strings.
	/// </summary>
	public class StringCollection : CollectionBase
	{
		/// <summary>
		/// Initializes a new instance of the <c>StringCollection</c> class.
		/// </summary>
		public StringCollection()
		{
		}

		/// <summary>
		/// Gets or sets the <c>string</c> at the specified index.
		/// </summary>
		public string this[int index]
		{
			get
			{
				// The cast cannot fail because OnValidate admits only strings into the list.
				return((string)List[index]);
			}
			set
			{
				List[index] = value;
			}
		}

		/// <summary>
		/// Adds a new item to the end of the collection.
		/// </summary>
		/// <param name="value">The item to add.</param>
		public virtual void Add(string value)
		{
			List.Add(value);
		}

		/// <summary>
		/// Inserts an item into the collection.
		/// </summary>
		/// <param name="value">The item to insert.</param>
		/// <param name="idx">The zero-based index at which value should be inserted.</param>
		public virtual void Insert(string value, int idx)
		{
			// The index must lie between zero and Count inclusive; Count appends.
			List.Insert(idx, value);
		}

		/// <summary>
		/// Removes the specified item from the collection.
		/// </summary>
		/// <param name="value">The item to remove.</param>
		public virtual void Remove(string value)
		{
			// Removes only the first matching entry, and an absent item is silently ignored rather
			// than raising an error.
			List.Remove(value);
		}

		/// <summary>
		/// Determines whether the collection contains a specified item.
		/// </summary>
		/// <param name="value">The item to locate.</param>
		public bool Contains(string value)
		{
			return(List.Contains(value));
		}

		/// <summary>
		/// Retrieves the index of the specified item.
		/// </summary>
		/// <param name="value">The item to locate.</param>
		/// <returns>The zero-based index of the item. If the item cannot be found, -1 is returned</returns>
		public int IndexOf(string value)
		{
			return(List.IndexOf(value));
		}

		/// <summary>
		/// Performs additional custom processes when validating a value.
		/// </summary>
		/// <param name="value">The value.</param>
		protected override void OnValidate(Object value)
		{
			// CollectionBase.OnValidate throws ArgumentNullException for null, so null never
			// reaches the type test below and cannot be stored.
			base.OnValidate(value);

			// List routes Add, Insert and the indexer setter through OnValidate, so this check
			// guards every write path.
			if (!(value is string))
			{
				throw new ArgumentException("Collection only supports string objects.");
			}
		}
	}
}
