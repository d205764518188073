using System;

namespace Valdator.Ixdevik.Util
{
	/// <summary>
	/// Basisklasse voor automatische recalculatie van objecten.
	/// </summary>
	/// <typeparam name="T">Type berekening.</typeparam>
	public class ValueCache<T>
	{
		/// <summary>
		/// Functie voor het aanmaken van de waarde.
		/// </summary>
		private Func<T> m_valueFactory;

		/// <summary>
		/// Waarde valideit.
		/// </summary>
		private bool m_valueIsValid = false;

		/// <summary>
		/// De cachewaarde.
		/// </summary>
		private T m_cachedValue;

		/// <summary>
		/// Maakt een nieuwe waarde aan.
		/// </summary>
		/// <param name="valueFactory">Lambda functie die het gewenste object aanmaakt.</param>
		public ValueCache(Func<T> valueFactory)
		{
			this.m_valueFactory = valueFactory;
		}

		/// <summary>
		/// Maakt ongeldig.
		/// </summary>
		public void Invalidate()
		{
			this.m_valueIsValid = false;
		}

		/// <summary>
		/// Waarde van dit object.
		/// </summary>
		public T Value
		{
			get
			{
				// The factory runs lazily on the first read after construction or Invalidate, and
				// its result, null included, is kept until the next Invalidate. There is no
				// locking.
				if (!this.m_valueIsValid)
				{
					this.m_cachedValue = this.m_valueFactory();
					this.m_valueIsValid = true;
				}
				return this.m_cachedValue;
			}
		}
	}
}
