/*
 * Keeps StorableGroup items in a CollectionBase list and silently ignores null items and
 * out-of-range indexes instead of throwing. Sorted copies come from ToArray(true), which
 * SortByModificationDate reverses for descending order.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace System.Windows.Forms
{
	[Serializable]
	public class StorableGroupCollection : CollectionBase
	{
		public StorableGroup this[int index]
		{
			get
			{
				StorableGroup result;
				// Out-of-range reads return null rather than throwing; for example, index 3 on a
				// three-item list gives null.
				if (index >= 0 && index < this.Count)
					result = this.List[index] as StorableGroup;
				else
					result = null;
				return result;
			}
			set
			{
				// Out-of-range writes are ignored, so the setter cannot append.
				if (index >= 0 && index < this.Count)
					this.List[index] = value;
			}
		}

		public StorableGroupCollection() : base()
		{
		}

		public void Add(StorableGroup item)
		{
			if (item == null)
				return;
			this.List.Add(item);
		}

		public void AddRange(IEnumerable<StorableGroup> items)
		{
        if (items == null) return;
			foreach (StorableGroup item in items)
				Add(item);
		}

		public int IndexOf(StorableGroup item)
		{
			int result;
			if (item != null)
				result = this.List.IndexOf(item);
			else
				result = -1;
			return result;
		}

		public void Insert(int index, StorableGroup item)
		{
			if (index < 0)
				return;
			// An index equal to Count is rejected, so Insert never appends.
			if (index >= this.Count)
				return;
			if (item == null)
				return;
			this.List.Insert(index, item);
		}

		public bool Contains(StorableGroup item)
		{
			return this.List.Contains(item);
		}

		public void Remove(StorableGroup item)
		{
			if (item == null)
				return;
			// Removing an absent item does nothing.
			if (!this.List.Contains(item))
				return;
			this.List.Remove(item);
		}

		public StorableGroup[] ToArray()
		{
			StorableGroup[] result = new StorableGroup[this.Count];
			for (int i = 0; i < this.Count; i++)
				result[i] = this.List[i] as StorableGroup;
			return result;
		}

		public StorableGroup[] ToArray(bool sort)
		{
			StorableGroup[] result = this.ToArray();
			if (!sort)
				return result;
			// The order comes from StorableGroup's own comparison, because Array.Sort uses the
			// default comparer.
			Array.Sort<StorableGroup>(result);
			return result;
		}

		/// <summary>
		/// Groups ordered by the time they last changed, oldest first when ascending.
		/// </summary>
		public object SortByModificationDate(bool ascending)
		{
			// Each call builds a new array, so reversing it leaves the collection's order
			// unchanged.
			StorableGroup[] result = this.ToArray(true);
			if (!ascending)
				Array.Reverse(result);
			return result;
		}
	}
}
