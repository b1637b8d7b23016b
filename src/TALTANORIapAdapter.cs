/*
 * Singleton bridge for in-app purchases that calls named methods on the native IAP object from
 * AndroidHelper. restore and query call the same native query method and differ only in the
 * boolean flag: false for restore, true for query.
 */
using UnityEngine;
/// <summary>
/// TALTANOR in-app purchase adapter.
/// </summary>
public class TALTANORIapAdapter {
	private static string _methodSetGameObjName = "setGameObjName";
    private static string _methodQueryNative = "onQuery_Native";
    private static string _methodPurchaseNative = "onPurchase_Native";

    private static TALTANORIapAdapter _instance = null;

	public TALTANORIapAdapter()
	{
	}
	
	public static TALTANORIapAdapter getInstance()
	{
		if (_instance == null) {
			_instance = new TALTANORIapAdapter();	
		}
		return _instance;		
	}
	
	public void setGameObjectName(string name)
	{
		AndroidHelper.getIapManagerAndroidObject().Call(_methodSetGameObjName, name);
	}
	
	public void restore()
	{
		AndroidHelper.getIapManagerAndroidObject().Call(_methodQueryNative, false);
	}
	
	public void query()
	{
		AndroidHelper.getIapManagerAndroidObject().Call(_methodQueryNative, true);
	}

	public void purchase(string sku, string skuType)
	{
		// sku and skuType are passed through as given, with no checks.
		AndroidHelper.getIapManagerAndroidObject().Call(_methodPurchaseNative, sku, skuType);
	}
}
