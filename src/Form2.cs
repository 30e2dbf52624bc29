/*
 * Shows a fixed confirmation text with an Aceptar button. The button is also the AcceptButton, so
 * pressing Enter or clicking it closes the window.
 */
using System;
using System.Windows.Forms;

namespace TelvaNia
{
    /// <summary>
    /// Confirmation window shown after the programming has been written to the device.
    /// </summary>
    public class Form2 : Form
    {
        private Label label1;
        private Button button1;

        public Form2()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Text = "Programacion escrita en el dispositivo";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(95, 55);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 25);
            this.button1.Text = "Aceptar";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Form2
            // 
            this.AcceptButton = this.button1;
            this.ClientSize = new System.Drawing.Size(280, 95);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label1);
            this.Name = "Form2";
            this.Text = "Programacion";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
