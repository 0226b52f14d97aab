using System;
using System.Windows.Forms;

namespace synoVo
{
    public partial class SettingCloud : Form
    {
        public SettingCloud()
        {
            InitializeComponent();
        }
    }
}
