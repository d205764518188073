/*
 * Description attribute that localizes its text on each read by passing the stored description to
 * the resource store from DIContainer.
 */
using System.ComponentModel;
using System.Resources;

namespace Valdator.Globalization
{
    public class GlobalDescriptionAttribute : DescriptionAttribute
	{
		public GlobalDescriptionAttribute(string description) : base(description)
		{

		}

		public override string Description 
		{ 
			get
			{
				var resourceStore = DIContainer.Instance.Get<IResourceStore>();
				if (resourceStore == null)
				{
					return DescriptionValue;
				}
				return resourceStore.GetSafe(DescriptionValue);
			}
		}

	}
}
