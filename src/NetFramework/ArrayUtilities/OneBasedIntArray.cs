using System;
using System.Collections;
using System.Collections.Generic;
namespace ArrayUtilities
{
    public sealed partial class OneBasedIntArray: IEnumerable, IEnumerable<int>
    {
        private int[] NullBasedArray;
        public OneBasedIntArray() => NullBasedArray = new int[21];
        public OneBasedIntArray Clone()
        {
            OneBasedIntArray x = new OneBasedIntArray();
            Array.Copy(NullBasedArray, x.NullBasedArray, 21);
            return x;
        }
        [System.Runtime.CompilerServices.IndexerName("index")]
        internal int this[int index]
        {
            get => NullBasedArray[index - 1];
            set => NullBasedArray[index - 1] = value;
        }

        public IEnumerator GetEnumerator() => NullBasedArray.GetEnumerator();

        IEnumerator<int> IEnumerable<int>.GetEnumerator() => ((IEnumerable<int>)NullBasedArray).GetEnumerator();

        public static bool operator ==(OneBasedIntArray a, OneBasedIntArray b)
        {
            if (a is null || b is null) return (a is null) == (b is null);
            for (int i = 0; i < 21; i++)
            {
                if (a.NullBasedArray[i] != b.NullBasedArray[i]) return false;
            }
            return true;
        }
        public static bool operator !=(OneBasedIntArray a, OneBasedIntArray b)
        {
            if (a is null || b is null) return (a is null) != (b is null);
            for (int i = 0; i < 21; i++)
            {
                if (a.NullBasedArray[i] != b.NullBasedArray[i]) return true;
            }
            return false;
        }
    }
}
