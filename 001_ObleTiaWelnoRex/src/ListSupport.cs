using System;
using System.Collections;

namespace ObleTia.WelnoRex
{
    /// <summary>
    /// Read-only IList support shared by the collections: works through the list's indexer and Count.
    /// </summary>
    internal static class ListSupport
    {
        internal static int IndexOf(IList list, object value)
        {
            for (int i = 0; i < list.Count; i++)
            {
                if (Equals(list[i], value))
                {
                    return i;
                }
            }
            return -1;
        }

        internal static void CopyTo(IList list, Array array, int index)
        {
            for (int i = 0; i < list.Count; i++)
            {
                array.SetValue(list[i], index + i);
            }
        }

        /// <summary>
        /// The index-th shape of a collection walked with GetNextShape, which starts at the first
        /// shape when given null.
        /// </summary>
        internal static Shape GetNext(ShapeCollection shapes, int index)
        {
            if (index < 0 || index >= shapes.Count)
            {
                throw new ArgumentOutOfRangeException(nameof(index));
            }
            Shape shape = null;
            for (int i = 0; i <= index; i++)
            {
                shape = shapes.GetNextShape(shape);
            }
            return shape;
        }

        internal static IEnumerator GetEnumerator(IList list)
        {
            for (int i = 0; i < list.Count; i++)
            {
                yield return list[i];
            }
        }
    }
}
