/*
 * Shows and hides an ad through JNI calls into a Java activity. Awake caches a global reference to
 * the activity's static instance and the IDs of its enableAd and disableAd methods. Start waits
 * delay seconds and then calls enableAd, and OnDestroy calls disableAd and frees the reference.
 */
using UnityEngine;
using System.Collections;

public class AdViewer : MonoBehaviour {

	public float delay;
	private System.IntPtr AdMobTestActivityClass;
	private int ptr_enableAd   = 0;
	private int ptr_disableAd   = 0;
	

	// Use this for initialization
	void Awake () {
			
		JavaVM.AttachCurrentThread();	//Javaを使うおまじない

		//JavaのClassのポインタを取得
		//packege名と、クラス名を合わせて入力する
		System.IntPtr cls_Activity = JNI.FindClass("com/TORSARA/Invader/AdMobTestActivity");
		Debug.Log("cls_Activity = " + cls_Activity);
		
		int fieldID = JNI.GetStaticFieldID(cls_Activity, "mAdMobTestActivity", "Lcom/TORSARA/Invader/AdMobTestActivity;" );
		System.IntPtr activity = JNI.GetStaticObjectField(cls_Activity, fieldID);
		
		// A global reference stays valid after Awake returns, so OnDestroy must delete it.
		AdMobTestActivityClass = JNI.NewGlobalRef(activity); // 特定のスレッドからのアクセスから回避
		Debug.Log("cls_Class = " + AdMobTestActivityClass);
		
		//ClassからMethodのポインタを取得
		//Java側のメソッドと対応していないと取得できない。パラメータも対応していないといけない。
		
		ptr_enableAd = JNI.GetMethodID(cls_Activity, "enableAd", "()V");
		// "()V" means no parameters and a void return, and it must match the Java method exactly.
		ptr_disableAd = JNI.GetMethodID(cls_Activity, "disableAd", "()V");
		
		Debug.Log("cls_enableAd = " + ptr_enableAd);
	}
	
	// Use this for initialization
	void Start () {
		StartCoroutine(WaitAndStart(delay));
	}
	
    IEnumerator WaitAndStart(float waitTime)
    {
		yield return new WaitForSeconds(waitTime);
		JNI.CallVoidMethod(AdMobTestActivityClass, ptr_enableAd);
    }
	
	// Update is called once per frame
	void Update () {	
	}
	
	void OnDestroy(){
		Debug.Log("disableAd call from unity");
		JNI.CallVoidMethod(AdMobTestActivityClass, ptr_disableAd);
		// The reference is deleted only after the last call that goes through it.
		JNI.DeleteGlobalRef(AdMobTestActivityClass);
	}
}
