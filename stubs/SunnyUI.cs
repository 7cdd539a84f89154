/*
 * Stand-in for the SunnyUI package (Sunny.UI), which the package registry does not serve here:
 * only the members that this project calls. The UI* controls are the plain WinForms controls,
 * UIEditForm a dialog with OK and Cancel at its bottom, and BaseConfig<TConfig> a config that is
 * read once from TConfig.xml beside the program when that file exists.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Sunny.UI
{
    public class UITabControl : TabControl { }

    public class UITextBox : TextBox { }

    public class UILabel : Label { }

    public class UISymbolButton : Button { }

    public class UICheckBox : CheckBox { }

    public class UIComboBox : ComboBox { }

    public class UIEditForm : Form
    {
        protected Button btnOK;
        protected Button btnCancel;

        public UIEditForm()
        {
            FlowLayoutPanel bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 50, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(5) };
            btnOK = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK, TabIndex = 0, Size = new System.Drawing.Size(100, 30) };
            btnCancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, TabIndex = 1, Size = btnOK.Size };
            bottom.Controls.Add(btnCancel);
            bottom.Controls.Add(btnOK);
            Controls.Add(bottom);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            StartPosition = FormStartPosition.CenterScreen;
        }
    }

    public class BaseConfig<TConfig> where TConfig : BaseConfig<TConfig>, new()
    {
        private static TConfig current;

        public static TConfig Current
        {
            get
            {
                if (current == null)
                {
                    string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, typeof(TConfig).Name + ".xml");
                    if (File.Exists(file))
                    {
                        using (FileStream stream = File.OpenRead(file))
                        {
                            current = (TConfig)new XmlSerializer(typeof(TConfig)).Deserialize(stream);
                        }
                    }
                    else
                    {
                        current = new TConfig();
                    }
                }
                return current;
            }
        }
    }
}
