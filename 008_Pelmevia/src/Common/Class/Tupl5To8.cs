/*
 * Mutable, serializable tuples of five to eight items, each class extending the one with one fewer
 * type parameter and adding one ItemN property plus a CN alias for it. Each level overrides
 * ToArray so the array covers every item it holds, in order. The five- and six-item classes also
 * convert to and from System.Tuple by copying item values one by one.
 */
using System;

namespace Pelmevia.Common.Class
{
    /// <summary>
    /// 具有五个元素的元组
    /// </summary>
    [Serializable]
    public class Tupl<T1, T2, T3, T4, T5> : Tupl<T1, T2, T3, T4>
    {
        public T5 Item5 { get; set; }
        /// <summary>
        /// C5 has no storage of its own; it reads and writes Item5, so setting either one changes
        /// both.
        /// </summary>
        public T5 C5
        {
            get => Item5;
            set => Item5 = value;
        }

        /// <summary>
        /// Builds a new array of length five in item order, boxing value-type items, so writing to
        /// the array leaves the tuple unchanged.
        /// </summary>
        public override object[] ToArray()
        {
            return new object[]
            {
                Item1,
                Item2,
                Item3,
                Item4,
                Item5,
            };
        }

        /// <summary>
        /// Copies the current values into an immutable System.Tuple; later changes to this object
        /// do not reach the returned tuple.
        /// </summary>
        public virtual Tuple<T1, T2, T3, T4, T5> ToTuple()
        {
            return new Tuple<T1, T2, T3, T4, T5>(Item1, Item2, Item3, Item4, Item5);
        }

        public static explicit operator Tupl<T1, T2, T3, T4, T5>(Tuple<T1, T2, T3, T4, T5> source)
        {
            // A null source converts to null instead of throwing.
            if (source == null)return null;
            return new Tupl<T1, T2, T3, T4, T5>()
            {
                Item1 = source.Item1,
                Item2 = source.Item2,
                Item3 = source.Item3,
                Item4 = source.Item4,
                Item5 = source.Item5,
            };
        }
    }

    /// <summary>
    /// 具有六个元素的元组
    /// </summary>
    [Serializable]
    public class Tupl<T1, T2, T3, T4, T5, T6> : Tupl<T1, T2, T3, T4, T5>
    {
        public T6 Item6 { get; set; }
        public T6 C6
        {
            get => Item6;
            set => Item6 = value;
        }

        /// <summary>
        /// Six items in order, so index 5 holds Item6.
        /// </summary>
        public override object[] ToArray()
        {
            return new object[]
            {
                Item1,
                Item2,
                Item3,
                Item4,
                Item5,
                Item6,
            };
        }

        public virtual Tuple<T1, T2, T3, T4, T5, T6> ToTuple()
        {
            return new Tuple<T1, T2, T3, T4, T5, T6>(Item1, Item2, Item3, Item4, Item5, Item6);
        }

        /// <summary>
        /// Same copy as the five-item conversion, including the null check, with Item6 added.
        /// </summary>
        public static explicit operator Tupl<T1, T2, T3, T4, T5, T6>(Tuple<T1, T2, T3, T4, T5, T6> source)
        {
            if (source == null)return null;
            return new Tupl<T1, T2, T3, T4, T5, T6>()
            {
                Item1 = source.Item1,
                Item2 = source.Item2,
                Item3 = source.Item3,
                Item4 = source.Item4,
                Item5 = source.Item5,
                Item6 = source.Item6,
            };
        }
    }

    /// <summary>
    /// Tuple with seven items.
    /// </summary>
    [Serializable]
    public class Tupl<T1, T2, T3, T4, T5, T6, T7> : Tupl<T1, T2, T3, T4, T5, T6>
    {
        public T7 Item7 { get; set; }
        public T7 C7
        {
            get => Item7;
            set => Item7 = value;
        }

        public override object[] ToArray()
        {
            // Seven entries, Item1 at index 0 through Item7 at index 6.
            return new object[] { Item1, Item2, Item3, Item4, Item5, Item6, Item7 };
        }
    }

    /// <summary>
    /// 具有8个元素的元组
    /// </summary>
    [Serializable]
    public class Tupl<T1, T2, T3, T4, T5, T6, T7, T8> : Tupl<T1, T2, T3, T4, T5, T6, T7>
    {
        public T8 Item8 { get; set; }
        public T8 C8
        {
            get => Item8;
            set => Item8 = value;
        }

        /// <summary>
        /// Eight entries, Item8 last at index 7.
        /// </summary>
        public override object[] ToArray()
        {
            return new object[]
            {
                Item1,
                Item2,
                Item3,
                Item4,
                Item5,
                Item6,
                Item7,
                Item8,
            };
        }
    }
}
