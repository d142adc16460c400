// Stand-in for DevExpress's PasswordBoxEdit: a WPF password box whose password is its Text.
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors
{
    public class PasswordBoxEdit : ContentControl
    {
        private readonly PasswordBox passwordBox = new PasswordBox();

        public PasswordBoxEdit()
        {
            this.Focusable = false;
            this.Content = this.passwordBox;
        }

        public string Text
        {
            get { return this.passwordBox.Password; }
            set { this.passwordBox.Password = value; }
        }
    }
}
