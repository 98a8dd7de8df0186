using System;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Monitor.Tests
{
	/// <summary>
	/// Each test gets a new, shown Monitor_Form with default settings. It opens the serial device
	/// stand-in's port (SERIAL_PORT) from the Open menu and plays the device at SERIAL_DEVICE.
	/// </summary>
	public class FormTest : IDisposable
	{
		protected static readonly string PortName = Environment.GetEnvironmentVariable("SERIAL_PORT");
		protected static readonly string DefaultFile = Path.Combine(Application.StartupPath, "default.xml");
		const BindingFlags PRIVATE = BindingFlags.NonPublic | BindingFlags.Instance;
		protected Monitor_Form form;
		SerialPort device;
		System.Windows.Forms.Timer boxCloser;

		public FormTest()
		{
			File.Delete(DefaultFile);
			form = Start();
		}

		public void Dispose()
		{
			if (Port != null && !form.IsDisposed)
			{
				Item("closeToolStripMenuItem").PerformClick();
				Until(() => Port == null);
			}
			if (boxCloser != null)
				boxCloser.Dispose();
			form.Dispose();
			if (device != null)
				device.Close();
			File.Delete(DefaultFile);
		}

		protected static Monitor_Form Start()
		{
			Monitor_Form started = new Monitor_Form();
			started.Show();
			Application.DoEvents();
			return started;
		}

		protected T Get<T>(string field)
		{
			return (T)typeof(Monitor_Form).GetField(field, PRIVATE).GetValue(form);
		}

		protected object Call(string method, params object[] args)
		{
			Type[] types = Array.ConvertAll(args, a => a.GetType());
			return typeof(Monitor_Form).GetMethod(method, PRIVATE, null, types, null).Invoke(form, args);
		}

		protected ToolStripMenuItem Item(string field)
		{
			return Get<ToolStripMenuItem>(field);
		}

		/// <summary>
		/// This clicks the menu item with the given text among the sub-items of a menu.
		/// </summary>
		protected void Click(string menu, string text)
		{
			foreach (ToolStripMenuItem item in Item(menu).DropDownItems)
			{
				if (item.Text == text)
					item.PerformClick();
			}
		}

		/// <summary>
		/// This returns the texts of the ticked sub-items of a menu, joined by spaces.
		/// </summary>
		protected string Ticked(string menu)
		{
			string ticked = "";
			foreach (ToolStripMenuItem item in Item(menu).DropDownItems)
			{
				if (item.Checked)
					ticked += (ticked == "" ? "" : " ") + item.Text;
			}
			return ticked;
		}

		protected Settings Settings { get { return Get<Settings>("settings"); } }
		protected SerialPort Port { get { return Get<SerialPort>("port"); } }
		protected RichTextBox Window { get { return Get<RichTextBox>("input_richTextBox"); } }
		protected TextBox Box { get { return Get<TextBox>("output_textBox"); } }

		/// <summary>
		/// This pumps the form's messages until the condition holds, and fails after the bound.
		/// </summary>
		protected static void Until(Func<bool> condition, double seconds = 5)
		{
			DateTime end = DateTime.Now.AddSeconds(seconds);
			while (!condition() && DateTime.Now < end)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
			Assert.True(condition());
		}

		protected static void Pump(int milliseconds)
		{
			DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
			Until(() => DateTime.Now >= end);
		}

		protected void OpenStandIn()
		{
			if (device == null)
			{
				device = new SerialPort(Environment.GetEnvironmentVariable("SERIAL_DEVICE"));
				device.ReadTimeout = 3000;
				device.Open();
				device.DiscardInBuffer();
			}
			Click("openToolStripMenuItem", PortName);
			Assert.True(Port.IsOpen);
		}

		/// <summary>
		/// From here on, a box the form shows is closed at once, so that a failed step fails the
		/// test instead of waiting for a click.
		/// </summary>
		protected void CloseBoxes()
		{
			boxCloser = new System.Windows.Forms.Timer();
			boxCloser.Interval = 100;
			boxCloser.Tick += delegate
			{
				foreach (Form open in new System.Collections.ArrayList(Application.OpenForms))
				{
					if (open != form)
						open.Close();
				}
			};
			boxCloser.Start();
		}

		protected static byte[] Ascii(string text)
		{
			return Encoding.ASCII.GetBytes(text);
		}

		/// <summary>
		/// This puts the text in the send box and presses Send.
		/// </summary>
		protected void Send(string text)
		{
			Box.Text = text;
			Get<Button>("send_button").PerformClick();
		}

		protected void DeviceSends(params byte[] data)
		{
			device.Write(data, 0, data.Length);
		}

		/// <summary>
		/// This reads what the form sent, and fails when fewer bytes come within the device's timeout.
		/// </summary>
		protected byte[] DeviceReceives(int count)
		{
			byte[] data = new byte[count];
			for (int read = 0; read < count; )
				read += device.Read(data, read, count - read);
			return data;
		}

		protected int DeviceWaiting()
		{
			return device.BytesToRead;
		}

		/// <summary>
		/// This types into the send box as a keyboard does: key down, character, key up.
		/// </summary>
		protected void Type(string keys)
		{
			MethodInfo wndProc = typeof(TextBox).GetMethod("WndProc", PRIVATE);
			foreach (char key in keys)
			{
				foreach (int message in new int[] { 0x100, 0x102, 0x101 })
				{
					IntPtr code = (IntPtr)(message == 0x102 ? key : char.ToUpper(key));
					wndProc.Invoke(Box, new object[] { Message.Create(Box.Handle, message, code, IntPtr.Zero) });
				}
			}
		}
	}
}
