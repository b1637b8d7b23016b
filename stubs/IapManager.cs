// Stand-in for the native SDK's in-app purchase manager. As a billing stand-in it never reports
// anything as paid.
using System;

namespace com.taltanor.sdk
{
	public class IapManager : NativeManager
	{
		// true queries the purchases, false restores them.
		public void onQuery_Native(bool query)
		{
			log(nameof(onQuery_Native), query);
			answerUnpaid();
		}

		public void onPurchase_Native(string sku, string skuType)
		{
			log(nameof(onPurchase_Native), sku, skuType);
			answerUnpaid();
		}

		private void answerUnpaid()
		{
			Console.WriteLine("IapManager -> " + gameObjName + ": nothing paid");
		}
	}
}
