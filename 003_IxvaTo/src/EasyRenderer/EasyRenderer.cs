/*
 * Declares integer-backed renderer option enums, each numbered from zero so an unset field takes
 * its first member.
 */
namespace EasyRenderer
{
    public enum ArrowDisplay : int
    {
        Always = 0,
        Hover = 1,
        Never = 2
    }

    public enum BlendRender : int
    {
        Normal = 0,
        Hover = 1,
        Click = 2,
        Check = 3,
        /// <summary>
        /// Equals Check's 3, so the two compare equal and a stored 3 cannot tell them apart.
        /// </summary>
        All = 3
    }

    public enum ButtonType : int
    {
        NormalButton = 0,
        SplitButton = 1,
        MenuItem = 2,
        DropDownButton = 3
    }

    public enum GripType : int
    {
        Dotted = 0,
        Lines = 1,
        None = 2
    }

    public enum InheritenceType : int
    {
        FromContentPanel = 0,
        None = 1
    }

    public enum RenderingMode : int
    {
        System = 0,
        Professional = 1,
        Custom = 2
    }
}
