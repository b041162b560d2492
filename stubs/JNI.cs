// Stand-in for Unity's JNI bridge and the Java VM: Java class a/b/C is the .NET type a.b.C;
// references and ids are indexes into one list (0 is null).
using System;
using System.Collections.Generic;
using System.Reflection;

public class JavaVM {
	public static void AttachCurrentThread() {}
}

public class JNI {
	static List<object> refs = new List<object> { null };

	static IntPtr Ref(object found) { refs.Add(found); return (IntPtr)(refs.Count - 1); }

	public static IntPtr FindClass(string name) { return Ref(Type.GetType(name.Replace('/', '.'))); }
	public static int GetStaticFieldID(IntPtr cls, string name, string sig) { return (int)Ref(((Type)refs[(int)cls]).GetField(name)); }
	public static IntPtr GetStaticObjectField(IntPtr cls, int field) { return Ref(((FieldInfo)refs[field]).GetValue(null)); }
	public static IntPtr NewGlobalRef(IntPtr obj) { return Ref(refs[(int)obj]); }
	public static int GetMethodID(IntPtr cls, string name, string sig) { return (int)Ref(((Type)refs[(int)cls]).GetMethod(name)); }
	public static void CallVoidMethod(IntPtr obj, int method) { ((MethodInfo)refs[method]).Invoke(refs[(int)obj], null); }
	public static void DeleteGlobalRef(IntPtr obj) { refs[(int)obj] = null; }
}
