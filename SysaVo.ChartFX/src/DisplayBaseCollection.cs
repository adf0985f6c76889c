/*
 * Base for chart collections kept in an ArrayList, where each element is passed its display info
 * and its own position through SetObjectPane. Subclasses supply new elements through NewItem.
 * AppendNewItems pads the list up to an index, AddItems appends a batch, and RemoveAt renumbers
 * the elements that follow. AddItems, Clear and RemoveAt repaint through the display info once one
 * has been set.
 */
using System;
using System.Collections;
using SysaVo.ChartFX.Base;

namespace SysaVo.ChartFX
{
	/// <summary>
	/// Defines a the base class for chart collections.
	/// </summary>
	public abstract class DisplayBaseCollection: MarshalByRefObject, ICollection, IEnumerable, IRequiresDisplayInfo, IDisposable
	{
		internal SysaVo.ChartFX.Base.IDisplayInfo	displayInfo;
		internal ArrayList								items;

		#region ** constructor
		
		/// <exclude/>
		protected DisplayBaseCollection()
		{ 
			items= new ArrayList();
		}
		#endregion

		#region ** IDisplayInfoClient Implementation

		/// <exclude/>
		void IRequiresDisplayInfo.SetDisplayInfo(SysaVo.ChartFX.Base.IDisplayInfo displayInfo)
		{
			this.displayInfo= displayInfo;
		}

		/// <exclude/>
		protected abstract IRequiresDisplayInfo NewItem();
			
		/// <exclude/>
		internal void InitializeItem(object element, int nIndex)
		{
			// Elements added before SetDisplayInfo is called are not given display info here.
			if(displayInfo!=null)
				ChartUtil.SetupClient(element, displayInfo);
			ChartUtil.SetObjectPane(element, nIndex);
		}

		internal void AppendNewItems(int nIndex)
		{
			// Creates elements for positions Count through nIndex inclusive. For example, Count 2
			// and nIndex 4 add elements 2, 3 and 4. It adds nothing when nIndex is below Count and
			// does not repaint.
			for(int i= Count, nLen= nIndex + 1; i < nLen; ++i)
			{
				IRequiresDisplayInfo	element= NewItem();
				InitializeItem(element, i);
				List.Add(element);
			}
		}

		/// <exclude/>
		protected void AddItems(ICollection collection)
		{
			// Numbering starts at the current Count, so new elements are indexed after existing
			// ones and are initialized before being added.
			int			i= this.Count;
			foreach(object element in collection)
			{
				InitializeItem(element, i++);
			}
			List.AddRange(collection);
			UpdateDisplay();
		}
		#endregion

		/// <exclude/>
		protected ArrayList List { get { return items; }}

		#region ** refresh support
		/// <exclude/>
		protected void UpdateDisplay()
		{
			if(displayInfo!=null)
				displayInfo.Repaint();
		}
		#endregion
		#region ** base methods
		/// <exclude/>
		public int IndexOf(object obj)
		{
			return items.IndexOf(obj);
		}

		/// <exclude/>
		public void Clear()
		{
			items.Clear();
			UpdateDisplay();
		}

		/// <exclude/>
		public void RemoveAt(int index)
		{
			items.RemoveAt(index);
			// Elements after the removed one shift down by one, so each is given its new position.
			for(int i= index; i<items.Count; ++i)
				ChartUtil.SetObjectPane(items[i], i);
			UpdateDisplay();
		}

		#endregion base methods

		#region ** IDisposable
		void IDisposable.Dispose()
		{
			// The foreach casts every item to IDisposable, so each stored item must implement it.
			foreach(IDisposable item in items)
				item.Dispose();
		}

		#endregion ** IDisposable
		#region ** ICollection

		void ICollection.CopyTo(System.Array array, int index)
		{
			items.CopyTo(array, index);
		}

		/// <exclude/>
		public int Count
		{
			get { return items.Count;}
		}

		/// <exclude/>
		bool ICollection.IsSynchronized
		{
			get { return items.IsSynchronized;}
		}

		/// <exclude/>
		object ICollection.SyncRoot
		{
			get { return items.SyncRoot;}
		}
		
		/// <exclude/>
		IEnumerator IEnumerable.GetEnumerator()
		{
			return items.GetEnumerator();
		}
		#endregion
	}
}
