using System;
using System.Runtime.Serialization;
using System.Text;

namespace Pelmevia.Common.Class
{
	#region Tuple

	/// <summary>
	/// Class that represents a tuple of array object 
	/// </summary>
	[Serializable]
	public class Tupl<T1>
	{
		/// <summary>
		/// Construttore
		/// </summary>
		public Tupl()
		{
			this.Item1 = default(T1);
		}

		/// <summary>
		/// ConstruttorE
		/// </summary>
		/// <param name="val1">valore</param>
		public Tupl(T1 val1)
		{
			Item1 = val1;
		}
		/// <summary>
		/// valore
		/// </summary>
		public T1 Item1 { get; set; }//stored as column as T1 type

		/// <summary>
		/// stored as column as T1 type
		/// </summary>
		[IgnoreDataMember]
		public T1 C1
		{
			get { return Item1; }
			set { Item1 = value; }
		}

		/// <summary>
		/// messaggio di for avvertimento
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// ToArray is virtual, so a derived tuple prints all of its items, not just Item1.
			var arc = this.ToArray();
			var sb = new StringBuilder();
			for (int i = 0; i < arc.Length; i++)
				sb.Append(i == 0 ? "{" : ", ").Append(arc[i]);
			sb.Append("]");
			return sb.ToString();
		}

		/// <summary>
		/// Converts to array.
		/// </summary>
		/// <returns>Tuple</returns>
		public virtual Tuple<T1> ToTuple()
		{
			// Derived classes declare their own ToTuple without overriding this one, so a call
			// through a Tupl<T1> reference always returns a one-element Tuple.
			return new Tuple<T1>(Item1);
		}

		/// <summary>
		/// Converts to array.
		/// </summary>
		/// <returns></returns>
		public virtual object[] ToArray()
		{
			// Derived classes override this to return every item in order; ToString relies on
			// that.
			return new object[] { Item1 };
		}

