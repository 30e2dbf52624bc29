using System;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TelvaNia.Tests
{
    public class WindowTests
    {
        [Fact]
        public void StartFillsThePortListAndTheCommandReference()
        {
            using (var app = new App())
            {
                var grid = app.Get<DataGridView>("dataGridView1");
                var rows = app.Do(() => grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray());
                Assert.Equal(new[] { "VERSION", "PARAM", "GPRSSET", "APN", "ASETAPN", "SERVER", "TIMER", "SOS", "CENTER",
                    "MODE1", "MODE2", "STOPMODE", "ANGLEREP", "REMALM", "REMALMF", "POWERALM", "GFENCE", "GPSDUP",
                    "DISTANCE", "ACCALM", "MOVING", "PWROFFALM", "BATALM", "SENALM", "SPEED", "ADT", "SWERVE",
                    "SPEEDCHECK", "RELAY" }, rows);
                Assert.Equal(3, app.Do(() => grid.Columns.Count));
                Assert.Equal("RELAY,1# (0= reestablecer 1= Cortar)", app.Do(() => grid.Rows[28].Cells[2].Value));
                var ports = app.Get<ComboBox>("comboBox1");
                Assert.Equal(SerialPort.GetPortNames(), app.Do(() => ports.Items.Cast<string>().ToArray()));
            }
        }

        [Fact]
        public void ClickingThePortListRebuildsItFromTheMachinesPorts()
        {
            using (var app = new App())
            {
                var ports = app.Get<ComboBox>("comboBox1");
                app.Do(() => ports.Items.Add("/dev/gone"));
                app.Click("comboBox1");
                Assert.Equal(SerialPort.GetPortNames(), app.Do(() => ports.Items.Cast<string>().ToArray()));
            }
        }

        [Fact]
        public void SpanishPutsBackTheSpanishLabels()
        {
            using (var app = new App())
            {
                app.Do(() =>
                {
                    foreach (var name in new[] { "groupBox1", "groupBox4", "groupBox5", "label7", "label11", "label35", "radioButton6", "button8", "button6" })
                        app.Get<Control>(name).Text = "English";
                    app.Get<ToolStripMenuItem>("salirToolStripMenuItem").Text = "Exit";
                    app.Get<ComboBox>("comboBox2").Items.Clear();
                });
                app.Click("españolToolStripMenuItem");
                Assert.Equal(new[] { "Parametros de Conexion", "Envio de Datos", "Puerto COM", "Protocolo", "Motor Encendido", "Tipo Alerta", "Activa", "Salir" },
                    app.Do(() => new[] { "groupBox1", "groupBox4", "groupBox5", "label7", "label11", "label35", "radioButton6", "salirToolStripMenuItem" }
                        .Select(n => app.Get<object>(n) is Control c ? c.Text : app.Get<ToolStripItem>(n).Text).ToArray()));
                Assert.Equal(new[] { "GPRS", "GPRS+SMS", "GPRS+SMS+Llamada" }, app.Do(() => app.Get<ComboBox>("comboBox2").Items.Cast<string>().ToArray()));
            }
        }

        [Theory]
        [InlineData("radioButton8", "radioButton7", "numericUpDown5 comboBox2 label33 label34 label35")]
        [InlineData("radioButton9", "radioButton10", "numericUpDown6 label38 label39")]
        [InlineData("radioButton11", "radioButton12", "numericUpDown7 label28")]
        [InlineData("radioButton13", "radioButton14", "numericUpDown9 numericUpDown10 comboBox3 label12")]
        [InlineData("radioButton15", "radioButton16", "comboBox4 label30")]
        [InlineData("radioButton17", "radioButton18", "numericUpDown11 numericUpDown12 comboBox5 label41 label42 label43 label44 label45")]
        [InlineData("radioButton19", "radioButton20", "comboBox6 label47")]
        public void AnOptionsFieldsShowExactlyWhileItIsOn(string on, string off, string fields)
        {
            using (var app = new App())
            {
                Func<bool[]> shown = () => app.Do(() => fields.Split(' ').Select(f => app.Get<Control>(f).Visible).ToArray());
                Assert.All(shown(), Assert.False);
                app.Click(on);
                Assert.All(shown(), Assert.True);
                Assert.False(app.Do(() => app.Get<RadioButton>(off).Checked));
                app.Click(off);
                Assert.All(shown(), Assert.False);
            }
        }

        [Fact]
        public void ExitClosesTheProgram()
        {
            using (var app = new App())
            {
                app.Click("salirToolStripMenuItem");
                Assert.True(app.Thread.Join(10000));
                Assert.Empty(Application.OpenForms.OfType<Form1>());
            }
        }
    }
}
