/*
 * Steps a named property forward or back and previews its current, next and previous values.
 */
namespace Valdator.Ixdevik.PropertyScrollers {
	public interface IPropertyScroller {
		void SetNextValue ();
		void SetPreviousValue ();
		object PeekCurrentValue { get; }
		object PeekNextValue { get; }
		object PeekPreviousValue { get; }
		string PropertyName { get; }
	}
}
