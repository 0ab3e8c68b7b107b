#pragma warning disable 1591

namespace IxvaTo.Properties {
    /// <summary>
    ///   Klasa zasobów o jednoznacznie określonych typach.
    /// </summary>
    // Ta klasa została automatycznie wygenerowana za pomocą klasy StronglyTypedResourceBuilder
    // klasy z narzędzia, takiego jak ResGen lub Visual Studio.
    // Aby dodać lub usunąć członka, edytuj plik ResX, a następnie ponownie uruchom narzędzie ResGen
    // z opcją /str lub ponownie utwórz projekt programu Visual Studio.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        /// <summary>
        ///   Zwraca zbuforowane wystąpienie ResourceManager używane przez tę klasę.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(ResourceStringDecoder.DecodeString(936686159, 1363644839, 1242857903), typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Przesłania bieżącą właściwość CurrentUICulture bieżącego wątku dla wszystkich
        ///   przypadków przeszukiwania zasobów za pośrednictwem tej przetwarzającej klasy <see cref="ResourceManager"/>
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap _checked {
            get {
                object obj = ResourceManager.GetObject(ResourceStringDecoder.DecodeString(869753031, 1363644831, 1242857881), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap about {
            get {
                object obj = ResourceManager.GetObject(ResourceStringDecoder.DecodeString(358627877, 1363644897, 1242857885), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap add {
            get {
                object obj = ResourceManager.GetObject(ResourceStringDecoder.DecodeString(330336134, 1363644919, 1242857873), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap add_doc {
            get {
                object obj = ResourceManager.GetObject(ResourceStringDecoder.DecodeString(1075714778, 1363644913, 1242857881), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap button_add {
            get {
                object obj = ResourceManager.GetObject(ResourceStringDecoder.DecodeString(1952245141, 1363644867, 1242857859), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap button_cancel {
            get {
                object obj = ResourceManager.GetObject(ResourceStringDecoder.DecodeString(118076765, 1363644895, 1242857869), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap button_del {
            get {
                object obj = ResourceManager.GetObject(ResourceStringDecoder.DecodeString(2030510537, 1363644725, 1242857859), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap button_edit {
            get {
                object obj = ResourceManager.GetObject(ResourceStringDecoder.DecodeString(111644140, 1363644673, 1242857857), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap button_export {
            get {
                object obj = ResourceManager.GetObject(ResourceStringDecoder.DecodeString(14220317, 1363644699, 1242857869), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap button_history {
            get {
                object obj = ResourceManager.GetObject(ResourceStringDecoder.DecodeString(268955206, 1363644785, 1242857867), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap button_ok {
            get {
                object obj = ResourceManager.GetObject(ResourceStringDecoder.DecodeString(1105879539, 1363644757, 1242857861), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap button_print {
            get {
                object obj = ResourceManager.GetObject(ResourceStringDecoder.DecodeString(202682134, 1363644579, 1242857871), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap button_print1 {
            get {
                object obj = ResourceManager.GetObject(ResourceStringDecoder.DecodeString(1762651699, 1363644603, 1242857869), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap del {
            get {
                object obj = ResourceManager.GetObject(ResourceStringDecoder.DecodeString(24477760, 1363644561, 1242857873), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap del_doc {
            get {
                object obj = ResourceManager.GetObject(ResourceStringDecoder.DecodeString(1935994206, 1363644571, 1242857881), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap dot3ui {
            get {
                object obj = ResourceManager.GetObject(ResourceStringDecoder.DecodeString(408789063, 1363644653, 1242857883), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap edit {
            get {
                object obj = ResourceManager.GetObject(ResourceStringDecoder.DecodeString(1637199019, 1363644657, 1242857887), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap edit_doc {
            get {
                object obj = ResourceManager.GetObject(ResourceStringDecoder.DecodeString(348027751, 1363644665, 1242857863), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap help {
            get {
                object obj = ResourceManager.GetObject(ResourceStringDecoder.DecodeString(407791445, 1363644617, 1242857887), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icon {
            get {
                object obj = ResourceManager.GetObject(ResourceStringDecoder.DecodeString(606919525, 1363644625, 1242857887), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap import {
            get {
                object obj = ResourceManager.GetObject(ResourceStringDecoder.DecodeString(680737014, 1363644633, 1242857883), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap info {
            get {
                object obj = ResourceManager.GetObject(ResourceStringDecoder.DecodeString(2140339861, 1363644461, 1242857887), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap interact {
            get {
                object obj = ResourceManager.GetObject(ResourceStringDecoder.DecodeString(961149634, 1363644469, 1242857863), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap velvenia_en {
            get {
                object obj = ResourceManager.GetObject(ResourceStringDecoder.DecodeString(2111991407, 1363644421, 1242857859), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap pdf {
            get {
                object obj = ResourceManager.GetObject(ResourceStringDecoder.DecodeString(1800349304, 1363644433, 1242857873), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PREVIEW {
            get {
                object obj = ResourceManager.GetObject(ResourceStringDecoder.DecodeString(1623165833, 1363644443, 1242857881), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap rateplan_32 {
            get {
                object obj = ResourceManager.GetObject(ResourceStringDecoder.DecodeString(1238049899, 1363644525, 1242857857), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap rateplan_48 {
            get {
                object obj = ResourceManager.GetObject(ResourceStringDecoder.DecodeString(2071394194, 1363644487, 1242857857), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RDP_Blank_header {
            get {
                object obj = ResourceManager.GetObject(ResourceStringDecoder.DecodeString(1536552287, 1363644497, 1242857911), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap refresh {
            get {
                object obj = ResourceManager.GetObject(ResourceStringDecoder.DecodeString(2052238372, 1363645361, 1242857881), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ToolStrip_2 {
            get {
                object obj = ResourceManager.GetObject(ResourceStringDecoder.DecodeString(1268197638, 1363645315, 1242857857), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap topbar {
            get {
                object obj = ResourceManager.GetObject(ResourceStringDecoder.DecodeString(791951228, 1363645341, 1242857883), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap topbar_white {
            get {
                object obj = ResourceManager.GetObject(ResourceStringDecoder.DecodeString(227191810, 1363645409, 1242857871), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap trash {
            get {
                object obj = ResourceManager.GetObject(ResourceStringDecoder.DecodeString(1470027227, 1363645433, 1242857885), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap wink {
            get {
                object obj = ResourceManager.GetObject(ResourceStringDecoder.DecodeString(345691904, 1363645391, 1242857887), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap working {
            get {
                object obj = ResourceManager.GetObject(ResourceStringDecoder.DecodeString(451048466, 1363645399, 1242857881), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap YieldPlanet {
            get {
                object obj = ResourceManager.GetObject(ResourceStringDecoder.DecodeString(706706041, 1363645401, 1242857857), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string New_Entity {
            get {
                return ResourceManager.GetString("New_Entity", resourceCulture);
            }
        }
        
        internal static string GrafikForm_INSERT_INTO_tPrzypomnienia {
            get {
                return ResourceManager.GetString("GrafikForm_INSERT_INTO_tPrzypomnienia", resourceCulture);
            }
        }
        
        internal static string GrafikForm_UPDATE_tPrzypomnienia {
            get {
                return ResourceManager.GetString("GrafikForm_UPDATE_tPrzypomnienia", resourceCulture);
            }
        }
        
        internal static string GrafikForm_UPDATE_tPrzypomnienia_1 {
            get {
                return ResourceManager.GetString("GrafikForm_UPDATE_tPrzypomnienia_1", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
