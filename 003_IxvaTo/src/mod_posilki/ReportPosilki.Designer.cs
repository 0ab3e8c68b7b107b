namespace IxvaTo.Mod_Posilki
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using System.Resources;

    [DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class ReportPosilki
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager(ResourceLabelDecoder.Decode(399425493, 1896832640, 1197820129), typeof(ReportPosilki).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string Breakfast
        {
            get
            {
                return ResourceManager.GetString(ResourceLabelDecoder.Decode(1612203285, 1896832706, 1197820081), resourceCulture);
            }
        }

        internal static string Dinner
        {
            get
            {
                return ResourceManager.GetString(ResourceLabelDecoder.Decode(1193675694, 1896832724, 1197820079), resourceCulture);
            }
        }

        internal static string Lunch
        {
            get
            {
                return ResourceManager.GetString(ResourceLabelDecoder.Decode(1237823119, 1896832736, 1197820073), resourceCulture);
            }
        }

        internal static string String1
        {
            get
            {
                return ResourceManager.GetString(ResourceLabelDecoder.Decode(25281883, 1896832746, 1197820077), resourceCulture);
            }
        }

        internal static string String2
        {
            get
            {
                return ResourceManager.GetString(ResourceLabelDecoder.Decode(950261280, 1896832760, 1197820077), resourceCulture);
            }
        }

        internal static string String3
        {
            get
            {
                return ResourceManager.GetString(ResourceLabelDecoder.Decode(631817504, 1896832518, 1197820077), resourceCulture);
            }
        }

        internal static string String4
        {
            get
            {
                return ResourceManager.GetString(ResourceLabelDecoder.Decode(1106411965, 1896832532, 1197820077), resourceCulture);
            }
        }
    }
}
