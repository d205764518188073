using Valdator.Globalization;

namespace Valdator.Ixdevik
{
	public class IxdevikResourceStore<ImplementingType> : AbstractIxdevikResourceStore where ImplementingType : AbstractIxdevikResourceStore
	{
		// Needs to be static, because a resource might be requested when a resource store is not initialized.
		private static ImplementingType globalResourceStore;

		/// <summary>
		/// Each closed generic type has its own static field, so stores for different
		/// ImplementingType values never overwrite each other.
		/// </summary>
		public static ImplementingType Global
		{
			get { return IxdevikResourceStore<ImplementingType>.globalResourceStore; }
			set { IxdevikResourceStore<ImplementingType>.globalResourceStore = value; }
		}
	}
}
