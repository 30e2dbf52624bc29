/*
 * Sets up a serial link to a tracking device, shows a reference table of its text commands, and
 * reads back its settings by sending a fixed series of query commands. On load the form lists the
 * serial ports present and fills the grid; one click handler opens or closes the chosen port,
 * toggling the op flag and the enabled state of the action buttons. The readback handler turns
 * each command into bytes, appends CR LF and writes it while timer2 is paused. The port must be
 * opened first, because every write goes through serialPort1.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.IO.Ports;

namespace TelvaNia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Connection state for buttonX1_Click: 0 while the port is closed, 1 after a successful
        /// Open. The switch has only these two cases, so any other value makes that click do
        /// nothing.
        /// </summary>
        private int op = 0;
        private int k = 0;
        /// <summary>
        /// Language selector read by buttonX1_Click: 2 picks the Spanish captions and 1 the English
        /// ones. Any other value leaves the button caption unchanged.
        /// </summary>
        private int idioma = 2;
        private int diagnostico = 0;
        private string trama = "";
        private string imei = ""; 
        private string timer = "";
        private string sos = "";
        private string apn = "";
        private string apn_user = "";
        private string apn_password = "";

        private string ip = "";
        
        private string puerto = "";
        private string protocolo = "";
        private string vibracion = "";
        private string desplazamiento = "";
        private string digital = "";
        private string analoga = "";
        private string resultado = "";
        private string gps = "";
        private string gsm = "";
        private string datalink = "";
        private string archivo = "";

        /// <summary>
        /// Fixed-length arrays; their sizes set how many entries they can hold without an index
        /// error.
        /// </summary>
        private string[] parametros = new string[9];
        private string[] datos = new string[36];
        /// <summary>
        /// Shared output buffer. Each command block in buttonX1_Click_1 replaces it before writing,
        /// so after that method it holds only the last command built.
        /// </summary>
        private byte[] bytes;

        private string t1 = "10";
        private string t2 = "10";

        private string sos1 = "0";
        private string sos2 = "0";
        private string sos3 = "0";
        private string central = "0";

        private string defense = "10";
        private string distancia = "100";

        private string heading = "ON";
        private string giro = "";

        //Diagnostico
        private string dataDiagnostico = "";

        private int tamano = 0;
        private int desplazamiento2 = 0;
        private int radio = 100;
        private int tipo = 0;
        private int frecuencia = 600;
        private int grados = 45;
        /// <summary>
        /// Cleared to 0 when the readback in buttonX1_Click_1 ends, after all of its command blocks
        /// have run.
        /// </summary>
        private int programando = 0;
        private int delay = 800;
        private int j = 0;
        private int incrementoImagen = 8;
        private int incrementoBar = 6;

        private string encendido = "Inactiva";
        private string velocidad = "Inactiva";
        private string desconexion = "Inactiva";
        private string bateria = "Inactiva";

        private string tipo_bateria = "";
        private string tipo_encendido = "";
        private string tipo_velocidad = "";
        private string tipo_desconexion = "";

        private string limiteVelocidad = "";
        private string tiempoVelocidad = "";
        private string t1Desconexion = "";
        private string t2Desconexion = "";

        private System.ComponentModel.IContainer components = null;

        public Form1()
        {
            // Creates the designer controls (comboBox1, dataGridView1, serialPort1, timer2 and the
            // buttons). Form1_Load and the click handlers use these controls, so this call must
            // stay first.
            InitializeComponent();
        }


        private void Form1_Load(object sender, EventArgs e)
        {
            /*
            * Esta parte del programa es para detectar los puertos disponibles
            */
            try
            {
                // Clearing first means a second load does not list the same ports twice.
                comboBox1.Items.Clear();
                // Returns the names of the serial ports present right now. If none are present the
                // combo stays empty, and a later connect click fails on the missing selection and
                // shows the port prompt.
                string[] ports = System.IO.Ports.SerialPort.GetPortNames();

                foreach (string port in ports)
                {
                    // Trim removes surrounding whitespace so the stored name can be assigned
                    // directly to PortName.
                    comboBox1.Items.Add(port.Trim());
                }
            }
            catch (Exception ex2)
            {
                // A failure here is only logged to the console. Loading continues, so the command
                // table below is still filled.
                Console.WriteLine("Oportunidad deteccion de puertos: " + ex2.Message);
            }
            /*En este Parte de todo es donde le asignas los datos al data grid asi es más facil identificar los datos que puedes mandar 
            * en él tambien se muestran los comandos que puedes ejecutar para la programación
            */
            try
            {
                // Each row fills three columns in order: command name, description, and example
                // syntax. The example runs up to '#', and any notes on its fields follow after it
                // in parentheses.
                dataGridView1.Rows.Add("VERSION", "Verifique la versión del firmware", "VERSION#");
                dataGridView1.Rows.Add("PARAM", "Verificar parámetros", "PARAM#");

                dataGridView1.Rows.Add("GPRSSET", "Consultar configuración de red del dispositivo", "GPRSSET#");
                // The text after '#' only annotates the arguments in order (name, user, password).
                // The sendable command ends at the '#'.
                dataGridView1.Rows.Add("APN", "Configuramos el APN del SIM", "APN,m2m.tele2.com,0,0# (nombre de APN)(Usuario)(Contraseña)");
                dataGridView1.Rows.Add("ASETAPN", "Configuramos un auto APN", "ASETAPN,ON#  Con este comando reconocera el SIM y de manera automatica agregara apn correspondiente");
                // The trailing parentheses describe each comma-separated field in order: address
                // type, address, port and transport.
                dataGridView1.Rows.Add("SERVER", "Configuracion de conexion al servidor", "SERVER,0,193.193.165.165,21852,0#  (0= significa que usaremos una IP—1= es para una dirección)(IP)(Puerto)(0=TCP 1=UDP)");

                dataGridView1.Rows.Add("TIMER", "Tiempos de reporte a plataforma (GT06E)", "TIMER,60,1200# (60 Es el tiempo de reporte con ignición)(1200 Es el tiempo de reporte sin ignición)");

                dataGridView1.Rows.Add("SOS", "Programar los numeros telefonicos a los que llegara alerta", "SOS,A, NUMERO_TELF # (A-agregar D-eliminar)");
                dataGridView1.Rows.Add("CENTER", "Numero autorizado para hacer paro de motor y otras modificaciones a GPS", "CENTER,A,NUMERO_TELF#  (A-agregar D-eliminar)");

                dataGridView1.Rows.Add("MODE1", "Tiempos de reporte (AT6)", "MODE,1,60,7200# (60= Es el tiempo de reporte en movimiento)(7200= Es el tiempo de reporte sin movimiento)");

                dataGridView1.Rows.Add("MODE2", "Reportes al dia (AT6)", "MODE,2,13:30,24#  (13:30= Es la hora es la que nos llegara un reporte)(24=son las horas en esperar el reporte)");

                dataGridView1.Rows.Add("STOPMODE", "Entra a estado durmiente al estar detenido", "STOPMODE,300,300,0,43200# (300s= Tiempo de espera para apagar GPS)( 300s= Tiempo de espera para apagar GPRS) (0s= Tiempo de espera para apagar GSM)(43200s=Tiempo de espera para despertar)");

                dataGridView1.Rows.Add("ANGLEREP", "Reporte a plataforma por giro", "ANGLEREP,ON,45,3# (45=Angulo de giro)(3=Son los segundos en esperar a reportar el evento)");
                dataGridView1.Rows.Add("REMALM", "Alarma por manipulación (AT6)", "REMALM,ON,0# (ON-OFF) (0= GPRS  1=GPRS+SMS  2=GPRS+SMS+LLAMADA   3=GPRS + LLAMADA)");
                dataGridView1.Rows.Add("REMALMF", "Alarma por sabotaje (AT6)", "REMALMF,ON,0# (ON-OFF) (0=GPRS   1=GPRS+SMS)");

                dataGridView1.Rows.Add("POWERALM", "Alarma por apagado de GPS (AT6)", "POWERALM,ON,0# (ON-OFF)  (0= GPRS 1=GPRS+SMS)");

                // This row packs the most fields; the parenthesised notes map to the
                // comma-separated values in the order they appear.
                dataGridView1.Rows.Add("GFENCE", "Crear geocercas dentro del GPS", "GFENCE,0,ON,1,23.634501,-102.552784,100,IN,0#  (1 Numero de geocerca, puede crear hasta 5)(ON-OFF)(0)(Altitud)(Longitud)(Radio)(IN-OUT de cuando se generara la alerta) (0= GPRS 1=GPRS+SMS 2=GPRS+SMS+LLAMADA  3=GPRS+LLAMADA)");
                dataGridView1.Rows.Add("GPSDUP", "Mantiene el canal de comunicacion abierta", "GPSDUP,ON#");

                dataGridView1.Rows.Add("DISTANCE", "Reporte a plataforma por distancia", "DISTANCE,1000# ( 1000= Reporte cada 1000 mts)");
                dataGridView1.Rows.Add("ACCALM", "Alarma por encendido (GT06E)", "ACCALM,ON,0,5# (0=GPRS 1=GPRS+SMS) (5 Es el tiempo en detectar el evento)");
                dataGridView1.Rows.Add("MOVING", "Alarma por movimiento estando apagado el vehiculo", "MOVING,ON,100,0# ON)(100 Radio de tolerancia)(0=GPRS 1=GPRS+SMS 2=GPRS+SMS+LLAMADA)");

                dataGridView1.Rows.Add("PWROFFALM", "Alarma por corte de alimentacion electrica", "PWROFFALM,ON,0# (ON-OFF) (0=GPRS 1=GPRS+SMS 2=GPRS+SMS+LLAMADA)");

                dataGridView1.Rows.Add("BATALM", "Alarma por bateria baja", "BATALM, ON, 0# (ON-OFF) (0=GPRS 1=GPRS+SMS)");
                dataGridView1.Rows.Add("SENALM", "Alarma por vibracion", "SENALM,ON,0# (ON-OFF) (0=GPRS 1=GPRS+SMS 2=GPRS+SMS+LLAMADA)");

                dataGridView1.Rows.Add("SPEED", "Alarma por exceso de velocidad", "SPEED,ON,20,90,0# (ON/OFF)(20 segundos después de haber detectado el evento)(K/h limite) (0=GPRS 1=GPRS+SMS)");

                dataGridView1.Rows.Add("ADT", "Envio de informacion por la entrada analoga", "ADT,ON,60# (ON-OFF)(60= Segundos en enviar la información)");

                dataGridView1.Rows.Add("SWERVE", "Alarma pro giro brusco", "SWERVE,ON,0,35,60,3# (ON-OFF) (0=GPRS 1=GPRS+SMS 2=GPRS+SMS+LLAMADA) (30=Angulo de giro)(60= velocidad)(3= segundos para envió de alerta)");
                dataGridView1.Rows.Add("SPEEDCHECK", "Alarma por aceleracion y frenado brusco", "SPEEDCHECK, ON, 0, 4, 30, 50# (ON-OFF) (0=GPRS 1=GPRS+SMS 2=GPRS+SMS+LLAMADA) (4=Segundos para envió de evento) (30=Diferencia brusca de velocidad)(50= Rango de desaceleración repentina)");



                // Last row added, so it appears at the bottom unless the grid is sorted.
                dataGridView1.Rows.Add("RELAY", "Paro o activacion de motor", "RELAY,1# (0= reestablecer 1= Cortar)");

            }
            catch (Exception ex3)
            {
                // Only logged, so the form still opens even if the table is partly filled.
                Console.WriteLine("Oportunidad Abrir pagina 1: " + ex3.Message);
            }
        }


        /// <summary>
        /// Sends seventeen query commands back to back, each as "AT^" + name + "#" followed by CR
        /// LF. Each command sits in its own try block, so a failed write is logged and the next
        /// command is still sent. Nothing here waits for or reads a reply between writes. The
        /// completion message and the button re-enabling at the end run whether the writes
        /// succeeded or not, even when the port is closed.
        /// </summary>
        private void buttonX1_Click_1(object sender, EventArgs e)
        {
            /*
             * En este apartado es donde preparo el doato para mandarlo como un String listo para enviarse por Serial
             */

            try
            {
                //Aquí el dato es enviado como comando simple AT
                String txt = "AT^SERVER#";
                // Worked example: 'A' is 65 and becomes "41", 'T' is 84 and becomes "54", '^' is
                // 94 and becomes "5E", and '#' is 35 and becomes "23". The ten characters of this
                // command therefore yield "41 54 5E ... 23 ".
                char[] charValues = txt.ToCharArray(); //Convertimos el comando en su char vesion 
                String datosOportunidad = "";

                foreach (char c in charValues)
                {
                    int i = Convert.ToInt32(c);
                    // {0:X} uses no fixed width, so a code below 16 gives one digit. That still
                    // parses, but a character above 255 gives a value that Convert.ToByte rejects,
                    // which lands in the catch.
                    datosOportunidad += String.Format("{0:X}", i) + " ";
                }
                // Appending without a trailing space keeps Split from producing an empty last
                // token, which the hex conversion would reject. Here the result is 10 + 2 = 12
                // bytes.
                datosOportunidad += "0D 0A"; //este es el ultimo numero hexadesimal del comando siempre debe de estar todos los comandos par aser interpretados para el GPS
                // The hex text is split on spaces and each piece parsed in base 16. This turns the
                // string back into the command's raw ASCII bytes plus 0x0D 0x0A.
                bytes = datosOportunidad.Split(' ').Select(s =>
                    Convert.ToByte(s, 16)
                ).ToArray();

                //Aqui el dato es encviado de vuelta deteniendo en timer
                timer2.Enabled = false;
                // Write throws if serialPort1 is not open. The throw skips the next line, so
                // timer2 stays disabled until a later block writes successfully and re-enables it.
                serialPort1.Write(bytes, 0, bytes.Length);
                // timer2 is turned back on only after the whole buffer has been handed to the
                // port.
                timer2.Enabled = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Oportunidad Server: " + ex.Message);
            }



            //Programando apn
            try
            {
                // Same conversion as the block above; only the command text differs. This one is 7
                // characters, so 9 bytes are sent.
                String txt = "AT^APN#";
                char[] charValues = txt.ToCharArray();
                String datosOportunidad = "";

                foreach (char c in charValues)
                {
                    int i = Convert.ToInt32(c);
                    datosOportunidad += String.Format("{0:X}", i) + " ";
                }
                datosOportunidad += "0D 0A";
                bytes = datosOportunidad.Split(' ').Select(s =>
                    Convert.ToByte(s, 16)
                ).ToArray();
                timer2.Enabled = false;
                serialPort1.Write(bytes, 0, bytes.Length);
                timer2.Enabled = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Oportunidad Apn: " + ex.Message);
            }

            //Programando tiempos

            try
            {
                // This is 12 characters, which becomes 14 bytes with CR LF.
                String txt = "AT^ANGLEREP#";
                char[] charValues = txt.ToCharArray();
                String datosOportunidad = "";

                foreach (char c in charValues)
                {
                    int i = Convert.ToInt32(c);
                    datosOportunidad += String.Format("{0:X}", i) + " ";
                }
                datosOportunidad += "0D 0A";
                bytes = datosOportunidad.Split(' ').Select(s =>
                    Convert.ToByte(s, 16)
                ).ToArray();
                timer2.Enabled = false;
                serialPort1.Write(bytes, 0, bytes.Length);
                timer2.Enabled = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Oportunidad Timer: " + ex.Message);
            }


            //Programando cliente


            try
            {
                // 9 characters, giving 11 bytes on the wire.
                String txt = "AT^PARAM#";
                char[] charValues = txt.ToCharArray();
                String datosOportunidad = "";

                foreach (char c in charValues)
                {
                    int i = Convert.ToInt32(c);
                    datosOportunidad += String.Format("{0:X}", i) + " ";
                }
                datosOportunidad += "0D 0A";
                bytes = datosOportunidad.Split(' ').Select(s =>
                    Convert.ToByte(s, 16)
                ).ToArray();

                timer2.Enabled = false;
                serialPort1.Write(bytes, 0, bytes.Length);
                timer2.Enabled = true;

            }
            catch (Exception ex)
            {
                // The label only identifies this block in console output; the catch still
                // continues with the next command.
                Console.WriteLine("Oportunidad en Abrir Puerto: " + ex.Message);
            }

            // Programando Paquetes

            try
            {
                // 12 characters, giving 14 bytes.
                String txt = "AT^DISTANCE#";
                char[] charValues = txt.ToCharArray();
                String datosOportunidad = "";

                foreach (char c in charValues)
                {
                    int i = Convert.ToInt32(c);
                    datosOportunidad += String.Format("{0:X}", i) + " ";
                }
                datosOportunidad += "0D 0A";
                bytes = datosOportunidad.Split(' ').Select(s =>
                    Convert.ToByte(s, 16)
                ).ToArray();
                timer2.Enabled = false;
                serialPort1.Write(bytes, 0, bytes.Length);
                timer2.Enabled = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Oportunidad Distance: " + ex.Message);
            }


            //Programando Manipulacion

            try
            {
                // 8 characters, giving 10 bytes.
                String txt = "AT^DOOR#";
                char[] charValues = txt.ToCharArray();
                String datosOportunidad = "";

                foreach (char c in charValues)
                {
                    int i = Convert.ToInt32(c);
                    datosOportunidad += String.Format("{0:X}", i) + " ";
                }
                datosOportunidad += "0D 0A";
                bytes = datosOportunidad.Split(' ').Select(s =>
                    Convert.ToByte(s, 16)
                ).ToArray();
                timer2.Enabled = false;
                serialPort1.Write(bytes, 0, bytes.Length);
                timer2.Enabled = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Oportunidad Door: " + ex.Message);
            }



            //Entrada analoga

            try
            {
                // 7 characters, giving 9 bytes.
                String txt = "AT^ADT#";
                char[] charValues = txt.ToCharArray();
                String datosOportunidad = "";

                foreach (char c in charValues)
                {
                    int i = Convert.ToInt32(c);
                    datosOportunidad += String.Format("{0:X}", i) + " ";
                }
                datosOportunidad += "0D 0A";
                bytes = datosOportunidad.Split(' ').Select(s =>
                    Convert.ToByte(s, 16)
                ).ToArray();
                timer2.Enabled = false;
                serialPort1.Write(bytes, 0, bytes.Length);
                timer2.Enabled = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Oportunidad ADT: " + ex.Message);
            }

            //Programando Mileage

            try
            {
                // 11 characters, giving 13 bytes.
                String txt = "AT^MILEAGE#";
                char[] charValues = txt.ToCharArray();
                String datosOportunidad = "";

                foreach (char c in charValues)
                {
                    int i = Convert.ToInt32(c);
                    datosOportunidad += String.Format("{0:X}", i) + " ";
                }
                datosOportunidad += "0D 0A";
                bytes = datosOportunidad.Split(' ').Select(s =>
                    Convert.ToByte(s, 16)
                ).ToArray();
                timer2.Enabled = false;
                serialPort1.Write(bytes, 0, bytes.Length);
                timer2.Enabled = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Oportunidad MILEAGE: " + ex.Message);
            }

            //Alarma por vibracion

            try
            {
                // 10 characters, giving 12 bytes.
                String txt = "AT^SENALM#";
                char[] charValues = txt.ToCharArray();
                String datosOportunidad = "";

                foreach (char c in charValues)
                {
                    int i = Convert.ToInt32(c);
                    datosOportunidad += String.Format("{0:X}", i) + " ";
                }
                datosOportunidad += "0D 0A";
                bytes = datosOportunidad.Split(' ').Select(s =>
                    Convert.ToByte(s, 16)
                ).ToArray();
                timer2.Enabled = false;
                serialPort1.Write(bytes, 0, bytes.Length);
                timer2.Enabled = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Oportunidad SENALM: " + ex.Message);
            }

            // Alarma por movimiento


            try
            {
                // 10 characters, giving 12 bytes.
                String txt = "AT^MOVING#";
                char[] charValues = txt.ToCharArray();
                String datosOportunidad = "";

                foreach (char c in charValues)
                {
                    int i = Convert.ToInt32(c);
                    datosOportunidad += String.Format("{0:X}", i) + " ";
                }
                datosOportunidad += "0D 0A";
                bytes = datosOportunidad.Split(' ').Select(s =>
                    Convert.ToByte(s, 16)
                ).ToArray();
                timer2.Enabled = false;
                serialPort1.Write(bytes, 0, bytes.Length);
                timer2.Enabled = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Oportunidad MOVING: " + ex.Message);
            }

            //Alarma por boton SOS

            try
            {
                // 7 characters, giving 9 bytes.
                String txt = "AT^SOS#";
                char[] charValues = txt.ToCharArray();
                String datosOportunidad = "";

                foreach (char c in charValues)
                {
                    int i = Convert.ToInt32(c);
                    datosOportunidad += String.Format("{0:X}", i) + " ";
                }
                datosOportunidad += "0D 0A";
                bytes = datosOportunidad.Split(' ').Select(s =>
                    Convert.ToByte(s, 16)
                ).ToArray();
                timer2.Enabled = false;
                serialPort1.Write(bytes, 0, bytes.Length);
                timer2.Enabled = true;
            }
            catch (Exception ex)
            {
                // Console label only; it does not affect which command was attempted.
                Console.WriteLine("Oportunidad MOVING: " + ex.Message);
            }

            //Alarma por pila baja

            try
            {
                // 10 characters, giving 12 bytes.
                String txt = "AT^BATALM#";
                char[] charValues = txt.ToCharArray();
                String datosOportunidad = "";

                foreach (char c in charValues)
                {
                    int i = Convert.ToInt32(c);
                    datosOportunidad += String.Format("{0:X}", i) + " ";
                }
                datosOportunidad += "0D 0A";
                bytes = datosOportunidad.Split(' ').Select(s =>
                    Convert.ToByte(s, 16)
                ).ToArray();
                timer2.Enabled = false;
                serialPort1.Write(bytes, 0, bytes.Length);
                timer2.Enabled = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Oportunidad BATALAM: " + ex.Message);
            }

            //Alarma por encendido

            try
            {
                // 10 characters, giving 12 bytes.
                String txt = "AT^ACCALM#";
                char[] charValues = txt.ToCharArray();
                String datosOportunidad = "";

                foreach (char c in charValues)
                {
                    int i = Convert.ToInt32(c);
                    datosOportunidad += String.Format("{0:X}", i) + " ";
                }
                datosOportunidad += "0D 0A";
                bytes = datosOportunidad.Split(' ').Select(s =>
                    Convert.ToByte(s, 16)
                ).ToArray();
                timer2.Enabled = false;
                serialPort1.Write(bytes, 0, bytes.Length);
                timer2.Enabled = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Oportunidad ACCLAM: " + ex.Message);
            }

            //Alarma por limite de velocidad

            try
            {
                // 9 characters, giving 11 bytes.
                String txt = "AT^SPEED#";
                char[] charValues = txt.ToCharArray();
                String datosOportunidad = "";

                foreach (char c in charValues)
                {
                    int i = Convert.ToInt32(c);
                    datosOportunidad += String.Format("{0:X}", i) + " ";
                }
                datosOportunidad += "0D 0A";
                bytes = datosOportunidad.Split(' ').Select(s =>
                    Convert.ToByte(s, 16)
                ).ToArray();
                timer2.Enabled = false;
                serialPort1.Write(bytes, 0, bytes.Length);
                timer2.Enabled = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Oportunidad SPEED: " + ex.Message);
            }

            // Alarma por desconexion de alimentacion

            try
            {
                // 12 characters, giving 14 bytes.
                String txt = "AT^POWERALM#";
                char[] charValues = txt.ToCharArray();
                String datosOportunidad = "";

                foreach (char c in charValues)
                {
                    int i = Convert.ToInt32(c);
                    datosOportunidad += String.Format("{0:X}", i) + " ";
                }
                datosOportunidad += "0D 0A";
                bytes = datosOportunidad.Split(' ').Select(s =>
                    Convert.ToByte(s, 16)
                ).ToArray();
                timer2.Enabled = false;
                serialPort1.Write(bytes, 0, bytes.Length);
                timer2.Enabled = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Oportunidad SPEED: " + ex.Message);
            }

            //Numeros autorizados

            try
            {
                // 10 characters, giving 12 bytes.
                String txt = "AT^CENTER#";
                char[] charValues = txt.ToCharArray();
                String datosOportunidad = "";

                foreach (char c in charValues)
                {
                    int i = Convert.ToInt32(c);
                    datosOportunidad += String.Format("{0:X}", i) + " ";
                }
                datosOportunidad += "0D 0A";
                bytes = datosOportunidad.Split(' ').Select(s =>
                    Convert.ToByte(s, 16)
                ).ToArray();
                timer2.Enabled = false;
                serialPort1.Write(bytes, 0, bytes.Length);
                timer2.Enabled = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Oportunidad Center: " + ex.Message);
            }


            //Numeros de respuesta

            try
            {
                // Last command of the sequence: 11 characters, giving 13 bytes.
                String txt = "AT^DEFENSE#";
                char[] charValues = txt.ToCharArray();
                String datosOportunidad = "";

                foreach (char c in charValues)
                {
                    int i = Convert.ToInt32(c);
                    datosOportunidad += String.Format("{0:X}", i) + " ";
                }
                datosOportunidad += "0D 0A";
                bytes = datosOportunidad.Split(' ').Select(s =>
                    Convert.ToByte(s, 16)
                ).ToArray();
                timer2.Enabled = false;
                serialPort1.Write(bytes, 0, bytes.Length);
                timer2.Enabled = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Oportunidad Defense: " + ex.Message);
            }

            // Reached after all seventeen blocks, whatever their outcome. The message confirms
            // only that the sequence ran, not that the device answered.
            MessageBox.Show("Lectura de Programacion Completa");
            // Re-enables the same buttons the connect path enables, plus button1.
            button1.Enabled = true;
            buttonX3.Enabled = true;
            button6.Enabled = true;
            button8.Enabled = true;
            button9.Enabled = true;
            // Marks the readback as finished by resetting the programando flag.
            programando = 0;
        }

        /// <summary>
        /// Toggles the serial connection on op. With op 0 it opens the port picked in comboBox1,
        /// enables the action buttons and sets op to 1. With op 1 it closes the port, disables
        /// those buttons and sets op back to 0. Any exception from either path shows the same
        /// port-selection prompt.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                switch (op)
                {
                    case 0:
                        // With nothing selected, SelectedItem is null and ToString throws. The
                        // catch then shows the prompt, and op stays 0.
                        serialPort1.PortName = comboBox1.SelectedItem.ToString();
                        // If Open throws (for example the port is busy or gone), the lines below
                        // do not run. So op is not advanced and the buttons stay as they were.
                        serialPort1.Open();
                        // Advanced only after Open succeeds, so op is 1 only while the port is
                        // actually open.
                        op = op + 1;
                        buttonX3.Enabled = true;
                        button6.Enabled = true;
                        button8.Enabled = true;
                        button9.Enabled = true;
                        // Only idioma values 1 and 2 change the caption; other values leave it
                        // unchanged.
                        switch (idioma)
                        {
                            case 2:
                                button1.Text = "Desconectar";
                                break;
                            case 1:
                                button1.Text = "Disconnect";
                                break;
                        }

                        // Blocks the UI thread for 100 ms right after opening, before the handler
                        // returns.
                        System.Threading.Thread.Sleep(100);
                        break;
                    case 1:
                        // After this the port can no longer be written to, so the action buttons
                        // are disabled below.
                        serialPort1.Close();
                        switch (idioma)
                        {
                            case 2:
                                button1.Text = "Conectar";
                                break;
                            case 1:
                                button1.Text = "Connect";
                                break;
                        }
                        // button1 is not disabled here, so it stays usable to reconnect.
                        buttonX3.Enabled = false;
                        button8.Enabled = false;
                        button6.Enabled = false;
                        button9.Enabled = false;
                        // Reset last, so an exception from Close leaves op at 1 and the next click
                        // tries to close again.
                        op = 0;
                        break;
                }

            }
            catch (Exception)
            {
                // Shown for any failure in either path, including a failed Close.
                MessageBox.Show("Por favor revise que ha seleccionado un Puerto Serial");
            }
        }
    }
}