		/// <summary>
		/// A null source gives null rather than an empty tuple.
		/// </summary>
		public static explicit operator Tupl<T1>(Tuple<T1> source)
		{
			return source == null ? null : new Tupl<T1>
			(
				source.Item1
			);
		}
	}
	/// <summary>
	/// Tupla a due elementi 
	/// </summary>
	/// <typeparam name="T1">Primo tipo di dato della tupla</typeparam>
	/// <typeparam name="T2">Secondo tipo di dato della tupla</typeparam>
	[Serializable]
	public class Tupl<T1,T2>: Tupl<T1>
	{
		/// <summary>
		/// Construttore predefinito
		/// </summary>
		public Tupl()
		{
			// The base default constructor has already set Item1, so setting it again here changes
			// nothing.
			this.Item1 = default(T1);
			this.Item2 = default(T2);
		}

		/// <summary>
		/// Inizializza il primo valore della tupla
		/// </summary>
		/// <param name="val1">primo elemento della tupla</param>
		public Tupl(T1 val1)
		{
			// Item2 keeps default(T2) when only the first value is given.
			Item1 = val1;
		}

		/// <summary>
		/// Inizializza la tupla
		/// </summary>
		/// <param name="val1">primo elemento</param>
		/// <param name="val2">secondo elemento</param>
		public Tupl(T1 val1, T2 val2)
		{
			Item1 = val1;
			Item2 = val2;
		}

		/// <summary>
		/// Secondo elemento della tupla
		/// </summary>
		public T2 Item2 { get; set; }//stored as column as T2 type

		/// <summary>
		/// Secondo elemento della tupla
		/// </summary>
		[IgnoreDataMember]
		public T2 C2
		{
			// C2 is an alias for Item2 and keeps no separate storage.
			get { return Item2; }
			set { Item2 = value; }
		}

		/// <summary>
		/// Converts to array.
		/// </summary>
		/// <returns></returns>
		public override object[] ToArray()
		{
			// The order Item1, Item2 matches the positions used by ToString.
			return new object[] { Item1, Item2 };
		}

		/// <summary>
		/// Converts to array.
		/// </summary>
		/// <returns></returns>
		public virtual Tuple<T1, T2> ToTuple()
		{
			// This hides the base ToTuple rather than overriding it, so the static type of the
			// reference picks which version runs.
			return new Tuple<T1, T2>(Item1, Item2);
		}

		public static explicit operator Tupl<T1,T2>(Tuple<T1, T2> source)
		{
			// A null source gives null; otherwise both items are copied by position.
			return source == null ? null : new Tupl<T1, T2>
			(
				source.Item1,
				source.Item2
			);
		}
	}
	/// <summary>
	/// Tupla a tre elementi 
	/// </summary>
	/// <typeparam name="T1">Primo tipo di dato della tupla</typeparam>
	/// <typeparam name="T2">Secondo tipo di dato della tupla</typeparam>
	/// <typeparam name="T3">Terzo tipo di dato della tupla</typeparam>
	[Serializable]
	public class Tupl<T1, T2, T3>: Tupl<T1,T2>
	{
		/// <summary>
		/// Construttore predefinito
		/// </summary>
		public Tupl()
		{
			this.Item1 = default(T1);
			this.Item2 = default(T2);
			this.Item3 = default(T3);
		}
		/// <summary>
		/// Inizializza il primo valore della tupla
		/// </summary>
		/// <param name="val1">primo elemento della tupla</param>
		public Tupl(T1 val1)
		{
			// Item2 and Item3 keep their type defaults.
			Item1 = val1;
		}
		/// <summary>
		/// Inizializza la tupla
		/// </summary>
		/// <param name="val1">primo elemento</param>
		/// <param name="val2">secondo elemento</param>
		public Tupl(T1 val1, T2 val2)
		{
			// Item3 keeps default(T3).
			Item1 = val1;
			Item2 = val2;
		}
		/// <summary>
		/// Inizializza la tupla
		/// </summary>
		/// <param name="val1">primo elemento</param>
		/// <param name="val2">secondo elemento</param>
		/// <param name="val3">terzo elemento</param>
		public Tupl(T1 val1, T2 val2, T3 val3)
		{
			Item1 = val1;
			Item2 = val2;
			Item3 = val3;
		}

		/// <summary>
		/// Terzo elemento della tupla
		/// </summary>
        public T3 Item3 { get; set; }

		/// <summary>
		/// Terzo elemento della tupla
		/// </summary>
		[IgnoreDataMember]
		public T3 C3
		{
			// C3 is an alias for Item3 and keeps no separate storage.
			get { return Item3; }
			set { Item3 = value; }
		}

		/// <summary>
		/// Converts to array.
		/// </summary>
		/// <returns></returns>
		public override object[] ToArray()
		{
			// The order Item1, Item2, Item3 matches the positions used by ToString.
			return new object[] { Item1, Item2,Item3 };
		}

		/// <summary>
		/// Converts to array.
		/// </summary>
		/// <returns></returns>
		public virtual Tuple<T1, T2, T3> ToTuple()
		{
			// This hides the two-element ToTuple, so the static type of the reference picks the
			// returned arity.
			return new Tuple<T1, T2, T3>(Item1, Item2, Item3);
		}

		public static explicit operator Tupl<T1,T2,T3>(Tuple<T1, T2, T3> source)
		{
			// A null source gives null; otherwise the three items are copied by position.
			return source == null ? null : new Tupl<T1, T2, T3>
			(
				source.Item1,
				source.Item2,
				source.Item3
			);
		}
    }

	/// <summary>
	/// Tupla a quattro elementi 
	/// </summary>
	/// <typeparam name="T1">Primo tipo di dato della tupla</typeparam>
	/// <typeparam name="T2">Secondo tipo di dato della tupla</typeparam>
	/// <typeparam name="T3">Terzo tipo di dato della tupla</typeparam>
	/// <typeparam name="T4">Quarto tipo di dato della tupla</typeparam>
	[Serializable]
	public class Tupl<T1, T2, T3, T4>: Tupl<T1, T2, T3>
	{
		/// <summary>
		/// Construttore predefinito
		/// </summary>
		public Tupl()
		{
			this.Item1 = default(T1);
			this.Item2 = default(T2);
			this.Item3 = default(T3);
			this.Item4 = default(T4);			
		}

		/// <summary>
		/// Inizializza il primo valore della tupla
		/// </summary>
		/// <param name="val1">primo elemento della tupla</param>
		public Tupl(T1 val1)
		{
			// Items two to four keep their type defaults.
			Item1 = val1;
		}
		/// <summary>
		/// Inizializza la tupla
		/// </summary>
		/// <param name="val1">primo elemento</param>
		/// <param name="val2">secondo elemento</param>
		public Tupl(T1 val1, T2 val2)
		{
			// Item3 and Item4 keep their type defaults.
			Item1 = val1;
			Item2 = val2;
		}
		/// <summary>
		/// Inizializza la tupla
		/// </summary>
		/// <param name="val1">primo elemento</param>
		/// <param name="val2">secondo elemento</param>
		/// <param name="val3">terzo elemento</param>
		public Tupl(T1 val1, T2 val2, T3 val3)
		{
			// Item4 keeps default(T4).
			Item1 = val1;
			Item2 = val2;
			Item3 = val3;
		}
		/// <summary>
		/// Inizializza la tupla
		/// </summary>
		/// <param name="val1">primo elemento</param>
		/// <param name="val2">secondo elemento</param>
		/// <param name="val3">terzo elemento</param>
		/// <param name="val4">quarto elemento</param>
		public Tupl(T1 val1, T2 val2, T3 val3, T4 val4)
		{
			Item1 = val1;
			Item2 = val2;
			Item3 = val3;
			Item4 = val4;
		}
		/// <summary>
		/// Quarto elemento della tupla
		/// </summary>
		public T4 Item4 { get; set; }
		/// <summary>
		/// Quarto elemento della tupla
		/// </summary>
		[IgnoreDataMember]
		public T4 C4
		{
			// C4 is an alias for Item4 and keeps no separate storage.
			get { return Item4; }
			set { Item4 = value; }
		}

		/// <summary>
		/// Converts to array.
		/// </summary>
		/// <returns></returns>
		public override object[] ToArray()
		{
			// ToString depends on this order to print the items in position.
			return new object[] { Item1, Item2, Item3,Item4 };
		}

		/// <summary>
		/// Converts to array.
		/// </summary>
		/// <returns></returns>
		public virtual Tuple<T1, T2, T3, T4> ToTuple()
		{
			// This hides the three-element ToTuple rather than overriding it.
			return new Tuple<T1, T2, T3, T4>(Item1, Item2, Item3,Item4);
		}

		public static explicit operator Tupl<T1,T2,T3,T4>(Tuple<T1, T2, T3,T4> source)
		{
			// A null source gives null; otherwise the four items are copied by position.
			return source == null ? null : new Tupl<T1, T2, T3, T4>
			(
				source.Item1,
				source.Item2,
				source.Item3,
				source.Item4
			);
		}
	}

	#endregion
}
