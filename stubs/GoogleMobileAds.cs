// Stand-in for the AdMob ads package (an ad service, not rebuilt): the banner is shown or hidden,
// and a full-screen ad loads a blank ad that Show closes again. Only the members the game uses.
using System;

namespace GoogleMobileAds.Api {

	public class AdRequest {
		public class Builder {
			public AdRequest Build () { return new AdRequest(); }
		}
	}

	public class AdSize {
		public static readonly AdSize SmartBanner = new AdSize();
	}

	public enum AdPosition { Top, Bottom }

	public class AdFailedToLoadEventArgs : EventArgs {
		public string Message;
	}

	public class BannerView {
		public BannerView (string adUnitId, AdSize size, AdPosition position) {}

		public void LoadAd (AdRequest request) { Console.WriteLine("[AdMob] banner loaded"); }
		public void Show () { Console.WriteLine("[AdMob] banner shown"); }
		public void Hide () { Console.WriteLine("[AdMob] banner hidden"); }
		public void Destroy () { Console.WriteLine("[AdMob] banner destroyed"); }
	}

	public class InterstitialAd {
		/// <summary>Makes every load fail, as with no ad to fill; only tests set it.</summary>
		public static bool FailLoads;

		public event EventHandler<EventArgs> AdLoaded;
		public event EventHandler<AdFailedToLoadEventArgs> AdFailedToLoad;
		public event EventHandler<EventArgs> AdClosed;

		bool loaded;

		public InterstitialAd (string adUnitId) {}

		public void LoadAd (AdRequest request) {
			loaded = !FailLoads;
			if (loaded) {
				Console.WriteLine("[AdMob] full-screen ad loaded");
				if (AdLoaded != null) AdLoaded(this, EventArgs.Empty);
			} else {
				Console.WriteLine("[AdMob] full-screen ad failed to load");
				if (AdFailedToLoad != null) AdFailedToLoad(this, new AdFailedToLoadEventArgs { Message = "No fill" });
			}
		}

		public void Show () {
			if (!loaded) return;
			loaded = false;
			Console.WriteLine("[AdMob] full-screen ad shown and closed");
			if (AdClosed != null) AdClosed(this, EventArgs.Empty);
		}

		public void Destroy () {}
	}
}
