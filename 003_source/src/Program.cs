namespace EVEMEEPv2
{
    using System;
    using System.Windows.Forms;

    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                Application.Run(new MainForm());
            }
            catch (Exception e)
            {
                MessageBox.Show("Meep unexpectedly died because of:\n" + e.ToString() + "\n\nWe apologise for any inconvenience this may cause!\nPlease refer to the log and report this to the programmers.", "EVE-Meep", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Global.Log(0, "Program", "Main", e.ToString());
                Global.Log(0, "Program", "Main", e.StackTrace);

            }
        }
    }
}
