/*
 * Gives access to the assembly's embedded resources under the name
 * Trend1_Demo_.Properties.Resources. The ResourceManager is created on first read and reused
 * afterwards. Culture only stores and returns a value; the ResourceManager getter never reads it.
 */
namespace Trend1_Demo_.Properties {
    internal class Resources {

        private static global::System.Resources.ResourceManager _resMgr;

        private static global::System.Globalization.CultureInfo _resCulture;

        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((_resMgr == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Trend1_Demo_.Properties.Resources", typeof(Resources).Assembly);
                    _resMgr = temp;
                }
                return _resMgr;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return _resCulture;
            }
            set {
                _resCulture = value;
            }
        }
    }
}
