/*
 * Shows the machine ID from BlaBla.GetHDD, then on OK writes the trimmed licence key and
 * activation code to two files in the current directory.
 */
namespace AlroRel
{
    using System;
    using System.IO;
    using System.Windows.Forms;

    public partial class Register : Form
    {
        public Register()
        {
            InitializeComponent();
            txtMachineId.Text = new BlaBla().GetHDD();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string filePath = Environment.CurrentDirectory;
            // WriteAllText replaces any earlier content, and blank input writes an empty file.
            File.WriteAllText(filePath + "\\lkl.dll", txtLicenceKey.Text.Trim());
            File.WriteAllText(filePath + "\\soldafen.dll", txtActivationCode.Text.Trim());
            this.DialogResult = DialogResult.OK;
        }
    }
}
