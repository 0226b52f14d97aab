using System;
using System.Windows.Forms;

namespace synoVo
{
    public partial class SettingInfo : Form
    {
    }
}
