/*
 * Category attribute whose displayed name is looked up in the resource store from DIContainer.
 */
using System.ComponentModel;

namespace Valdator.Globalization
{
    public class GlobalCategoryAttribute : CategoryAttribute
	{
        public GlobalCategoryAttribute(string category) : base(category)
		{

		}

		protected override string GetLocalizedString(string value)
		{
			var resourceStore = DIContainer.Instance.Get<IResourceStore>();
			if (resourceStore == null)
			{
				return value;
			}

			return resourceStore.GetSafe(value);
		}
	}
}
