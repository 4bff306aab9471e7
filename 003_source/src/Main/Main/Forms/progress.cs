using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EVEMEEPv2
{
    public class progress : Form
    {
        public delegate void SetStringDelegate(string s);
        public delegate void UpdateProgressDelegate(int value);
        public delegate void CloseProgressDelegate();

        public static bool High, Low, Mean, Median;
        public SetStringDelegate SetString;
        public UpdateProgressDelegate UpdateProgress;
        public CloseProgressDelegate CloseProgress;
        public CheckBox delete = new CheckBox(), MinVolCheck = new CheckBox(), MaxVolCheck = new CheckBox();
        public NumericUpDown minAmountbox = new NumericUpDown(), maxAmountbox = new NumericUpDown();

        public static void ShowProgress()
        {
        }
    }
}
