using System;
using System.Windows.Forms;

namespace synoVo
{
    public partial class AssetsSub : Form
    {
    }
}
