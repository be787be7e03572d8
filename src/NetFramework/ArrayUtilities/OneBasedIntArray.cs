/*
 * Wraps a fixed 21-slot int array and exposes it through an indexer that takes positions 1 to 21.
 * Clone copies every slot into a new instance, enumeration yields the slots in stored order, and
 * the equality operators compare the two arrays slot by slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace ArrayUtilities
{
    public sealed partial class OneBasedIntArray: IEnumerable, IEnumerable<int>
    {
        private int[] ZeroBasedArray;
        /// <summary>
        /// The length 21 is also hard-coded in Clone and in both operators, so all of them must
        /// change together.
        /// </summary>
        public OneBasedIntArray() => ZeroBasedArray = new int[21];
        public OneBasedIntArray Clone()
        {
            OneBasedIntArray x = new OneBasedIntArray();
            Array.Copy(ZeroBasedArray, x.ZeroBasedArray, 21);
            return x;
        }
        [System.Runtime.CompilerServices.IndexerName("index")]
        internal int this[int index]
        {
            // Position 1 reads slot 0 and position 21 reads slot 20. Position 0 or 22 makes the
            // array throw IndexOutOfRangeException.
            get => ZeroBasedArray[index - 1];
            set => ZeroBasedArray[index - 1] = value;
        }

        public IEnumerator GetEnumerator() => ZeroBasedArray.GetEnumerator();

        IEnumerator<int> IEnumerable<int>.GetEnumerator() => ((IEnumerable<int>)ZeroBasedArray).GetEnumerator();

        public static bool operator ==(OneBasedIntArray a, OneBasedIntArray b)
        {
            // Two nulls count as equal, and one null against a non-null counts as unequal.
            if (a is null || b is null) return (a is null) == (b is null);
            for (int i = 0; i < 21; i++)
            {
                if (a.ZeroBasedArray[i] != b.ZeroBasedArray[i]) return false;
            }
            return true;
        }
        public static bool operator !=(OneBasedIntArray a, OneBasedIntArray b)
        {
            if (a is null || b is null) return (a is null) != (b is null);
            for (int i = 0; i < 21; i++)
            {
                if (a.ZeroBasedArray[i] != b.ZeroBasedArray[i]) return true;
            }
            return false;
        }
    }
}
