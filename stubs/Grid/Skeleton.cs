// Stand-in for the CG.Controls.Grid tree list, which is not served here.
// Type skeleton only; the members come with issue 4.
using System;
using System.Windows.Forms;

namespace CG { internal static class NamespaceMarker { } }
namespace CG.Data { internal static class NamespaceMarker { } }
namespace CG.Controls.Common { public enum EnRenderType { } }
namespace CG.Controls.Grid.Cells { internal static class NamespaceMarker { } }
namespace CG.Controls.Grid.Columns { internal static class NamespaceMarker { } }
namespace CG.Controls.Grid.Common { internal static class NamespaceMarker { } }
namespace CG.Controls.Grid.Enums { internal static class NamespaceMarker { } }
namespace CG.Controls.Grid.Filter { internal static class NamespaceMarker { } }
namespace CG.Controls.Grid.Sorting { internal static class NamespaceMarker { } }
namespace CG.Controls.Grid.Win32 { internal static class NamespaceMarker { } }
namespace CG.Controls.Grid.Editors { internal static class NamespaceMarker { } }
namespace CG.Controls.Grid
{
    public class TreeListView : Control { }
}
namespace CG.Controls.Grid.Data
{
    public class TreeListColumn { }
    public class TreeListRow { }
    public class TreeListCell { }
    public enum ColumnAdjustMode { }
    public enum SelectionType { }
}
namespace CG.Controls.Grid.Events
{
    public class TreeListElementEventArgs : EventArgs { }
    public class GroupEventArgs : EventArgs { }
    public class SwitchEventArgs : EventArgs { }
}
namespace CG.Controls.Grid.Render
{
    public class OfficTreeListRendererBase { }
    public class Office2010TreeListRenderer : OfficTreeListRendererBase { }
    public class MetroTreeListRenderer : OfficTreeListRendererBase { }
    public enum MetroScheme { }
    public enum GridLines { }
}
namespace CG.Controls.Grid.Slider
{
    public class SwitchControl : Control { }
    public class SwitchRenderer { }
    public class SwitchState { }
}
