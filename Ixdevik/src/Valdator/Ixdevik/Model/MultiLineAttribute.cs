/*
 * A marker attribute without members, so only its presence carries meaning.
 */
using System;

namespace Valdator.Ixdevik.Model
{
	public class MultiLineAttribute : Attribute
	{
		public MultiLineAttribute()
		{
		}
	}
}
