/*
 * Lazily creates one ResourceManager for the resource set named
 * "System.Windows.Forms.Properties.Resources" in this class's own assembly, and separately holds a
 * culture value that callers can read and replace. Nothing in this file hands that culture to the
 * manager, so any use of it depends on other callers.
 */
using System.ComponentModel; // EditorBrowsable, EditorBrowsableState

namespace System.Windows.Forms.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute( "System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0" ), global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceManager;
        private static global::System.Globalization.CultureInfo culture;

        internal Resources() {
        }

        [EditorBrowsable( EditorBrowsableState.Advanced )]
        internal static global::System.Resources.ResourceManager ManagerInstance {
            get {
                // The manager is built on the first read and cached in the static field, so later
                // reads return the same instance.
                if( object.ReferenceEquals( resourceManager, null ) ) {
                    global::System.Resources.ResourceManager manager = new global::System.Resources.ResourceManager( "System.Windows.Forms.Properties.Resources", typeof( Resources ).Assembly );
                    resourceManager = manager;
                }
                return resourceManager;
            }
        }

        internal static global::System.Globalization.CultureInfo GetCulture() {
            return culture;
        }

        /// <summary>
        /// Any value, including null, is stored as given, with no validation.
        /// </summary>
        internal static void SetCulture( global::System.Globalization.CultureInfo value ) {
            culture = value;
        }
    }
}
