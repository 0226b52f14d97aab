// Stand-in for the Krypton toolkit (ComponentFactory.Krypton.Toolkit), which is not served here.
// Type skeleton only; the members come with issue 3.
using System.ComponentModel;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonForm : Form { }
    public class KryptonButton : Button { }
    public class KryptonCheckButton : CheckBox { }
    public class KryptonCheckSet : Component { }
    public class KryptonTextBox : TextBox { }
    public class KryptonComboBox : ComboBox { }
    public class KryptonLabel : Label { }
    public class KryptonRichTextBox : RichTextBox { }
    public class KryptonListBox : ListBox { }
    public class KryptonDateTimePicker : DateTimePicker { }
    public class KryptonHeader : Panel { }
    public class KryptonCheckBox : CheckBox { }
    public class KryptonRadioButton : RadioButton { }
    public class KryptonLinkLabel : LinkLabel { }
    public class KryptonManager : Component { }
    public class KryptonPalette : Component { }
    public class ButtonSpecAny : Component { }
    public class KryptonContextMenuItems : Component { }
    public enum PaletteMode { }
    public enum PaletteModeManager { }
    public enum ButtonCheckState { }
    public enum PaletteRelativeEdgeAlign { }
    public enum PaletteDrawBorders { }
    public enum PaletteColorStyle { }
    public enum LabelStyle { }
    public enum KryptonLinkBehavior { }
}
