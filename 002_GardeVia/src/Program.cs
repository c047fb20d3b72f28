using System;
using System.Windows.Forms;

namespace GardeVia
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(My.MyProject.Forms.Form_Main);
            // Form1_FormClosing has filled the settings; they are written for the next start.
            My.MySettingsProperty.Settings.Save();
        }
    }
}
