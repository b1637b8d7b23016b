// Stand-in for the native SDK's ads manager: no ad network, only the state of what is shown.
using System.Collections.Generic;

namespace com.taltanor.sdk
{
	public class AdsManager : NativeManager
	{
		private HashSet<int> _shown = new HashSet<int>();
		private Dictionary<int, int> _positions = new Dictionary<int, int>();

		public bool showAd(int adType)
		{
			log(nameof(showAd), adType);
			_shown.Add(adType);
			return true;
		}

		public void removeAd(int adType)
		{
			log(nameof(removeAd), adType);
			_shown.Remove(adType);
		}

		public void setBannerPosition(int adType, int position)
		{
			log(nameof(setBannerPosition), adType, position);
			_positions[adType] = position;
		}

		// A standard banner is 320 by 50 while an ad of that type is shown.
		public int getAdBannerWidth(int adType)
		{
			log(nameof(getAdBannerWidth), adType);
			return _shown.Contains(adType) ? 320 : 0;
		}

		public int getAdBannerHeight(int adType)
		{
			log(nameof(getAdBannerHeight), adType);
			return _shown.Contains(adType) ? 50 : 0;
		}
	}
}
