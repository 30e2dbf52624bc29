/*
 * Exercises the serial features end to end, with a pseudo-terminal as the device. Each test starts
 * a fresh program and terminal. Connect puts the terminal's name into the port list and presses
 * the connect button. After that, the program's writes arrive in the terminal and text written to
 * the terminal reaches the program. State captures the port's open flag, the connect button's
 * caption and whether the four buttons that need a port are enabled.
 */
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TelvaNia.Tests
{
    public class SerialTests
    {
        static void Connect(App app, Pty pty)
        {
            app.Do(() =>
            {
                var ports = app.Get<ComboBox>("comboBox1");
                // The terminal's name is added by hand because it need not be among the ports the
                // program listed at start.
                ports.Items.Add(pty.Name);
                ports.SelectedItem = pty.Name;
            });
            app.Click("button1");
        }

        static object[] State(App app)
        {
            // Gives, in order, IsOpen, button1's caption, then Enabled for buttonX3, button6,
            // button8 and button9.
            return app.Do(() => new object[] { app.Get<SerialPort>("serialPort1").IsOpen, app.Get<Button>("button1").Text }
                .Concat(new[] { "buttonX3", "button6", "button8", "button9" }.Select(b => (object)app.Get<Button>(b).Enabled)).ToArray());
        }

        [Fact]
        public void ConnectOpensTheChosenPortAndDisconnectClosesIt()
        {
            using (var app = new App())
            using (var pty = new Pty())
            {
                // With no port chosen, the click only shows a message, which the timer records,
                // and every button stays disabled.
                app.Click("button1");
                Assert.Equal(new[] { "Por favor revise que ha seleccionado un Puerto Serial" }, app.Messages);
                Assert.Equal(new object[] { false, "Conectar", false, false, false, false }, State(app));
                Connect(app, pty);
                Assert.Equal(new object[] { true, "Desconectar", true, true, true, true }, State(app));
                Assert.Equal(pty.Name, app.Do(() => app.Get<SerialPort>("serialPort1").PortName));
                app.Click("button1");
                Assert.Equal(new object[] { false, "Conectar", false, false, false, false }, State(app));
            }
        }

        [Fact]
        public void WriteSendsTheThirtyCommandsBuiltFromTheForm()
        {
            using (var app = new App())
            using (var pty = new Pty())
            {
                Connect(app, pty);
                app.Do(() =>
                {
                    foreach (var typed in new[] { "textBox3 127.0.0.1", "textBox8 5000", "textBox1 5551", "textBox14 5553", "textBox15 5550", "textBox10 internet", "textBox11 user", "textBox12 pw" })
                        app.Get<TextBox>(typed.Split(' ')[0]).Text = typed.Split(' ')[1];
                    foreach (var radio in new[] { "radioButton1", "radioButton9", "radioButton8", "radioButton17" })
                        app.Get<RadioButton>(radio).Checked = true;
                    app.Get<RadioButton>("radioButton4").Checked = false;
                    app.Get<NumericUpDown>("numericUpDown1").Value = 30;
                    app.Get<NumericUpDown>("numericUpDown2").Value = 600;
                    app.Get<ComboBox>("comboBox2").SelectedIndex = 1;
                    app.Get<ComboBox>("comboBox5").SelectedIndex = 0;
                });
                app.Click("button9");
                // One expected command is empty, yet a bare CR LF is still sent for it, so 30 line
                // ends arrive in total.
                var sent = string.Concat(new[] { "AT^SERVER,0,127.0.0.1,5000,1#", "AT^TIMER,30,600#", "AT^MODE,1,30,600#",
                    "AT^DISTANCE,1000#", "AT^ANGLEREP,OFF,45,3#", "AT^SOS,A,5551,,#", "AT^SOS,A,,,#", "AT^SOS,A,,,5553#",
                    "AT^CENTER,A,5550#", "", "AT^ADT,ON,60#", "AT^MILEAGE,ON,0#", "AT^DEFENSE,10#", "AT^SENALM,OFF#",
                    "AT^MOVING,ON,100,1#", "AT^BATALM,OFF#", "AT^ACCALM,OFF,-1,10#", "AT^SPEED,ON,20,90,0#", "AT^POWERALM,OFF#",
                    "AT^REMALM,ON,1#", "AT^REMALMF,ON,1#", "AT^POWERALM,OFF#", "AT^GPSDUP,ON#", "AT^SENDS,0#",
                    "AT^SWERVE,ON,1,35,60,3#", "AT^SPEEDCHECK,ON,1,4,30,50#", "AT^GMT,W,5,0#", "AT^SENDS,0#", "AT^RAT,0#",
                    "AT^APN,internet,user,pw#" }.Select(command => command + "\r\n"));
                Assert.Equal(sent, pty.Read(30));
                // Form2 is not modal, so the timer leaves it open and it can be counted here.
                Assert.Single(app.Do(() => Application.OpenForms.OfType<Form2>().ToArray()));
                app.Click("radioButton27");
                // After radioButton27 the second write sends the same commands with the APN one
                // emptied but its CR LF kept; Pty keeps all output, so 60 line ends cover both
                // writes.
                app.Click("button9");
                Assert.Equal(sent + sent.Replace("AT^APN,internet,user,pw#", ""), pty.Read(60));
                // With the port closed outside the program, every send fails; the message counts
                // the 30 unsent commands and no third Form2 opens.
                app.Do(() => app.Get<SerialPort>("serialPort1").Close());
                app.Click("button9");
                Assert.Equal(new[] { "Programacion incompleta: 30 comandos no se enviaron" }, app.Messages);
                Assert.Equal(2, app.Do(() => Application.OpenForms.OfType<Form2>().Count()));
            }
        }

        [Theory]
        [InlineData("button8", "Lectura Completa", "APN SERVER APN TIMER ANGLEREP PARAM DISTANCE DOOR ADT MILEAGE SENALM MOVING SOS BATALM ACCALM SPEED POWERALM CENTER DEFENSE")]
        [InlineData("buttonX3", "Lectura de Programacion Completa", "SERVER APN ANGLEREP PARAM DISTANCE DOOR ADT MILEAGE SENALM MOVING SOS BATALM ACCALM SPEED POWERALM CENTER DEFENSE")]
        public void ReadSendsTheQueriesAndShowsTheReplies(string button, string message, string queries)
        {
            using (var app = new App())
            using (var pty = new Pty())
            {
                Connect(app, pty);
                app.Click(button);
                var names = queries.Split(' ');
                Assert.Equal(string.Concat(names.Select(name => "AT^" + name + "#\r\n")), pty.Read(names.Length));
                Assert.Equal(new[] { message }, app.Messages);
                // The pause gives the program time to show anything, and textBox4 must stay empty
                // until the terminal sends a reply.
                Thread.Sleep(300);
                Assert.Equal("", app.Do(() => app.Get<TextBox>("textBox4").Text));
                pty.Write("TIMER,60,1200\r\n");
                // Wait polls the bool returned by Do until the reply line appears in textBox4.
                Assert.True(App.Wait(() => app.Do(() => app.Get<TextBox>("textBox4").Text.Contains("TIMER,60,1200\r\n"))));
                // Closing the terminal while connected must not end the program's thread; the
                // using block's later Dispose of pty then does nothing.
                pty.Dispose();
                Thread.Sleep(300);
                Assert.True(app.Thread.IsAlive);
            }
        }

        [Fact]
        public void FactoryResetSendsFactoryAndSaysWhenThePortIsClosed()
        {
            using (var app = new App())
            using (var pty = new Pty())
            {
                // With the port closed, the factory reset only shows a message.
                app.Click("button7");
                Assert.Equal(new[] { "Puerto Cerrado" }, app.Messages);
                Connect(app, pty);
                app.Click("button7");
                Assert.Equal("AT^FACTORY#\r\n", pty.Read(1));
                // Sending the reset adds no message, so the list still holds just the first one.
                Assert.Single(app.Messages);
            }
        }
    }
}
