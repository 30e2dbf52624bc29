/*
 * Part of the main form that talks to a device over serialPort1 and shows or hides option
 * controls. A button click encodes an AT factory command as bytes and writes it to the port.
 * timer2 polls the port and appends any text to the shared resultado string, and timer5 moves that
 * string into textBox4 and empties it, so the two timers act as producer and consumer over that
 * one field. Clicking the port combo box refills it with the current port names, and paired radio
 * buttons show or hide groups of inputs. Two buttons step and reset the counter j.
 */
using System;
using System.Linq;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;

namespace TelvaNia
{
    public partial class Form1 : Form
    {
        private void button7_Click(object sender, EventArgs e)
        {
            try
            {
                string comando = "AT^FACTORY#";
                char[] charValues = comando.ToCharArray();
                string letra = "";
                // Each character becomes its hex code and a space, so 'A' (65) gives "41 " and 'T'
                // (84) gives "54 ".
                foreach (char s in charValues)
                {
                    int i = Convert.ToInt32(s);
                    letra += String.Format("{0:X}", i) + " ";
                }
                // The line ending is added after the last separator space, so the string has no
                // trailing space and Split yields no empty piece for Convert.ToByte to reject.
                letra += "0D 0A";
                // Parses each hex pair back into a byte and keeps the array in the bytes field for
                // the write below.
                this.bytes = letra.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
                // Polling is paused around the write and resumed only after Write returns. The
                // Sleep blocks the form's thread for 100 ms before sending.
                timer2.Enabled = false;
                Thread.Sleep(100);
                serialPort1.Write(bytes, 0, bytes.Length);
                timer2.Enabled = true;
            }
            catch (Exception)
            {
                MessageBox.Show("Puerto Cerrado");
            }
        }

        private void button5_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Raises j in steps of 5 while it is below 135. Starting from 0 it stops at 135, and
        /// further clicks leave it there.
        /// </summary>
        private void button10_Click_1(object sender, EventArgs e)
        {
            if (j < 135)
            {
                j += 5;
            }
        }

        /// <summary>
        /// Resets j so that button10 steps it again from 0.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            j = 0;
        }

        /// <summary>
        /// CheckedChanged fires both for the radio button being checked and for the one being
        /// cleared. Each handler therefore acts only when its own button becomes checked, and
        /// leaves the opposite state to its partner handler: radioButton16 hides what this one
        /// shows.
        /// </summary>
        private void radioButton15_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton15.Checked)
            {
                label30.Visible = true;
                comboBox4.Visible = true;
            }
        }

        private void radioButton16_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton16.Checked)
            {
                label30.Visible = false;
                comboBox4.Visible = false;
            }
        }

        /// <summary>
        /// Same pairing with radioButton20, for label47 and comboBox6.
        /// </summary>
        private void radioButton19_CheckedChanged(object sender, EventArgs e)
        {

            if (radioButton19.Checked)
            {
                label47.Visible = true;
                comboBox6.Visible = true;
            }
        }

        private void radioButton20_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton20.Checked)
            {
                label47.Visible = false;
                comboBox6.Visible = false;
            }
        }

        /// <summary>
        /// Shows the four controls that radioButton14 hides.
        /// </summary>
        private void radioButton13_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton13.Checked)
            {
                label12.Visible = true;
                numericUpDown9.Visible = true;
                numericUpDown10.Visible = true;
                comboBox3.Visible = true;
            }

        }

        private void radioButton14_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton14.Checked)
            {
                label12.Visible = false;
                numericUpDown9.Visible = false;
                numericUpDown10.Visible = false;
                comboBox3.Visible = false;
            }
        }

        /// <summary>
        /// Shows the eight controls that radioButton18 hides.
        /// </summary>
        private void radioButton17_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton17.Checked)
            {
                label41.Visible = true;
                label42.Visible = true;
                label43.Visible = true;
                label44.Visible = true;
                label45.Visible = true;
                numericUpDown11.Visible = true;
                numericUpDown12.Visible = true;
                comboBox5.Visible = true;
            }
        }

        private void radioButton18_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton18.Checked)
            {
                label41.Visible = false;
                label42.Visible = false;
                label43.Visible = false;
                label44.Visible = false;
                label45.Visible = false;
                numericUpDown11.Visible = false;
                numericUpDown12.Visible = false;
                comboBox5.Visible = false;
            }
        }

        /// <summary>
        /// Paired with radioButton10, which hides the same three controls.
        /// </summary>
        private void radioButton9_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton9.Checked)
            {
                label38.Visible = true;
                label39.Visible = true;
                numericUpDown6.Visible = true;
            }
        }

        private void radioButton10_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton10.Checked)
            {
                label38.Visible = false;
                label39.Visible = false;
                numericUpDown6.Visible = false;
            }
        }

        private void button2_Click_1(object sender, EventArgs e)
        {
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Moves the text gathered by timer2_Tick into textBox4, followed by blank lines, then
        /// clears the buffer so the text is shown only once. Only a length above 1 is flushed, so a
        /// single buffered character waits until more arrives.
        /// </summary>
        private void timer5_Tick(object sender, EventArgs e)
        {
            try
            {
                if (resultado.Length > 1)
                {
                    textBox4.AppendText(resultado + "\n\n\n\n");
                    resultado = "";
                }
            }
            catch (Exception error)
            {
                Console.WriteLine("Oportunidad: Append: " + error.Message);
            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Mono never raises SerialPort.DataReceived, so the replies are collected here and
            // timer5_Tick shows them. Mono's ReadExisting waits while nothing has arrived.
            try
            {
                // IsOpen is tested first, so BytesToRead is never read on a closed port. Text
                // accumulates across ticks until timer5 takes it.
                if (serialPort1.IsOpen && serialPort1.BytesToRead > 0)
                {
                    resultado += serialPort1.ReadExisting();
                }
            }
            catch (Exception error)
            {
                // A device that goes away while the port is open makes BytesToRead throw. The
                // timer stops until a read or a factory reset writes to the port again.
                timer2.Enabled = false;
                Console.WriteLine("Oportunidad: Lectura: " + error.Message);
            }
        }

        /// <summary>
        /// Rebuilds the list on every click from the names the system reports. Clearing first keeps
        /// a port from appearing twice. Errors are only logged, and the list keeps whatever was
        /// added before the failure.
        /// </summary>
        private void comboBox1_Click(object sender, EventArgs e)
        {
            try
            {
                comboBox1.Items.Clear();
                string[] puertos = SerialPort.GetPortNames();
                foreach (string puerto in puertos)
                {
                    comboBox1.Items.Add(puerto.Trim() ?? "");
                }
            }
            catch (Exception error)
            {
                Console.WriteLine("Oportunidad deteccion de puertos: " + error.Message);
            }
        }

        /// <summary>
        /// Releases the components container when disposing, then always lets the base Form release
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
