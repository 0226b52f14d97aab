using System;
using System.Drawing;
using System.Windows.Forms;

namespace synoVo
{
    public partial class SettingInfo : Form
    {
        public SettingInfo()
        {
            InitializeComponent();

            //사용자 글꼴을 적용한다
            if (MyGlobal.privateFont != null)
            {
                lHeader.Font = new Font(MyGlobal.privateFont.Families[0].Name, 11);
            }
        }
    }
}
