/*
 * Reads and writes Android system properties by name through Java reflection on
 * android.os.SystemProperties. The class and its get and set methods are looked up once, on first
 * use, through Lazy fields, and invoked with a null target because they are static.
 */
using System;
using Java.Lang.Reflect;

namespace Os.Properties
{
    public static class SysProp
    {
        static Lazy<Java.Lang.Class> _class = new Lazy<Java.Lang.Class>(() => Java.Lang.Class.ForName("android.os.SystemProperties"));

        static Lazy<Method> _SetMethod = new Lazy<Method>(() => _class.Value.GetDeclaredMethod("set", Java.Lang.Class.FromType(typeof(Java.Lang.String)), Java.Lang.Class.FromType(typeof(Java.Lang.String))));

        static Lazy<Method> _GetMethod = new Lazy<Method>(() => _class.Value.GetDeclaredMethod("get", Java.Lang.Class.FromType(typeof(Java.Lang.String))));
        
        static Method SetMethod
        {
            get { return _SetMethod.Value; }
        }

        static Method GetMethod
        {
            get { return _GetMethod.Value; }
        }



        public static string GetProp(string PropertyName)
        {
            Java.Lang.Object result = GetMethod.Invoke(null, new Java.Lang.String(PropertyName));
            return result.ToString();
        }

        public static string SetProp(string PropertyName, string PropertyValue)
        {
            // The ?. yields null when the invoked method returns nothing.
            string result = SetMethod.Invoke(null, new Java.Lang.String(PropertyName), new Java.Lang.String(PropertyValue))?.ToString();
            return result;
        }
    }

}
