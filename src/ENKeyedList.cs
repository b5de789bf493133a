/*
 * Keeps keyed framework objects in list order and also in a dictionary from each item's Key to the
 * item, so items can be found by position or by key. Each add, insert and remove updates both
 * stores; a null item or an item with a null Key goes only into the list. An item added without a
 * key can be indexed later through UpdateKey.
 */
using System;
using System.Collections.Generic;

namespace LanveTec.ENFramework
{

/// <summary>
/// Specialized list class they are 'mostly' collections, but not necessarily.
/// An example is a collection of references to sections.
/// </summary>
public class ENKeyedList<T> : ENList<T> where T:IENKeyedObject
{
	private Dictionary<Key, T> mKeyDictionary = new Dictionary<Key, T>();

	public void Add(T item)
	{
		base.Add(item);
		if ((item != null) && (item.Key != null))
			mKeyDictionary.Add(item.Key, item);
	}

	public void AddRange(IEnumerable<T> collection)
	{
		// Copied first, so a sequence that can be read only once reaches the dictionary too.
		collection = new List<T>(collection);
		base.AddRange(collection);
		foreach (T item in collection)
			if ((item != null) && (item.Key != null))
				mKeyDictionary.Add(item.Key, item);
	}

	public void Insert(int index, T item)
	{
		base.Insert(index, item);
		if ((item != null) && (item.Key != null))
			mKeyDictionary.Add(item.Key, item);
	}

	public bool Remove(T item)
	{
		if ((item.Key != null) && mKeyDictionary.ContainsKey(item.Key))
			mKeyDictionary.Remove(item.Key);
		return base.Remove(item);
	}

	public void RemoveAt(int index)
	{
		T item = this[index];
		if ((item != null) && (item.Key != null))
		{
			if (mKeyDictionary.ContainsKey(item.Key))
				mKeyDictionary.Remove(item.Key);
		}
		base.RemoveAt(index);
	}

	public void RemoveAll()
	{
		// The predicate matches every item, so this empties the list just as Clear does.
		base.RemoveAll(item => true);
		mKeyDictionary.Clear();
	}

	public void Clear()
	{
		base.Clear();
		mKeyDictionary.Clear();
	}

	public virtual void UpdateKey(T item, Key key)
	{
		if (item.Key != null)
		{
			// Passing the item's current key again is a no-op.
			if (item.Key == key) 
				return;

			throw new InvalidOperationException(
				"the key of a keyed item can not be changed if it already has a key");
		}

		// Only the dictionary entry is added under the given key; item.Key itself is left
		// unchanged.
		mKeyDictionary.Add(key, item);
	}

	public bool ContainsKey(Key key)
	{
		return mKeyDictionary.ContainsKey(key);
	}

	new public virtual T this[Key key]
	{
		get
		{
			// An absent key makes the dictionary indexer throw KeyNotFoundException, so callers
			// can check ContainsKey first.
			return mKeyDictionary[key];
		}
	}
}

}
