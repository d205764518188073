using System.ComponentModel;

namespace Valdator.Globalization
{
	/// <summary>
	/// The display name is the text the registered <see cref="IResourceStore"/> holds for the key.
	/// </summary>
	public class GlobalDisplayNameAttribute : DisplayNameAttribute
	{
		public GlobalDisplayNameAttribute(string displayName) : base(displayName)
		{

		}

		public override string DisplayName
		{
			get
			{
				// As in GlobalDescriptionAttribute: resolved on every read, the key itself with a
				// null store.
				var resourceStore = DIContainer.Instance.Get<IResourceStore>();
				if (resourceStore == null)
				{
					return DisplayNameValue;
				}
				return resourceStore.GetSafe(DisplayNameValue);
			}
		}
	}
}
