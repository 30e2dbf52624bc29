/*
 * Checks main-window behaviour that needs no device: start-up contents, the port list refresh, the
 * Spanish labels, which option fields show, saving and reopening a profile, the picture's link and
 * the exit item. Profile reduces the form to the values of its inputs. Two snapshots are therefore
 * equal exactly when every text, number, radio choice and combo selection matches. The picture
 * test sends the process's standard output to a file to catch the command the program starts.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Runtime.InteropServices;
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
                // The reference grid must list these 29 commands in this order; row 28, the last,
                // holds RELAY, whose third cell is checked below.
                Assert.Equal(new[] { "VERSION", "PARAM", "GPRSSET", "APN", "ASETAPN", "SERVER", "TIMER", "SOS", "CENTER",
                    "MODE1", "MODE2", "STOPMODE", "ANGLEREP", "REMALM", "REMALMF", "POWERALM", "GFENCE", "GPSDUP",
                    "DISTANCE", "ACCALM", "MOVING", "PWROFFALM", "BATALM", "SENALM", "SPEED", "ADT", "SWERVE",
                    "SPEEDCHECK", "RELAY" }, rows);
                Assert.Equal(3, app.Do(() => grid.Columns.Count));
                Assert.Equal("RELAY,1# (0= reestablecer 1= Cortar)", app.Do(() => grid.Rows[28].Cells[2].Value));
                var ports = app.Get<ComboBox>("comboBox1");
                // The port list must equal the machine's port names, in the same order.
                Assert.Equal(SerialPort.GetPortNames(), app.Do(() => ports.Items.Cast<string>().ToArray()));
            }
        }

        [Fact]
        public void ClickingThePortListRebuildsItFromTheMachinesPorts()
        {
            using (var app = new App())
            {
                var ports = app.Get<ComboBox>("comboBox1");
                // A name no machine has is added so the test can tell a rebuilt list from a kept
                // one.
                app.Do(() => ports.Items.Add("/dev/gone"));
                // ComboBox has no PerformClick, so App.Click raises Click through OnClick.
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
                    // The labels are overwritten and comboBox2 emptied first, so the assertion
                    // passes only if the Spanish item writes each text back and refills the list.
                    foreach (var name in new[] { "groupBox1", "groupBox4", "groupBox5", "label7", "label11", "label35", "radioButton6", "button8", "button6" })
                        app.Get<Control>(name).Text = "English";
                    app.Get<ToolStripMenuItem>("salirToolStripMenuItem").Text = "Exit";
                    app.Get<ComboBox>("comboBox2").Items.Clear();
                });
                app.Click("españolToolStripMenuItem");
                // salirToolStripMenuItem is a ToolStripItem, not a Control, so its text is read
                // through the second branch of the Select.
                Assert.Equal(new[] { "Parametros de Conexion", "Envio de Datos", "Puerto COM", "Protocolo", "Motor Encendido", "Tipo Alerta", "Activa",
                    "Leer Programacion", "Habilitar Herramienta de Diagnostico", "Salir" },
                    app.Do(() => new[] { "groupBox1", "groupBox4", "groupBox5", "label7", "label11", "label35", "radioButton6", "button8", "button6", "salirToolStripMenuItem" }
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
                // Reads Visible for every field named for the option, on the program's thread.
                Func<bool[]> shown = () => app.Do(() => fields.Split(' ').Select(f => app.Get<Control>(f).Visible).ToArray());
                Assert.All(shown(), Assert.False);
                app.Click(on);
                Assert.All(shown(), Assert.True);
                // Clicking the on button unchecks its partner, so the two belong to one group.
                Assert.False(app.Do(() => app.Get<RadioButton>(off).Checked));
                app.Click(off);
                Assert.All(shown(), Assert.False);
            }
        }

        static object[] Profile(App app)
        {
            // Fields are sorted by name because GetFields returns them in no fixed order. The port
            // list is left out because its items depend on the machine. Fields of other kinds map
            // to null and are dropped.
            return app.Do(() => typeof(Form1).GetFields(BindingFlags.NonPublic | BindingFlags.Instance).OrderBy(f => f.Name).Select(f => f.GetValue(app.Form))
                .Select(c => c is TextBox t ? t.Text : c is NumericUpDown n ? n.Value : c is RadioButton r ? r.Checked : c is ComboBox b && b.Name != "comboBox1" ? (object)b.SelectedIndex : null)
                .Where(value => value != null).ToArray());
        }

        [Fact]
        public void AProfileWithEmptyFieldsOpensAsItWasSaved()
        {
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".kdk");
            using (var app = new App())
            {
                app.Do(() =>
                {
                    // textBox11, textBox13 and textBox14 are left empty, and the reopened profile
                    // must reproduce that too.
                    foreach (var typed in new[] { "textBox3 127.0.0.1", "textBox8 5000", "textBox10 internet", "textBox12 pw", "textBox1 5551", "textBox15 5550" })
                        app.Get<TextBox>(typed.Split(' ')[0]).Text = typed.Split(' ')[1];
                    foreach (var radio in new[] { "radioButton1", "radioButton3", "radioButton6", "radioButton8", "radioButton9", "radioButton11", "radioButton13", "radioButton15", "radioButton17", "radioButton19" })
                        app.Get<RadioButton>(radio).Checked = true;
                    // Each numeric box gets 20 more than its number, such as 21 for
                    // numericUpDown1, so every value differs from the one set after saving.
                    for (var box = 1; box <= 12; box++) app.Get<NumericUpDown>("numericUpDown" + box).Value = box + 20;
                    for (var box = 2; box <= 6; box++) app.Get<ComboBox>("comboBox" + box).SelectedIndex = 1;
                });
                var saved = Profile(app);
                // Answer types this name into the save dialog and then clears FileName.
                app.FileName = file;
                app.Click("guardarArchivoToolStripMenuItem");
                Assert.Equal(new[] { "Archivo almacenado" }, app.Messages);
                app.Do(() =>
                {
                    // Every input, including those left empty, is changed, so only reading the
                    // file can bring back the first snapshot.
                    foreach (var box in new[] { "textBox3", "textBox8", "textBox10", "textBox11", "textBox12", "textBox1", "textBox13", "textBox14", "textBox15" })
                        app.Get<TextBox>(box).Text = "changed";
                    foreach (var radio in new[] { "radioButton2", "radioButton4", "radioButton5", "radioButton7", "radioButton10", "radioButton12", "radioButton14", "radioButton16", "radioButton18", "radioButton20" })
                        app.Get<RadioButton>(radio).Checked = true;
                    for (var box = 1; box <= 12; box++) app.Get<NumericUpDown>("numericUpDown" + box).Value = box;
                    for (var box = 2; box <= 6; box++) app.Get<ComboBox>("comboBox" + box).SelectedIndex = 0;
                });
                Assert.NotEqual(saved, Profile(app));
                app.FileName = file;
                app.Click("abrirArchivoToolStripMenuItem");
                Assert.Equal(saved, Profile(app));
                app.Do(() => app.Get<TextBox>("textBox3").Text = "changed");
                // FileName is null now, so the timer cancels this dialog and the form must keep
                // the changed text.
                app.Click("abrirArchivoToolStripMenuItem");
                Assert.Equal("changed", app.Do(() => app.Get<TextBox>("textBox3").Text));
            }
            File.Delete(file);
        }

        [DllImport("libc")] static extern int dup(int fd);
        [DllImport("libc")] static extern int dup2(int fd, int fd2);
        [DllImport("libc")] static extern int open(string path, int flags, int mode);
        [DllImport("libc")] static extern int close(int fd);

        [Fact]
        public void ThePictureOpensTheStoreThroughCmd()
        {
            // The command interpreter's stand-in prints on the standard output, which this test
            // sends to a file while the program runs.
            var output = Path.GetTempFileName();
            // Descriptor 1 is the standard output. dup keeps a copy so the finally block can
            // restore it, and dup2 points 1 at the temporary file while the program runs.
            var standardOutput = dup(1);
            var file = open(output, 1 | 0x400, 0);
            dup2(file, 1);
            try
            {
                using (var app = new App())
                {
                    app.Click("pictureBox1");
                    // Waits for the command line to reach the file before the program is closed.
                    App.Wait(() => File.ReadAllText(output).Contains("cmd.exe"));
                }
            }
            finally
            {
                // Standard output goes back to the saved descriptor before either copy is closed,
                // so later output of the test run still reaches it.
                dup2(standardOutput, 1);
                close(file);
                close(standardOutput);
            }
            // The whole command line is matched, including the doubled space after start and the
            // final newline.
            Assert.Contains("cmd.exe /C start  https://tienda.example/trackers-gps.html?ordenar=Precio_de_Menor_a_Mayor&pag=1\n", File.ReadAllText(output));
            File.Delete(output);
        }

        [Fact]
        public void ExitClosesTheProgram()
        {
            using (var app = new App())
            {
                app.Click("salirToolStripMenuItem");
                // Exit must end Main so the thread finishes; App.Dispose then skips closing
                // windows and only joins.
                Assert.True(app.Thread.Join(10000));
                Assert.Empty(Application.OpenForms.OfType<Form1>());
            }
        }
    }
}
