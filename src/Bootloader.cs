using System;
using System.Windows.Forms;

namespace NRF0
{
    public partial class Bootloader : Form
    {
        public Bootloader()
        {
            InitializeComponent();
        }
    }
}
