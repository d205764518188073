/*
 * Carries no data; only its presence on a member can be checked.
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
