/*
 * Stand-in for the SunnyUI control library, which no package registry here serves: the seven
 * controls the settings dialog uses, each the plain Windows Forms control that does the work.
 */
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIEditForm : Form { }
    public class UITabControl : TabControl { }
    public class UITextBox : TextBox { }
    public class UILabel : Label { }
    public class UISymbolButton : Button { }
    public class UICheckBox : CheckBox { }
    public class UIComboBox : ComboBox { }
}
