/*
 * Looks up a drawing image for one of a fixed set of known toolbox-category icons.
 */
using Valdator.Drawing;

namespace Valdator.Ixdevik
{
	public interface IImageResourceStore
	{
		IImage GetImage(KnownImageResources resource);
	}

	public enum KnownImageResources
	{
		ToolboxCategory_CopyIcon,
		ToolboxCategory_FavoritesIcon,
		ToolboxCategory_HouseIcon
	}
}
