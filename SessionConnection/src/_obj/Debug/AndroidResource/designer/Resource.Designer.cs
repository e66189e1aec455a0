#pragma warning disable 1591

// NOTE: Until you add some resources the R class will not be
// generated.

namespace SessionConnection
{
	
	
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
    public partial class Resource
    {
        static Resource()
        {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
        
        public partial class Attribute
        {
            
            static Attribute()
            {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Attribute()
            {
            }
        }
        
        public partial class String
        {
            // aapt resource value: 0x7f030002
            public static int ApplicationName = 2130837506;
            // aapt resource value: 0x7f030001
            public static int Hello = 2130837505;
            // aapt resource value: 0x7f030000
            public static int app_name = 2130837504;
            
            static String()
            {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private String()
            {
            }
        }
    }
}
#pragma warning restore 1591
