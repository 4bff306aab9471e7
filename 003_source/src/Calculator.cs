/*
 * An immediate-execution calculator: m_value is the running result, m_operator the pending
 * operator, and m_newNumber means the next digit starts a new number. Operators apply left to
 * right, so 2 + 3 * 4 = shows 20: + stores 2, * makes it 5, and = makes it 20.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EVEMEEPv2
{
    /// <summary>
    /// A plain arithmetic calculator.
    /// </summary>
    public class Calculator : Form
    {
        private TextBox display;
        /// <summary>
        /// Running result that the pending operator applies to.
        /// </summary>
        private double m_value;
        private string m_operator = "";
        private bool m_newNumber = true;

        public Calculator()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.display = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // display
            // 
            this.display.Location = new System.Drawing.Point(12, 12);
            this.display.Name = "display";
            this.display.ReadOnly = true;
            this.display.Size = new System.Drawing.Size(160, 20);
            this.display.Text = "0";
            this.display.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // the keys: button7 ... button/, named after their text
            // 
            string keys = "789/456*123-0C=+";
            for (int i = 0; i < keys.Length; i++)
            {
                System.Windows.Forms.Button key = new System.Windows.Forms.Button();
                key.Location = new System.Drawing.Point(12 + 41 * (i % 4), 40 + 29 * (i / 4));
                key.Name = "button" + keys[i];
                key.Size = new System.Drawing.Size(37, 25);
                key.Text = keys[i].ToString();
                key.Click += new System.EventHandler(this.key_Click);
                this.Controls.Add(key);
            }
            // 
            // Calculator
            // 
            this.ClientSize = new System.Drawing.Size(184, 156);
            this.Controls.Add(this.display);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Calculator";
            this.Text = "Calculator";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// A digit extends the number shown; an operator or = applies the pending operator, an operator
        /// right after another replaces it; C clears.
        /// </summary>
        private void key_Click(object sender, EventArgs e)
        {
            string key = ((Button)sender).Text;
            if (char.IsDigit(key[0]))
            {
                // A leading 0 is replaced rather than extended.
                display.Text = m_newNumber || display.Text == "0" ? key : display.Text + key;
                m_newNumber = false;
                return;
            }
            if (key == "C")
            {
                m_value = 0;
                m_operator = "";
                display.Text = "0";
                m_newNumber = true;
                return;
            }

            // When no number has been typed since the last operator, the new operator replaces the
            // pending one; = still evaluates.
            if (m_newNumber && key != "=")
            {
                m_operator = key;
                return;
            }

            double number = double.Parse(display.Text);
            switch (m_operator)
            {
                case "+": m_value += number; break;
                case "-": m_value -= number; break;
                case "*": m_value *= number; break;
                case "/": m_value /= number; break;
                // No pending operator (at the start, after = or after C): the number shown becomes
                // the result.
                default: m_value = number; break;
            }
            display.Text = m_value.ToString();
            // After =, the next operator acts on the result shown.
            m_operator = key == "=" ? "" : key;
            m_newNumber = true;
        }
    }
}
