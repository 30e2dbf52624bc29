/*
 * Handles part of the form's menu and button actions: sending a fixed series of AT^ query commands
 * over serialPort1, saving and loading the settings shown on the form as a .kdk XML profile,
 * showing or hiding dependent controls when radio buttons change, switching some labels to
 * Spanish, exiting, and opening a web page. Sending reuses the shared bytes field for each command
 * and pauses a timer around each write. Saving first turns each radio-button pair into a string
 * field, then writes 36 elements in a fixed order. Loading fills datos by counting elements with k
 * and applies each slot to its control by index, so the save order and the load indexes must
 * change together.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Diagnostics;
using System.Linq;
using System.Xml.Linq;

namespace TelvaNia
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		// Leer Programacion
		private void button8_Click(object sender, System.EventArgs e)
		{
			// These buttons stay disabled until the end of the handler, which re-enables them
			// whether or not any write failed. The handler reads no replies itself; it only writes
			// commands one after another on the UI thread.
			button1.Enabled=false;
			button6.Enabled=false;
			button8.Enabled=false;
			button9.Enabled=false;

			// APN
			try
			{
				// Each command becomes text with one hex code per character and then bytes. For
				// "AT^APN#" the loop builds "41 54 5E 41 50 4E 23 ", the suffix adds "0D 0A", and
				// the nine tokens parse to the ASCII command followed by CR LF. Because the suffix
				// has no trailing space, Split produces no empty token for Convert.ToByte to
				// reject. Every block below encodes its command the same way.
				string apn="AT^APN#";
				char[] ch_apn=apn.ToCharArray();
				string apn_hex="";
				foreach(char g in ch_apn)
				{
					int num=Convert.ToInt32(g);
					apn_hex+=String.Format("{0:X}",num)+" ";
				}
				apn_hex+="0D 0A";
				// bytes is a shared field, and each block overwrites it before its own write.
				bytes = apn_hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
				// Disabling and then re-enabling the timer stops it during the write and starts
				// its interval again afterwards. This first block uses timer1; every later block
				// uses timer2.
				timer1.Enabled=false;
				// On a closed port Write throws. The catch logs the exception and execution goes
				// on to the next block, so every command is still attempted.
				serialPort1.Write(bytes, 0, bytes.Length);
				timer1.Enabled=true;
			}
			catch (Exception w)
			{
				Console.WriteLine("Oportunidad APN: "+w.Message);
			}

			// Servidor
			try
			{
				string server="AT^SERVER#";
				char[] ch_server=server.ToCharArray();
				string server_hex="";
				foreach(char g in ch_server)
				{
					int num=Convert.ToInt32(g);
					server_hex+=String.Format("{0:X}",num)+" ";
				}
				server_hex+="0D 0A";
				bytes = server_hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
				timer2.Enabled=false;
				serialPort1.Write(bytes, 0, bytes.Length);
				timer2.Enabled=true;
			}
			catch (Exception w)
			{
				Console.WriteLine("Oportunidad Server: "+w.Message);
			}

			// APN
			try
			{
				// The APN query is sent a second time here, as the third command. Unlike the
				// others, this block tells the user when it fails.
				string apn="AT^APN#";
				char[] ch_apn=apn.ToCharArray();
				string apn_hex="";
				foreach(char g in ch_apn)
				{
					int num=Convert.ToInt32(g);
					apn_hex+=String.Format("{0:X}",num)+" ";
				}
				apn_hex+="0D 0A";
				bytes = apn_hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
				timer2.Enabled=false;
				serialPort1.Write(bytes, 0, bytes.Length);
				timer2.Enabled=true;
			}
			catch
			{
				// The bare catch turns any failure here into this message. With a closed port it
				// appears once, and the completion message follows later.
				MessageBox.Show("Puerto Cerrado");
			}

			// Timer
			try
			{
				string Timer="AT^TIMER#";
				char[] ch_Timer=Timer.ToCharArray();
				string Timer_hex="";
				foreach(char g in ch_Timer)
				{
					int num=Convert.ToInt32(g);
					Timer_hex+=String.Format("{0:X}",num)+" ";
				}
				Timer_hex+="0D 0A";
				bytes = Timer_hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
				timer2.Enabled=false;
				serialPort1.Write(bytes, 0, bytes.Length);
				timer2.Enabled=true;
			}
			catch (Exception w)
			{
				Console.WriteLine("Oportunidad Timer: "+w.Message);
			}

			// Angulo
			try
			{
				string Angulo="AT^ANGLEREP#";
				char[] ch_Angulo=Angulo.ToCharArray();
				string Angulo_hex="";
				foreach(char g in ch_Angulo)
				{
					int num=Convert.ToInt32(g);
					Angulo_hex+=String.Format("{0:X}",num)+" ";
				}
				Angulo_hex+="0D 0A";
				bytes = Angulo_hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
				timer2.Enabled=false;
				serialPort1.Write(bytes, 0, bytes.Length);
				timer2.Enabled=true;
			}
			catch (Exception w)
			{
				Console.WriteLine("Oportunidad Timer: "+w.Message);
			}

			// Parametros
			try
			{
				string Parametros="AT^PARAM#";
				char[] ch_Parametros=Parametros.ToCharArray();
				string Parametros_hex="";
				foreach(char g in ch_Parametros)
				{
					int num=Convert.ToInt32(g);
					Parametros_hex+=String.Format("{0:X}",num)+" ";
				}
				Parametros_hex+="0D 0A";
				bytes = Parametros_hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
				timer2.Enabled=false;
				serialPort1.Write(bytes, 0, bytes.Length);
				timer2.Enabled=true;
			}
			catch (Exception w)
			{
				Console.WriteLine("Oportunidad en Abrir Puerto: "+w.Message);
			}

			// Distance
			try
			{
				string Distance="AT^DISTANCE#";
				char[] ch_Distance=Distance.ToCharArray();
				string Distance_hex="";
				foreach(char g in ch_Distance)
				{
					int num=Convert.ToInt32(g);
					Distance_hex+=String.Format("{0:X}",num)+" ";
				}
				Distance_hex+="0D 0A";
				bytes = Distance_hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
				timer2.Enabled=false;
				serialPort1.Write(bytes, 0, bytes.Length);
				timer2.Enabled=true;
			}
			catch (Exception w)
			{
				Console.WriteLine("Oportunidad Distance: "+w.Message);
			}

			// Door
			try
			{
				string Door="AT^DOOR#";
				char[] ch_Door=Door.ToCharArray();
				string Door_hex="";
				foreach(char g in ch_Door)
				{
					int num=Convert.ToInt32(g);
					Door_hex+=String.Format("{0:X}",num)+" ";
				}
				Door_hex+="0D 0A";
				bytes = Door_hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
				timer2.Enabled=false;
				serialPort1.Write(bytes, 0, bytes.Length);
				timer2.Enabled=true;
			}
			catch (Exception w)
			{
				Console.WriteLine("Oportunidad Door: "+w.Message);
			}

			// ADT
			try
			{
				string ADT="AT^ADT#";
				char[] ch_ADT=ADT.ToCharArray();
				string ADT_hex="";
				foreach(char g in ch_ADT)
				{
					int num=Convert.ToInt32(g);
					ADT_hex+=String.Format("{0:X}",num)+" ";
				}
				ADT_hex+="0D 0A";
				bytes = ADT_hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
				timer2.Enabled=false;
				serialPort1.Write(bytes, 0, bytes.Length);
				timer2.Enabled=true;
			}
			catch (Exception w)
			{
				Console.WriteLine("Oportunidad ADT: "+w.Message);
			}

			// MILEAGE
			try
			{
				string MILEAGE="AT^MILEAGE#";
				char[] ch_MILEAGE=MILEAGE.ToCharArray();
				string MILEAGE_hex="";
				foreach(char g in ch_MILEAGE)
				{
					int num=Convert.ToInt32(g);
					MILEAGE_hex+=String.Format("{0:X}",num)+" ";
				}
				MILEAGE_hex+="0D 0A";
				bytes = MILEAGE_hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
				timer2.Enabled=false;
				serialPort1.Write(bytes, 0, bytes.Length);
				timer2.Enabled=true;
			}
			catch (Exception w)
			{
				Console.WriteLine("Oportunidad MILEAGE: "+w.Message);
			}

			// SENALM
			try
			{
				string SENAL="AT^SENALM#";
				char[] ch_SENAL=SENAL.ToCharArray();
				string SENAL_hex="";
				foreach(char g in ch_SENAL)
				{
					int num=Convert.ToInt32(g);
					SENAL_hex+=String.Format("{0:X}",num)+" ";
				}
				SENAL_hex+="0D 0A";
				bytes = SENAL_hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
				timer2.Enabled=false;
				serialPort1.Write(bytes, 0, bytes.Length);
				timer2.Enabled=true;
			}
			catch (Exception w)
			{
				Console.WriteLine("Oportunidad SENALM: "+w.Message);
			}

			// MOVING
			try
			{
				string MOVING="AT^MOVING#";
				char[] ch_MOVING=MOVING.ToCharArray();
				string MOVING_hex="";
				foreach(char g in ch_MOVING)
				{
					int num=Convert.ToInt32(g);
					MOVING_hex+=String.Format("{0:X}",num)+" ";
				}
				MOVING_hex+="0D 0A";
				bytes = MOVING_hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
				timer2.Enabled=false;
				serialPort1.Write(bytes, 0, bytes.Length);
				timer2.Enabled=true;
			}
			catch (Exception w)
			{
				Console.WriteLine("Oportunidad MOVING: "+w.Message);
			}

			// SOS
			try
			{
				string SOS="AT^SOS#";
				char[] ch_SOS=SOS.ToCharArray();
				string SOS_hex="";
				foreach(char g in ch_SOS)
				{
					int num=Convert.ToInt32(g);
					SOS_hex+=String.Format("{0:X}",num)+" ";
				}
				SOS_hex+="0D 0A";
				bytes = SOS_hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
				timer2.Enabled=false;
				serialPort1.Write(bytes, 0, bytes.Length);
				timer2.Enabled=true;
			}
			catch (Exception w)
			{
				Console.WriteLine("Oportunidad MOVING: "+w.Message);
			}

			// BATALM
			try
			{
				string BATA="AT^BATALM#";
				char[] ch_BATA=BATA.ToCharArray();
				string BATA_hex="";
				foreach(char g in ch_BATA)
				{
					int num=Convert.ToInt32(g);
					BATA_hex+=String.Format("{0:X}",num)+" ";
				}
				BATA_hex+="0D 0A";
				bytes = BATA_hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
				timer2.Enabled=false;
				serialPort1.Write(bytes, 0, bytes.Length);
				timer2.Enabled=true;
			}
			catch (Exception w)
			{
				Console.WriteLine("Oportunidad BATALAM: "+w.Message);
			}

			// ACCALM
			try
			{
				string ACC="AT^ACCALM#";
				char[] ch_ACC=ACC.ToCharArray();
				string ACC_hex="";
				foreach(char g in ch_ACC)
				{
					int num=Convert.ToInt32(g);
					ACC_hex+=String.Format("{0:X}",num)+" ";
				}
				ACC_hex+="0D 0A";
				bytes = ACC_hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
				timer2.Enabled=false;
				serialPort1.Write(bytes, 0, bytes.Length);
				timer2.Enabled=true;
			}
			catch (Exception w)
			{
				Console.WriteLine("Oportunidad ACCLAM: "+w.Message);
			}

			// SPEED
			try
			{
				string SPEED="AT^SPEED#";
				char[] ch_SPEED=SPEED.ToCharArray();
				string SPEED_hex="";
				foreach(char g in ch_SPEED)
				{
					int num=Convert.ToInt32(g);
					SPEED_hex+=String.Format("{0:X}",num)+" ";
				}
				SPEED_hex+="0D 0A";
				bytes = SPEED_hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
				timer2.Enabled=false;
				serialPort1.Write(bytes, 0, bytes.Length);
				timer2.Enabled=true;
			}
			catch (Exception w)
			{
				Console.WriteLine("Oportunidad SPEED: "+w.Message);
			}

			// POWERALM
			try
			{
				string POWERALM="AT^POWERALM#";
				char[] ch_POWERALM=POWERALM.ToCharArray();
				string POWERALM_hex="";
				foreach(char g in ch_POWERALM)
				{
					int num=Convert.ToInt32(g);
					POWERALM_hex+=String.Format("{0:X}",num)+" ";
				}
				POWERALM_hex+="0D 0A";
				bytes = POWERALM_hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
				timer2.Enabled=false;
				serialPort1.Write(bytes, 0, bytes.Length);
				timer2.Enabled=true;
			}
			catch (Exception w)
			{
				Console.WriteLine("Oportunidad SPEED: "+w.Message);
			}

			// CENTER
			try
			{
				string CENTER="AT^CENTER#";
				char[] ch_CENTER=CENTER.ToCharArray();
				string CENTER_hex="";
				foreach(char g in ch_CENTER)
				{
					int num=Convert.ToInt32(g);
					CENTER_hex+=String.Format("{0:X}",num)+" ";
				}
				CENTER_hex+="0D 0A";
				bytes = CENTER_hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
				timer2.Enabled=false;
				serialPort1.Write(bytes, 0, bytes.Length);
				timer2.Enabled=true;
			}
			catch (Exception w)
			{
				Console.WriteLine("Oportunidad Center: "+w.Message);
			}

			// DEFENSE
			try
			{
				string DEFENSA="AT^DEFENSE#";
				char[] ch_DEFENSA=DEFENSA.ToCharArray();
				string DEFENSA_hex="";
				foreach(char g in ch_DEFENSA)
				{
					int num=Convert.ToInt32(g);
					DEFENSA_hex+=String.Format("{0:X}",num)+" ";
				}
				DEFENSA_hex+="0D 0A";
				bytes = DEFENSA_hex.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
				timer2.Enabled=false;
				serialPort1.Write(bytes, 0, bytes.Length);
				timer2.Enabled=true;
			}
			catch (Exception w)
			{
				Console.WriteLine("Oportunidad Defense: "+w.Message);
			}
			// The completion message always appears, because each block catches its own exception.
			MessageBox.Show("Lectura Completa");
			// buttonX3 is enabled here as well, even though this handler does not disable it.
			button1.Enabled=true;
			buttonX3.Enabled=true;
			button6.Enabled=true;
			button8.Enabled=true;
			button9.Enabled=true;
			// programando is reset to 0 once the whole series has been sent.
			programando=0;
		}

		//Desplazamiento
		private void radioButton8_CheckedChanged(object sender, System.EventArgs e)
		{
			// The two checks exclude each other. When radioButton8 is checked, the radius spinner,
			// the alert-type combo and their labels appear; when it is unchecked, they are hidden.
			// CheckedChanged fires whether the user or code changes Checked.
			if(radioButton8.Checked==true)
			{
				numericUpDown5.Visible=true;
				comboBox2.Visible=true;
				label33.Visible=true;
				label34.Visible=true;
				label35.Visible=true;
			}
			if(radioButton8.Checked==false)
			{
				numericUpDown5.Visible=false;
				comboBox2.Visible=false;
				label33.Visible=false;
				label34.Visible=false;
				label35.Visible=false;
			}
		}

		//Salir
		private void salirToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Any exception raised while exiting is only written to the console.
				Application.Exit();
			}
			catch (Exception w)
			{
				Console.WriteLine("Oportunidad Cerar Aplicacion: "+w.Message);
			}
		}

		//Guardar
		private void guardarArchivoToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Cancelling the dialog returns before any field changes, so nothing is written
				// and the previous archivo path is kept.
				SaveFileDialog fileDialog = new SaveFileDialog();
				fileDialog.Filter = "XML-File | *.kdk";
				if (fileDialog.ShowDialog() == DialogResult.OK)
				{
					archivo=fileDialog.FileName;
				}
				else
				{
					return;
				}
				//Protocolo
				if(radioButton1.Checked==true)
				{
					protocolo="UDP";
				}
				if(radioButton2.Checked==true)
				{
					protocolo="TCP";
				}
				//Vibracion
				if(radioButton6.Checked==true)
				{
					vibracion="Activa";
				}
				if(radioButton5.Checked==true)
				{
					vibracion="Inactiva";
				}
				//Desplazamiento
				if(radioButton8.Checked==true)
				{
					desplazamiento="Activa";
				}
				if(radioButton7.Checked==true)
				{
					desplazamiento="Inactiva";
				}
				//Dig
				if(radioButton4.Checked==true)
				{
					digital="Positiva";
				}
				if(radioButton3.Checked==true)
				{
					digital="Negativa";
				}
				//Analog
				if(radioButton9.Checked==true)
				{
					analoga="Activa";
					// The decimal value is converted through text, so a Value of 30 becomes "30"
					// and then 30. When the feature is inactive, frecuencia is saved as 0.
					frecuencia=int.Parse(numericUpDown6.Value.ToString());
				}
				if(radioButton10.Checked==true)
				{
					analoga="Inactiva";
					frecuencia=0;
				}
				//Angulo
				if(radioButton11.Checked==true)
				{
					giro="Activa";
					// grados is converted from numericUpDown7 the same way, and is saved as 0 when
					// the angle alert is inactive.
					grados=int.Parse(numericUpDown7.Value.ToString());
				}
				if(radioButton12.Checked==true)
				{
					giro="Inactiva";
					grados=0;
				}
				//Encendido
				if(radioButton19.Checked==true)
				{
					encendido="Activa";
				}
				if(radioButton20.Checked==true)
				{
					encendido="Inactiva";
				}
				//Bateria
				if(radioButton15.Checked==true)
				{
					bateria="Activa";
				}
				if(radioButton16.Checked==true)
				{
					bateria="Inactiva";
				}
				//Velocidad
				if(radioButton17.Checked==true)
				{
					velocidad="Activa";
				}
				if(radioButton18.Checked==true)
				{
					velocidad="Inactiva";
				}
				//Desconexion
				if(radioButton13.Checked==true)
				{
					desconexion="Activa";
				}
				if(radioButton14.Checked==true)
				{
					desconexion="Inactiva";
				}
				// The loader reads these values by their position among the elements, not by element
				// name, so this order is the file format. Inserting, removing or reordering an
				// element shifts every later index in abrirArchivoToolStripMenuItem_Click. An
				// element saved with empty text keeps its slot and loads as empty. A combo box with
				// nothing selected is saved as -1, which clears the selection again on load.
				XDocument documento=new XDocument(
					new XElement("Root",
						new XElement("IP",textBox3.Text),
						new XElement("Port",textBox8.Text),
						new XElement("Protocolo",protocolo),
						new XElement("APN",textBox10.Text),
						new XElement("Usuario",textBox11.Text),
						new XElement("Password",textBox12.Text),
						new XElement("ACC_ON",numericUpDown1.Value),
						new XElement("ACC_OFF",numericUpDown2.Value),
						new XElement("Distancia",numericUpDown3.Value),
						new XElement("Giro",giro),
						new XElement("Grados",grados),
						new XElement("SOS1",textBox1.Text),
						new XElement("SOS2",textBox13.Text),
						new XElement("SOS3",textBox14.Text),
						new XElement("Central",textBox15.Text),
						new XElement("Digital",digital),
						new XElement("Analoga",analoga),
						new XElement("Frecuencia",frecuencia),
						new XElement("Odometro",numericUpDown8.Value),
						new XElement("Defensa",numericUpDown4.Value),
						new XElement("Vibracion",vibracion),
						new XElement("Desplazamiento",desplazamiento),
						new XElement("Radio",numericUpDown5.Value),
						new XElement("Tipo_Alerta",comboBox2.SelectedIndex.ToString()),
						new XElement("Bateria",bateria ?? ""),
						new XElement("Tipo_Alerta_Bateria",comboBox4.SelectedIndex.ToString()),
						new XElement("Encendido",encendido ?? ""),
						new XElement("Tipo_Alerta_Encendido",comboBox6.SelectedIndex.ToString()),
						new XElement("Velocidad",velocidad ?? ""),
						new XElement("Tiempo",numericUpDown12.Value.ToString()),
						new XElement("_Velocidad",numericUpDown11.Value.ToString()),
						new XElement("Tipo_Alerta_Velocidad",comboBox5.SelectedIndex.ToString()),
						new XElement("Desconexion",desconexion ?? ""),
						new XElement("Tipo_Alerta_Desconexion",comboBox3.SelectedIndex.ToString()),
						new XElement("T1",numericUpDown10.Value.ToString()),
						new XElement("T2",numericUpDown9.Value.ToString())));
				// Save replaces any existing file at the path and writes the XML indented, with a
				// declaration.
				documento.Save(archivo);
				MessageBox.Show("Archivo almacenado");
			}
			catch (Exception w)
			{
				// Any failure, for example the file being denied, shows this message. archivo
				// already holds the newly chosen path at this point.
				Console.WriteLine("Oportunidad Gurdar Archivo: "+w.Message);
				MessageBox.Show("Archivo no almacenado");
			}
		}

		//Abrir
		private void abrirArchivoToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The reader is declared outside the try so that the catch can close it.
			System.Xml.XmlTextReader reader = null;
			try
			{
				openFileDialog1.Filter="XML-File | *.kdk";
				DialogResult openFileDialog1_dialog=openFileDialog1.ShowDialog();
				// k is reset, but datos is not cleared as a whole. Each slot is emptied only when
				// its element is reached, so slots past the last element read still hold values
				// from an earlier load.
				k=0;
				if(openFileDialog1_dialog==DialogResult.OK)
				{
					archivo=openFileDialog1.FileName;
				}
				else
				{
					// Cancelling leaves the form as it is.
					return;
				}
				reader = new System.Xml.XmlTextReader (archivo);
				// With no resolver, references to external DTDs or entities in the file are not
				// fetched.
				reader.XmlResolver=null;
				while(reader.Read())
				{
					switch (reader.NodeType)
					{
						// Each element empties slot k and its end element moves k on, so an element
						// with empty text keeps its slot. The indentation written by Save arrives as
						// Whitespace nodes, not Text.
						case System.Xml.XmlNodeType.Element:
							// The Root element also arrives here while k is 0, so slot 0 is
							// emptied once before IP. After T2 closes, k is 36, and Root's end
							// element only moves it to 37 without indexing datos.
							datos[k]="";
							break;
						case System.Xml.XmlNodeType.Text:
							Console.WriteLine(k.ToString()+" "+reader.Value);
							// Slot k is the k-th element under Root, in the order written by
							// guardarArchivoToolStripMenuItem_Click: 0 is IP, 9 is Giro, 23 is
							// Tipo_Alerta, 35 is T2.
							datos[k]=reader.Value;
							break;
						// XmlTextReader reports a self-closing element such as <X/> as an Element
						// with no EndElement. Only elements written with separate start and end
						// tags advance k.
						case System.Xml.XmlNodeType.EndElement:
							k++;
						break;
					}
				}
				// The reader is closed before any control is set. From here on, a failure leaves
				// the earlier controls updated and the later ones unchanged.
				reader.Close();

				//IP
				textBox3.Text=datos[0];
				//Port
				textBox8.Text=datos[1];
				//Protocol
				if(datos[2]=="UDP")
				{
					// A slot holding neither "UDP" nor "TCP" leaves both radio buttons as they
					// were. Each "Activa"/"Inactiva" pair below behaves the same way.
					radioButton1.Checked=true;
				}
				if(datos[2]=="TCP")
				{
					radioButton2.Checked=true;
				}
				//APN
				textBox10.Text=datos[3];
				//User
				textBox11.Text=datos[4];
				//Password
				textBox12.Text=datos[5];
				//Acc_On
				numericUpDown1.Value=int.Parse(datos[6]);
				//Acc_Off
				numericUpDown2.Value=int.Parse(datos[7]);
				//Distance
				numericUpDown3.Value=int.Parse(datos[8]);
				//Angle
				if(datos[9]=="Activa")
				{
					radioButton11.Checked=true;
				}
				if(datos[9]=="Inactiva")
				{
					radioButton12.Checked=true;
				}
				// int.Parse throws on an empty slot, and Value throws for a number outside the
				// spinner's Minimum to Maximum range. Either way, the catch is reached and every
				// control after this one keeps its current value.
				numericUpDown7.Value=int.Parse(datos[10]);
				//SOS1
				textBox1.Text=datos[11];
				//SOS2
				textBox13.Text=datos[12];
				//SOS3
				textBox14.Text=datos[13];
				//Center
				textBox15.Text=datos[14];
				//Dig
				if(datos[15]=="Positiva")
				{
					radioButton4.Checked=true;
				}
				if(datos[15]=="Negativa")
				{
					radioButton3.Checked=true;
				}
				//Analog
				if(datos[16]=="Activa")
				{
					radioButton9.Checked=true;
				}
				if(datos[16]=="Inactiva")
				{
					radioButton10.Checked=true;
				}
				//Frecuencia
				numericUpDown6.Value=int.Parse(datos[17]);
				//Odometro
				numericUpDown8.Value=int.Parse(datos[18]);
				//Defensa
				numericUpDown4.Value=int.Parse(datos[19]);
				//Vibracion
				if(datos[20]=="Activa")
				{
					radioButton6.Checked=true;
				}
				if(datos[20]=="Inactiva")
				{
					radioButton5.Checked=true;
				}
				//Desplazamiento
				if(datos[21]=="Activa")
				{
					// Setting Checked raises radioButton8_CheckedChanged, so loading a profile
					// also shows or hides the radius controls.
					radioButton8.Checked=true;
				}
				if(datos[21]=="Inactiva")
				{
					radioButton7.Checked=true;
				}
				//Radio
				numericUpDown5.Value=int.Parse(datos[22]);
				//Tipo_Alerta
				comboBox2.SelectedIndex=int.Parse(datos[23]);
				//Bateria
				if(datos[24]=="Activa")
				{
					radioButton15.Checked=true;
				}
				if(datos[24]=="Inactiva")
				{
					radioButton16.Checked=true;
				}
				//Tipo_Alerta_Bateria
				comboBox4.SelectedIndex=int.Parse(datos[25]);
				//Encendido
				if(datos[26]=="Activa")
				{
					radioButton19.Checked=true;
				}
				if(datos[26]=="Inactiva")
				{
					radioButton20.Checked=true;
				}
				//Tipo_Alerta_Encendido
				comboBox6.SelectedIndex=int.Parse(datos[27]);
				//Velocidad
				if(datos[28]=="Activa")
				{
					radioButton17.Checked=true;
				}
				if(datos[28]=="Inactiva")
				{
					radioButton18.Checked=true;
				}
				//Tiempo_Velocidad
				numericUpDown12.Value=int.Parse(datos[29]);
				//_Velocidad
				numericUpDown11.Value=int.Parse(datos[30]);
				//Tipo_Alerta_Velocidad
				comboBox5.SelectedIndex=int.Parse(datos[31]);
				//Desconexion
				if(datos[32]=="Activa")
				{
					radioButton13.Checked=true;
				}
				if(datos[32]=="Inactiva")
				{
					radioButton14.Checked=true;
				}
				//Tipo_Alerta_Desconexion
				comboBox3.SelectedIndex=int.Parse(datos[33]);
				//T1
				numericUpDown10.Value=int.Parse(datos[34]);
				//T2
				numericUpDown9.Value=int.Parse(datos[35]);
			}
			catch (Exception w)
			{
				Console.WriteLine("Oportunidad Abrir Archivo: "+w.Message);
				// A malformed profile makes Read throw before the Close above, so the file is closed here.
				if(reader!=null)
				{
					// Read throws on malformed XML before the normal Close runs, so this is where
					// the reader gets closed in that case.
					reader.Close();
				}
			}
		}

		// Ordenar
		private void pictureBox1_Click(object sender, System.EventArgs e)
		{
			try
			{
				ProcessStartInfo info = new ProcessStartInfo("cmd.exe", @"/C start """" ""https://tienda.example/trackers-gps.html?ordenar=Precio_de_Menor_a_Mayor&pag=1""");
				// cmd's start command passes the address to the system's default handler, and
				// cmd.exe itself is launched without the shell. The address is quoted so that cmd
				// does not take its '&' as a command separator; the empty title before it keeps
				// start from taking the quoted address as the window title.
				info.UseShellExecute=false;
				// The empty catch ignores any failure to start cmd.exe, so the click then has no
				// effect.
				Process.Start(info);
			}
			catch
			{

			}
		}

		// Idioma Español
		private void españolToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				// idioma is set to 2 before any label changes. If a later line throws, the
				// language value stays changed even if some labels do not.
				idioma=2;
				groupBox5.Text="Puerto COM";
				toolStripMenuItem1.Text="Opciones";
				abrirArchivoToolStripMenuItem.Text="Abrir Archivo";
				guardarArchivoToolStripMenuItem.Text="Guardar Archivo";
				opcion1ToolStripMenuItem.Text="Idioma";
				salirToolStripMenuItem.Text="Salir";
				button8.Text="Leer Programacion";
				button9.Text="Escribir Programacion";
				button6.Text="Habilitar Herramienta de Diagnostico";
				groupBox1.Text="Parametros de Conexion";
				label7.Text="Protocolo";
				groupBox4.Text="Envio de Datos";
				label11.Text="Motor Encendido";
				label14.Text="Motor Apagado";
				label18.Text="Distancia";
				label28.Text="Angulo";
				label27.Text="Defensa";
				label29.Text="Alarma Vibracion";
				label32.Text="Alarma Desplazamiento";
				label35.Text="Tipo Alerta";
				radioButton6.Text="Activa";
				radioButton8.Text="Activa";
				radioButton5.Text="Inactiva";
				radioButton7.Text="Inactiva";
				// Clearing the items resets SelectedIndex to -1, so an alert type chosen before
				// the switch is lost. The three entries are added back in index order 0 GPRS, 1
				// GPRS+SMS, 2 GPRS+SMS+Llamada, which are the numbers Tipo_Alerta is saved and
				// loaded by.
				comboBox2.Items.Clear();
				comboBox2.Items.Add("GPRS");
				comboBox2.Items.Add("GPRS+SMS");
				comboBox2.Items.Add("GPRS+SMS+Llamada");
			}
			catch(Exception w)
			{
				Console.WriteLine(w.Message);
			}
		}

		//Angulo
		private void radioButton11_Click(object sender, System.EventArgs e)
		{
			// A click that leaves radioButton11 checked shows the degree label and spinner.
			if(radioButton11.Checked==true)
			{
				label28.Visible=true;
				numericUpDown7.Visible=true;
			}
		}

		/// <summary>
		/// Click is raised by the user's click and not by code setting Checked, so loading a
		/// profile with "Inactiva" does not run this handler.
		/// </summary>
		private void radioButton12_Click(object sender, System.EventArgs e)
		{
			if(radioButton12.Checked==true)
			{
				label28.Visible=false;
				numericUpDown7.Visible=false;
			}
		}

		/// <summary>
		/// This handler only shows the angle controls; when radioButton11 becomes unchecked, it
		/// changes nothing.
		/// </summary>
		private void radioButton11_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButton11.Checked==true)
			{
				label28.Visible=true;
				numericUpDown7.Visible=true;
			}
		}

		//Escribir Programacion
		private void button9_Click(object sender, System.EventArgs e)
		{

		}

		private void button6_Click(object sender, System.EventArgs e)
		{

		}
	}
}
