#pragma warning disable 1591

    namespace RENBEVIA.Plugin.BLE {
        
        
        /// <summary>
        ///  Resource fetching class for application
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "12.2.4.160")]
        public class Resource {
            
            static Resource() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            public Resource() {
            }
            
            public class Attribute {
                
                static Attribute() {
                    global::Android.Runtime.ResourceIdManager.UpdateIdValues();
                }
                
                private Attribute() {
                }
            }
        }
    }
#pragma warning restore 1591
