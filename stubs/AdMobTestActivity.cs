// Stand-in for the game's Android activity that shows the AdMob advert.
using UnityEngine;

namespace com.TORSARA.Invader {
	public class AdMobTestActivity {
		public static AdMobTestActivity mAdMobTestActivity = new AdMobTestActivity();

		public void enableAd() { Debug.Log("advert enabled at " + Time.time); }

		public void disableAd() { Debug.Log("advert disabled"); }
	}
}
