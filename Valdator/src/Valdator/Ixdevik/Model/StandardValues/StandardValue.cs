/*
 * One choice value, with flags that say whether the property editor and the scroller offer it.
 */
namespace Valdator.Ixdevik.Model.StandardValues;

public class StandardValue<T>
{
	public StandardValue() { }
	public T Value { get; set; }
	public bool AvailableInPropertyEditor { get; set; }
	public bool AvailableInScroller { get; set; }
}
