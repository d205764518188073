/*
 * Event arguments carrying one value of type T, which handlers can replace.
 */
using System;

namespace Valdator
{
	public class DataEventArgs<T> : EventArgs
	{
		private T data;
		public DataEventArgs(T data)
		{
			this.data = data;
		}

		public T Data
		{
			get
			{
				return data;
			}

			set
			{
				data = value;
			}
		}
	}
}
