// Stand-in for the SunnyUI package, which is not served here: only the members this program calls.
using System.Linq;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIForm : Form
    {
        public void ShowWarningDialog(string text)
        {
            MessageBox.Show(this, text, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    public class UIEditForm : UIForm
    {
    }

    public class BaseConfig<TConfig> where TConfig : BaseConfig<TConfig>, new()
    {
        public static TConfig Current { get; } = new TConfig();
    }

    public class UIComboTreeView : TreeView
    {
        public UIComboTreeView()
        {
            CheckBoxes = true;
        }

        // The texts of the checked nodes at any depth; empty while none is checked.
        public override string Text
        {
            get => string.Join(", ", Obsalin.TreeviewHelper.Descendants(Nodes).Where(n => n.Checked).Select(n => n.Text));
            set { }
        }
    }
}
