/*
 * Base holder for a list of choices that subclasses fill. AllValues returns the live list itself
 * rather than a copy.
 */
using System.Collections.Generic;

namespace Valdator.Ixdevik.Model.StandardValues;

public class StandardValues<T>
{
	public StandardValues() { }
	protected List<StandardValue<T>> values = new List<StandardValue<T>>();
	public IEnumerable<StandardValue<T>> AllValues => this.values;
}
