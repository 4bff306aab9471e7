/*
 * Applies Name=Value command-line arguments to the application settings, converting each value to
 * the setting's declared type. It then runs the main form, and if that throws, shows the exception
 * in a message box and logs its text and stack trace.
 */
namespace EVEMEEPv2
{
    using System;
    using System.Windows.Forms;

    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // Settings given as Name=Value, e.g. ApiAddress=http://127.0.0.1:8099/
            foreach (string arg in args)
            {
                string[] setting = arg.Split(new char[] { '=' }, 2);
                // Arguments without '=', or naming no known setting, are skipped silently.
                if (setting.Length < 2 || Properties.Settings.Default.Properties[setting[0]] == null)
                    continue;
                Type type = Properties.Settings.Default.Properties[setting[0]].PropertyType;
                // A value the converter rejects throws here, outside the try below, before any
                // form exists.
                Properties.Settings.Default[setting[0]] = System.ComponentModel.TypeDescriptor.GetConverter(type).ConvertFromInvariantString(setting[1]);
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                Application.Run(new MainForm());
            }
            catch (Exception e)
            {
                MessageBox.Show("Meep unexpectedly died because of:\n" + e.ToString() + "\n\nWe apologise for any inconvenience this may cause!\nPlease refer to the log and report this to the programmers.", "EVE-Meep", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Global.Log(Global.LogLevels.Error, "Program", "Main", e.ToString());
                Global.Log(Global.LogLevels.Error, "Program", "Main", e.StackTrace);

            }
        }
    }
}
