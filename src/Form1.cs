using System;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using System.Linq;
using System.Xml.Serialization;
using System.Threading;
using System.IO.Ports;

namespace TelvaNia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Sends the configuration to the device as thirty separate commands, in a fixed order.
        /// Each command has its own try block, so a failure is written to the console and counted,
        /// and the following commands are still sent. Everything runs on the UI thread. With a 200 ms
        /// pause before each of the thirty writes, the form does not respond for at least 6 seconds.
        /// The confirmation window opens only when every command was written; otherwise a message
        /// gives the count of commands that failed.
        /// </summary>
        private void buttonX1_Click_2(object sender, EventArgs e)
        {
            // These buttons stay disabled for the whole run. Every command catches its own
            // exception, so failed commands do not stop the re-enable at the end.
            this.button1.Enabled = false;
            this.button6.Enabled = false;
            this.button8.Enabled = false;
            this.button9.Enabled = false;
            int comandosFallidos = 0;

            //Opotunidad
            //Protocolo + IP + Puerto + Mode
            try
            {
                // If neither radio button is checked, protocolo keeps the value the field already
                // held, and that value is sent.
                if (this.radioButton1.Checked) { this.protocolo = "1"; }
                if (this.radioButton2.Checked) { this.protocolo = "0"; }

                // The text boxes are inserted as typed, with no escaping. A comma typed in a box
                // adds a field, and a '#' ends the command early. A character above code 0xFF
                // gives more than two hex digits, so Convert.ToByte throws and this whole command
                // is skipped.
                string mns_serie = "AT^SERVER,0," + textBox3.Text + "," + textBox8.Text + "," + 
                    this.protocolo + "#";
                char[] values = mns_serie.ToCharArray();
                string hex = "";
                // Each character code becomes one space-terminated hex token with no zero padding.
                // Padding is not needed because every token is parsed on its own below.
                foreach (char letter in values)
                {
                    // Get the integral value of the character.
                    int value = Convert.ToInt32(letter);
                    // Convert the decimal value to a hexadecimal value in string form.
                    hex += String.Format("{0:X}", value) + " ";
                }
                hex = hex + "0D 0A";
                // Splitting on spaces turns the tokens back into bytes. For "AT^RAT,0#" the string
                // becomes "41 54 5E 52 41 54 2C 30 23 0D 0A", so eleven bytes are sent: nine
                // characters, then CR and LF. The loop leaves a trailing space, and the appended
                // "0D 0A" absorbs it. Without that suffix the split would end in an empty entry,
                // and Convert.ToByte cannot parse an empty entry as a byte.
                bytes = hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
                // Every write is preceded by this pause, so consecutive commands leave at least
                // 200 ms apart. The pause also blocks the UI thread.
                Thread.Sleep(200);
                // If the port is not open, Write throws and the catch below logs and counts it, and
                // the next command is still attempted.
                serialPort1.Write(bytes, 0, bytes.Length);
            }
            catch (System.Exception ex)
            {
                // The message goes to the console, the failure is counted for the end of the run,
                // and processing continues with the next command.
                System.Console.WriteLine("Oportunidad Server: " + ex.Message);
                comandosFallidos++;
            }

            //Opotunidad
            //Timer
            try
            {
                // Value is a decimal, and ToString uses the current culture. Whole values give
                // plain digits. A fractional value would carry the culture's decimal separator
                // into the command: under a comma culture 1.5 becomes "1,5", which adds a field.
                string mns_serie = "AT^TIMER," + numericUpDown1.Value.ToString() + "," +
                    numericUpDown2.Value.ToString() + "#";
                char[] values = mns_serie.ToCharArray();

                string hex = "";
                foreach (char letter in values)
                {
                    // Get the integral value of the character.
                    int value = Convert.ToInt32(letter);
                    // Convert the decimal value to a hexadecimal value in string form.
                    hex += String.Format("{0:X}", value) + " ";
                }
                hex = hex + "0D 0A";
                bytes = hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
                Thread.Sleep(200);
                serialPort1.Write(bytes, 0, bytes.Length);
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("Oportunidad Timer: " + ex.Message);
                comandosFallidos++;
            }

            //Opotunidad
            //MODE
            try
            {
                // MODE repeats the same two values that were just sent with TIMER.
                string mns_serie = "AT^MODE,1," + numericUpDown1.Value.ToString() + "," +
                    numericUpDown2.Value.ToString() + "#";
                char[] values = mns_serie.ToCharArray();

                string hex = "";
                foreach (char letter in values)
                {
                    // Get the integral value of the character.
                    int value = Convert.ToInt32(letter);
                    // Convert the decimal value to a hexadecimal value in string form.
                    hex += String.Format("{0:X}", value) + " ";
                }
                hex = hex + "0D 0A";
                bytes = hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
                Thread.Sleep(200);
                serialPort1.Write(bytes, 0, bytes.Length);
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("Oportunidad Timer: " + ex.Message);
                comandosFallidos++;
            }

            //Opotunidad
            //Distance
            try
            {
                string mns_serie = "AT^DISTANCE," + numericUpDown3.Value.ToString() + "#";
                char[] values = mns_serie.ToCharArray();
                string hex = "";
                foreach (char letter in values)
                {
                    // Get the integral value of the character.
                    int value = Convert.ToInt32(letter);
                    // Convert the decimal value to a hexadecimal value in string form.
                    hex += String.Format("{0:X}", value) + " ";
                }
                hex = hex + "0D 0A";
                bytes = hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
                Thread.Sleep(200);
                serialPort1.Write(bytes, 0, bytes.Length);
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("Oportunidad Distance: " + ex.Message);
                comandosFallidos++;
            }

            //Opotunidad
            //Angle
            try
            {
                // As with protocolo, giro keeps its previous value when neither radio button is
                // checked.
                if (this.radioButton11.Checked) { this.giro = "ON"; }
                if (this.radioButton12.Checked) { this.giro = "OFF"; }

                string mns_serie = "AT^ANGLEREP," + this.giro + "," + numericUpDown7.Value.ToString() + ",3#";
                char[] values = mns_serie.ToCharArray();
                string hex = "";
                foreach (char letter in values)
                {
                    // Get the integral value of the character.
                    int value = Convert.ToInt32(letter);
                    // Convert the decimal value to a hexadecimal value in string form.
                    hex += String.Format("{0:X}", value) + " ";
                }
                hex = hex + "0D 0A";
                bytes = hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
                Thread.Sleep(200);
                serialPort1.Write(bytes, 0, bytes.Length);
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("Oportunidad Giro: " + ex.Message);
                comandosFallidos++;
            }

            //Opotunidad
            //SOS1
            try
            {
                // The three emergency numbers are sent as three commands. Each fills one slot and
                // leaves the other two empty. With 555 in textBox13, the second command is
                // "AT^SOS,A,,555,#".
                string mns_serie = "AT^SOS,A," + textBox1.Text + ",,#";
                char[] values = mns_serie.ToCharArray();
                string hex = "";
                foreach (char letter in values)
                {
                    // Get the integral value of the character.
                    int value = Convert.ToInt32(letter);
                    // Convert the decimal value to a hexadecimal value in string form.
                    hex += String.Format("{0:X}", value) + " ";
                }
                hex = hex + "0D 0A";
                bytes = hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
                Thread.Sleep(200);
                serialPort1.Write(bytes, 0, bytes.Length);
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("Oportunidad SOS: " + ex.Message);
                comandosFallidos++;
            }

            //Opotunidad
            //SOS2
            try
            {
                // This is the second slot, with the first and third left empty.
                string mns_serie = "AT^SOS,A,," + textBox13.Text + ",#";
                char[] values = mns_serie.ToCharArray();
                string hex = "";
                foreach (char letter in values)
                {
                    // Get the integral value of the character.
                    int value = Convert.ToInt32(letter);
                    // Convert the decimal value to a hexadecimal value in string form.
                    hex += String.Format("{0:X}", value) + " ";
                }
                hex = hex + "0D 0A";
                bytes = hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
                Thread.Sleep(200);
                serialPort1.Write(bytes, 0, bytes.Length);
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("Oportunidad SOS: " + ex.Message);
                comandosFallidos++;
            }

            //Opotunidad
            //SOS3
            try
            {
                // This is the third slot, with the first two left empty.
                string mns_serie = "AT^SOS,A,,," + textBox14.Text + "#";
                char[] values = mns_serie.ToCharArray();
                string hex = "";
                foreach (char letter in values)
                {
                    // Get the integral value of the character.
                    int value = Convert.ToInt32(letter);
                    // Convert the decimal value to a hexadecimal value in string form.
                    hex += String.Format("{0:X}", value) + " ";
                }
                hex = hex + "0D 0A";
                bytes = hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
                Thread.Sleep(200);
                serialPort1.Write(bytes, 0, bytes.Length);
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("Oportunidad SOS: " + ex.Message);
                comandosFallidos++;
            }

            //Opotunidad
            //CENTER
            try
            {
                string mns_serie = "AT^CENTER,A," + textBox15.Text + "#";
                char[] values = mns_serie.ToCharArray();
                string hex = "";
                foreach (char letter in values)
                {
                    // Get the integral value of the character.
                    int value = Convert.ToInt32(letter);
                    // Convert the decimal value to a hexadecimal value in string form.
                    hex += String.Format("{0:X}", value) + " ";
                }
                hex = hex + "0D 0A";
                bytes = hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
                Thread.Sleep(200);
                serialPort1.Write(bytes, 0, bytes.Length);
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("Oportunidad CENTER: " + ex.Message);
                comandosFallidos++;
            }

            //Opotunidad
            //DOOR
            try
            {
                // If neither radio button is checked, mns_serie stays empty and only the CR LF
                // pair is written. The same holds for ADT, SENALM, MOVING, BATALM, ACCALM, SPEED,
                // POWERALM and APN.
                string mns_serie = "";
                if (this.radioButton4.Checked) { mns_serie = "AT^DOOR,1#"; }
                if (this.radioButton3.Checked) { mns_serie = "AT^DOOR,0#"; }

                char[] values = mns_serie.ToCharArray();
                string hex = "";
                foreach (char letter in values)
                {
                    // Get the integral value of the character.
                    int value = Convert.ToInt32(letter);
                    // Convert the decimal value to a hexadecimal value in string form.
                    hex += String.Format("{0:X}", value) + " ";
                }
                hex = hex + "0D 0A";
                bytes = hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
                Thread.Sleep(200);
                serialPort1.Write(bytes, 0, bytes.Length);
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("Oportunidad DOOR: " + ex.Message);
                comandosFallidos++;
            }

            //Opotunidad
            //ADT
            try
            {
                string mns_serie = "";
                if (this.radioButton9.Checked) { mns_serie = "AT^ADT,ON," + numericUpDown6.Value.ToString() + "#"; }
                if (this.radioButton10.Checked) { mns_serie = "AT^ADT,OFF#"; }

                char[] values = mns_serie.ToCharArray();
                string hex = "";
                foreach (char letter in values)
                {
                    // Get the integral value of the character.
                    int value = Convert.ToInt32(letter);
                    // Convert the decimal value to a hexadecimal value in string form.
                    hex += String.Format("{0:X}", value) + " ";
                }
                hex = hex + "0D 0A";
                bytes = hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
                Thread.Sleep(200);
                serialPort1.Write(bytes, 0, bytes.Length);
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("Oportunidad ADT: " + ex.Message);
                comandosFallidos++;
            }

            //Opotunidad
            //Mileage
            try
            {
                string mns_serie = "";
                // MILEAGE is always sent as ON, whatever else is set on the form.
                mns_serie = "AT^MILEAGE,ON," + numericUpDown8.Value.ToString() + "#";
                char[] values = mns_serie.ToCharArray();
                string hex = "";
                foreach (char letter in values)
                {
                    // Get the integral value of the character.
                    int value = Convert.ToInt32(letter);
                    // Convert the decimal value to a hexadecimal value in string form.
                    hex += String.Format("{0:X}", value) + " ";
                }
                hex = hex + "0D 0A";
                bytes = hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
                Thread.Sleep(200);
                serialPort1.Write(bytes, 0, bytes.Length);
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("Oportunidad Mileage: " + ex.Message);
                comandosFallidos++;
            }

            //Opotunidad
            //DEFENSE
            try
            {
                string mns_serie = "AT^DEFENSE," + numericUpDown4.Value.ToString() + "#";
                char[] values = mns_serie.ToCharArray();
                string hex = "";
                foreach (char letter in values)
                {
                    // Get the integral value of the character.
                    int value = Convert.ToInt32(letter);
                    // Convert the decimal value to a hexadecimal value in string form.
                    hex += String.Format("{0:X}", value) + " ";
                }
                hex = hex + "0D 0A";
                bytes = hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
                Thread.Sleep(200);
                serialPort1.Write(bytes, 0, bytes.Length);
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("Oportunidad Defence: " + ex.Message);
                comandosFallidos++;
            }

            //Opotunidad
            //SENALM
            try
            {
                string mns_serie = "";
                if (this.radioButton6.Checked) { mns_serie = "AT^SENALM,ON#"; }
                if (this.radioButton5.Checked) { mns_serie = "AT^SENALM,OFF#"; }

                char[] values = mns_serie.ToCharArray();
                string hex = "";
                foreach (char letter in values)
                {
                    // Get the integral value of the character.
                    int value = Convert.ToInt32(letter);
                    // Convert the decimal value to a hexadecimal value in string form.
                    hex += String.Format("{0:X}", value) + " ";
                }
                hex = hex + "0D 0A";
                bytes = hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
                Thread.Sleep(200);
                serialPort1.Write(bytes, 0, bytes.Length);
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("Oportunidad SENALM: " + ex.Message);
                comandosFallidos++;
            }

            //Opotunidad
            //MOVING
            try
            {
                string mns_serie = "";
                // SelectedIndex is -1 when nothing is selected in the combo box, and that is sent
                // as "-1". The same applies to comboBox4, comboBox6, comboBox5 and comboBox3
                // below.
                if (this.radioButton8.Checked)
                { mns_serie = "AT^MOVING,ON," + numericUpDown5.Value.ToString() + "," + comboBox2.SelectedIndex.ToString() + "#"; }
                if (this.radioButton7.Checked) { mns_serie = "AT^MOVING,OFF#"; }

                char[] values = mns_serie.ToCharArray();
                string hex = "";
                foreach (char letter in values)
                {
                    // Get the integral value of the character.
                    int value = Convert.ToInt32(letter);
                    // Convert the decimal value to a hexadecimal value in string form.
                    hex += String.Format("{0:X}", value) + " ";
                }
                hex = hex + "0D 0A";
                bytes = hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
                Thread.Sleep(200);
                serialPort1.Write(bytes, 0, bytes.Length);
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("Oportunidad Moving: " + ex.Message);
                comandosFallidos++;
            }

            //Opotunidad
            //BATALM
            try
            {
                string mns_serie = "";
                if (this.radioButton15.Checked) { mns_serie = "AT^BATALM,ON," + comboBox4.SelectedIndex.ToString() + "#"; }
                if (this.radioButton16.Checked) { mns_serie = "AT^BATALM,OFF#"; }

                char[] values = mns_serie.ToCharArray();
                string hex = "";
                foreach (char letter in values)
                {
                    // Get the integral value of the character.
                    int value = Convert.ToInt32(letter);
                    // Convert the decimal value to a hexadecimal value in string form.
                    hex += String.Format("{0:X}", value) + " ";
                }
                hex = hex + "0D 0A";
                bytes = hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
                // timer2 is turned off before the write in BATALM, ACCALM, SPEED and POWERALM. It
                // is set before the pause, so it is off even if the write throws. If building the
                // bytes throws, this line is never reached. This method does not turn timer2 back
                // on.
                timer2.Enabled = false;
                Thread.Sleep(200);
                serialPort1.Write(bytes, 0, bytes.Length);
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("Oportunidad BATALM: " + ex.Message);
                comandosFallidos++;
            }

            //Opotunidad
            //ACCALM
            try
            {
                string mns_serie = "";
                if (this.radioButton19.Checked) { mns_serie = "AT^ACCALM,ON," + comboBox6.SelectedIndex.ToString() + ",10#"; }
                // Unlike the other alarms, the OFF form of ACCALM still carries the combo index
                // and the 10.
                if (this.radioButton20.Checked) { mns_serie = "AT^ACCALM,OFF," + comboBox6.SelectedIndex.ToString() + ",10#"; }

                char[] values = mns_serie.ToCharArray();
                string hex = "";
                foreach (char letter in values)
                {
                    // Get the integral value of the character.
                    int value = Convert.ToInt32(letter);
                    // Convert the decimal value to a hexadecimal value in string form.
                    hex += String.Format("{0:X}", value) + " ";
                }
                hex = hex + "0D 0A";
                bytes = hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
                timer2.Enabled = false;
                Thread.Sleep(200);
                serialPort1.Write(bytes, 0, bytes.Length);
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("Oportunidad ACCALM: " + ex.Message);
                comandosFallidos++;
            }

            //Opotunidad
            //Speed
            try
            {
                string mns_serie = "";
                // If neither radio button is checked, mns_serie stays empty and only CR LF goes
                // out.
                if (this.radioButton17.Checked)
                {
                    mns_serie = "AT^SPEED,ON," + numericUpDown12.Value.ToString() + "," +
                        numericUpDown11.Value.ToString() + "," + this.comboBox5.SelectedIndex.ToString() + "#";
                }
                if (this.radioButton18.Checked)
                {
                    // As with ACCALM, the OFF form of SPEED keeps all three values.
                    mns_serie = "AT^SPEED,OFF," + numericUpDown12.Value.ToString() + "," +
                        numericUpDown11.Value.ToString() + "," + this.comboBox5.SelectedIndex.ToString() + "#";
                }
                char[] values = mns_serie.ToCharArray();
                string hex = "";
                foreach (char letter in values)
                {
                    // Get the integral value of the character.
                    int value = Convert.ToInt32(letter);
                    // Convert the decimal value to a hexadecimal value in string form.
                    hex += String.Format("{0:X}", value) + " ";
                }
                hex = hex + "0D 0A";
                bytes = hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
                timer2.Enabled = false;
                Thread.Sleep(200);
                serialPort1.Write(bytes, 0, bytes.Length);
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("Oportunidad Speed: " + ex.Message);
                comandosFallidos++;
            }

            //Opotunidad
            //POWERALM
            try
            {
                string mns_serie = "";
                // Only the ON form carries the combo index and the two numeric values.
                if (this.radioButton13.Checked)
                {
                    mns_serie = "AT^POWERALM,ON," + this.comboBox3.SelectedIndex.ToString() + "," +
                        numericUpDown10.Value.ToString() + "," + numericUpDown9.Value.ToString() + "#";
                }
                if (this.radioButton14.Checked) { mns_serie = "AT^POWERALM,OFF#"; }

                char[] values = mns_serie.ToCharArray();
                string hex = "";
                foreach (char letter in values)
                {
                    // Get the integral value of the character.
                    int value = Convert.ToInt32(letter);
                    // Convert the decimal value to a hexadecimal value in string form.
                    hex += String.Format("{0:X}", value) + " ";
                }
                hex = hex + "0D 0A";
                bytes = hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
                timer2.Enabled = false;
                Thread.Sleep(200);
                serialPort1.Write(bytes, 0, bytes.Length);
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("Oportunidad POWERALM: " + ex.Message);
                comandosFallidos++;
            }

            //Opotunidad
            //REMALM
            try
            {
                // From here to RAT the commands are fixed strings, except the second POWERALM, which
                // repeats the form's.
                string mns_serie = "AT^REMALM,ON,1#";
                char[] values = mns_serie.ToCharArray();
                string hex = "";
                foreach (char letter in values)
                {
                    // Get the integral value of the character.
                    int value = Convert.ToInt32(letter);
                    // Convert the decimal value to a hexadecimal value in string form.
                    hex += String.Format("{0:X}", value) + " ";
                }
                hex = hex + "0D 0A";
                bytes = hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
                Thread.Sleep(200);
                serialPort1.Write(bytes, 0, bytes.Length);
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("Oportunidad APN: " + ex.Message);
                comandosFallidos++;
            }

            //Opotunidad
            //REMALMF
            try
            {
                string mns_serie = "AT^REMALMF,ON,1#";
                char[] values = mns_serie.ToCharArray();
                string hex = "";
                foreach (char letter in values)
                {
                    // Get the integral value of the character.
                    int value = Convert.ToInt32(letter);
                    // Convert the decimal value to a hexadecimal value in string form.
                    hex += String.Format("{0:X}", value) + " ";
                }
                hex = hex + "0D 0A";
                bytes = hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
                Thread.Sleep(200);
                serialPort1.Write(bytes, 0, bytes.Length);
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("Oportunidad REMALMF: " + ex.Message);
                comandosFallidos++;
            }

            //Opotunidad
            //POWERALM
            try
            {
                // This POWERALM is sent after the one built from the form, so it is the last
                // POWERALM the device receives in this run: it repeats the form's choice, and keeps
                // the fixed value only while neither radio button is checked.
                string mns_serie = "AT^POWERALM,ON,1#";
                if (this.radioButton13.Checked)
                {
                    mns_serie = "AT^POWERALM,ON," + this.comboBox3.SelectedIndex.ToString() + "," +
                        numericUpDown10.Value.ToString() + "," + numericUpDown9.Value.ToString() + "#";
                }
                if (this.radioButton14.Checked) { mns_serie = "AT^POWERALM,OFF#"; }
                char[] values = mns_serie.ToCharArray();
                string hex = "";
                foreach (char letter in values)
                {
                    // Get the integral value of the character.
                    int value = Convert.ToInt32(letter);
                    // Convert the decimal value to a hexadecimal value in string form.
                    hex += String.Format("{0:X}", value) + " ";
                }
                hex = hex + "0D 0A";
                bytes = hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
                Thread.Sleep(200);
                serialPort1.Write(bytes, 0, bytes.Length);
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("Oportunidad POWERALM: " + ex.Message);
                comandosFallidos++;
            }

            //Opotunidad
            //GPSDUP
            try
            {
                string mns_serie = "AT^GPSDUP,ON#";
                char[] values = mns_serie.ToCharArray();
                string hex = "";
                foreach (char letter in values)
                {
                    // Get the integral value of the character.
                    int value = Convert.ToInt32(letter);
                    // Convert the decimal value to a hexadecimal value in string form.
                    hex += String.Format("{0:X}", value) + " ";
                }
                hex = hex + "0D 0A";
                bytes = hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
                Thread.Sleep(200);
                serialPort1.Write(bytes, 0, bytes.Length);
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("Oportunidad POWERALM: " + ex.Message);
                comandosFallidos++;
            }

            //Opotunidad
            //SENDS
            try
            {
                string mns_serie = "AT^SENDS,0#";
                char[] values = mns_serie.ToCharArray();
                string hex = "";
                foreach (char letter in values)
                {
                    // Get the integral value of the character.
                    int value = Convert.ToInt32(letter);
                    // Convert the decimal value to a hexadecimal value in string form.
                    hex += String.Format("{0:X}", value) + " ";
                }
                hex = hex + "0D 0A";
                bytes = hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
                Thread.Sleep(200);
                serialPort1.Write(bytes, 0, bytes.Length);
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("Oportunidad SENDS: " + ex.Message);
                comandosFallidos++;
            }

            //Opotunidad
            //SWERVE,ON,1,35,60,3#
            try
            {
                string mns_serie = "AT^SWERVE,ON,1,35,60,3#";
                char[] values = mns_serie.ToCharArray();
                string hex = "";
                foreach (char letter in values)
                {
                    // Get the integral value of the character.
                    int value = Convert.ToInt32(letter);
                    // Convert the decimal value to a hexadecimal value in string form.
                    hex += String.Format("{0:X}", value) + " ";
                }
                hex = hex + "0D 0A";
                bytes = hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
                Thread.Sleep(200);
                serialPort1.Write(bytes, 0, bytes.Length);
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("Oportunidad SWERVE: " + ex.Message);
                comandosFallidos++;
            }

            //Opotunidad
            //SPEEDCHECK,ON,1,4,30,50#
            try
            {
                string mns_serie = "AT^SPEEDCHECK,ON,1,4,30,50#";
                char[] values = mns_serie.ToCharArray();
                string hex = "";
                foreach (char letter in values)
                {
                    // Get the integral value of the character.
                    int value = Convert.ToInt32(letter);
                    // Convert the decimal value to a hexadecimal value in string form.
                    hex += String.Format("{0:X}", value) + " ";
                }
                hex = hex + "0D 0A";
                bytes = hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
                Thread.Sleep(200);
                serialPort1.Write(bytes, 0, bytes.Length);
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("Oportunidad SPEEDCHECK: " + ex.Message);
                comandosFallidos++;
            }

            //Opotunidad
            //GMT
            try
            {
                string mns_serie = "AT^GMT,W,5,0#";
                char[] values = mns_serie.ToCharArray();
                string hex = "";
                foreach (char letter in values)
                {
                    // Get the integral value of the character.
                    int value = Convert.ToInt32(letter);
                    // Convert the decimal value to a hexadecimal value in string form.
                    hex += String.Format("{0:X}", value) + " ";
                }
                hex = hex + "0D 0A";
                bytes = hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
                Thread.Sleep(200);
                serialPort1.Write(bytes, 0, bytes.Length);
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("Oportunidad GMT: " + ex.Message);
                comandosFallidos++;
            }

            //Opotunidad
            //SENDS
            try
            {
                // SENDS,0 goes out a second time here, after GMT.
                string mns_serie = "AT^SENDS,0#";
                char[] values = mns_serie.ToCharArray();
                string hex = "";
                foreach (char letter in values)
                {
                    // Get the integral value of the character.
                    int value = Convert.ToInt32(letter);
                    // Convert the decimal value to a hexadecimal value in string form.
                    hex += String.Format("{0:X}", value) + " ";
                }
                hex = hex + "0D 0A";
                bytes = hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
                Thread.Sleep(200);
                serialPort1.Write(bytes, 0, bytes.Length);
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("Oportunidad GMT: " + ex.Message);
                comandosFallidos++;
            }

            //Opotunidad
            //RAT
            try
            {
                string mns_serie = "AT^RAT,0#";
                char[] values = mns_serie.ToCharArray();
                string hex = "";
                foreach (char letter in values)
                {
                    // Get the integral value of the character.
                    int value = Convert.ToInt32(letter);
                    // Convert the decimal value to a hexadecimal value in string form.
                    hex += String.Format("{0:X}", value) + " ";
                }
                hex = hex + "0D 0A";
                bytes = hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
                Thread.Sleep(200);
                serialPort1.Write(bytes, 0, bytes.Length);
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("Oportunidad GMT: " + ex.Message);
                comandosFallidos++;
            }

            //Opotunidad
            //APN,nombre,usuario,clave
            try
            {
                string mns_serie = "";
                // The APN is sent only when radioButton26 is checked. The name, user and password
                // are sent as typed, separated by commas.
                if (this.radioButton26.Checked)
                {
                    mns_serie = "AT^APN," + this.textBox10.Text + "," + this.textBox11.Text + "," +
                        this.textBox12.Text + "#";
                }

                char[] values = mns_serie.ToCharArray();

                string hex = "";
                foreach (char letter in values)
                {
                // Get the integral value of the character.
                    int value = Convert.ToInt32(letter);
                    // Convert the decimal value to a hexadecimal value in string form.
                    hex += String.Format("{0:X}", value) + " ";
                }
                hex = hex + "0D 0A";
                bytes = hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
                Thread.Sleep(200);
                serialPort1.Write(bytes, 0, bytes.Length);
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("Oportunidad APN: " + ex.Message);
                comandosFallidos++;
            }

            // Show returns at once, so the buttons are re-enabled while the confirmation window is
            // still open.
            if (comandosFallidos == 0)
            {
                Form2 frm2 = new Form2();
                frm2.Show();
            }
            else
            {
                MessageBox.Show("Programacion incompleta: " + comandosFallidos + " comandos no se enviaron");
            }
            this.button1.Enabled = true;
            this.button6.Enabled = true;
            this.button8.Enabled = true;
            this.button9.Enabled = true;
            // programando is reset after the run whatever the outcome of the individual commands.
            this.programando = 0;
        }
    }
}
