/*
 * Read-only sequence contract adding a count, index access and membership check.
 */
using System.Collections;
using System.Collections.Generic;

namespace Polynom.Object.Collections
{
	public interface IEnumeration<T> : IEnumerable<T>, IEnumerable
	{
		int Count { get; }
		T this[int index] { get; }

		bool Contains(T item);
	}
}
