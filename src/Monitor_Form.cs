/*
 * A Windows Forms serial-port monitor. Menus choose the port and its settings, and OpenPort starts
 * one background receiver thread that reads bytes and passes each chunk to ProcessData.
 * ProcessData records the bytes in the shared history and marshals the decoded text to the UI
 * thread, where AddData appends it in color. Sending runs the other way: send_button_Click turns
 * the typed text into bytes for the current format, and WriteData writes, records and shows them.
 * Closing is handed off: ClosePort sets stopReceiving, AsyncClosePort waits for stoppedReceiving
 * before closing the port and nulling it, and OpenPort waits for that null before reusing the
 * flags. Settings are read from an XML file beside the executable at Load and written back at
 * FormClosing.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Threading;
using System.Text;

namespace Monitor
{
	public class Monitor_Form : Form
	{
		/// <summary>
		/// Used with Invoke so that AddData runs on the UI thread when it is called from the
		/// receiver thread.
		/// </summary>
		delegate void AddDataDelegate(string data, DataType type);
		/// <summary>
		/// Used with Invoke for UpdateBinaryHistoryLength and ClearInputWindow, which take no
		/// arguments.
		/// </summary>
		delegate void VoidDelegate();

		/// <summary>
		/// The two masks split a byte into nibbles for BytesToHexString: for 0x3C, (0x3C &amp;
		/// 0xF0) &gt;&gt; 4 is 3 and 0x3C &amp; 0x0F is 12, giving "3c".
		/// </summary>
		const byte MASK_LEFT = 0xF0;
		const byte MASK_RIGHT = 0x0F;
		/// <summary>
		/// The largest chunk that one Read may return in automatic mode. OpenPort copies it into
		/// bufferSize.
		/// </summary>
		const int AUTOMATIC_BUFFER_SIZE = 1024;
		/// <summary>
		/// The size selected when Automatic is unchecked through automaticToolStripMenuItem_Click.
		/// </summary>
		const int MANUAL_BUFFER_SIZE = 128;
		/// <summary>
		/// A Read returns after this many milliseconds without data, so the receiver loops see a
		/// stop request.
		/// </summary>
		const int READ_TIMEOUT = 100;
		/// <summary>
		/// Joined to Application.StartupPath when settings are loaded at Load and saved at
		/// FormClosing.
		/// </summary>
		const string DEFAULT_SETTINGS_FILE = "default.xml";
		/// <summary>
		/// Estimates how many characters fit on a line of the window: 728 / 80 is 9.1, so a
		/// 582-pixel-wide box gives floor(582 / 9.1) = 63.
		/// </summary>
		const double PIXELS_PER_CHARACTER = ( 728.0 / 80.0 );//9.111.....
		/// <summary>
		/// Stored as WindowHistoryLines when "Maximum" is picked. ApplySettingsToGUI maps it back
		/// to that item because no item carries the number itself.
		/// </summary>
		const int MAX_WINDOW_HISTORY = 5000;
		const string HISTORY_LENGTH_TEXT = "History Length: ";
		/// <summary>
		/// Indexed by a nibble, 0 to 15, and gives lowercase digits.
		/// </summary>
		char[] HEX_DIGIT = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f' };

		/// <summary>
		/// Null while no port is open and again once AsyncClosePort has finished. OpenPort polls it
		/// to know when a close is complete.
		/// </summary>
		SerialPort port = null;
		/// <summary>
		/// Counts every ProcessData call, whether or not recording is on. It sets how often the
		/// history length label is refreshed.
		/// </summary>
		int inputPacketCount = 0;
		/// <summary>
		/// An empty string means no port is open. ClosePort tests it and OpenPort sets it only
		/// after a successful open.
		/// </summary>
		string currentPort = "";
		/// <summary>
		/// Set by ClosePort, or by a receiver that hits an unexpected error, to end the receive
		/// loop. The UI, receiver and close threads share it without a lock.
		/// </summary>
		bool stopReceiving = false;
		/// <summary>
		/// Set by the receiver as its last step. AsyncClosePort waits on it so the port is not
		/// closed under a running Read.
		/// </summary>
		bool stoppedReceiving = false;
		/// <summary>
		/// The history holds boxed bytes, received and sent, in the order they were handled. The
		/// receiver thread adds to it while the UI thread adds, copies and clears, so it is
		/// synchronized.
		/// </summary>
		ArrayList history = ArrayList.Synchronized(new ArrayList());
		/// <summary>
		/// Recomputed from the box width at start and on every resize. It is zero while the window
		/// is minimized.
		/// </summary>
		int charactersPerLine = 0;
		/// <summary>
		/// The number of characters appended since the last clear. AddData divides it by
		/// charactersPerLine to estimate wrapped lines.
		/// </summary>
		int characterCount = 0;
		/// <summary>
		/// Set by OpenPort before the receiver starts. The receiver threads size their read arrays
		/// from it.
		/// </summary>
		int bufferSize = AUTOMATIC_BUFFER_SIZE;
		/// <summary>
		/// Replaced as a whole by LoadSettings. The menu handlers change its members directly.
		/// </summary>
		Settings settings = new Settings();

		public Monitor_Form()
		{
			// InitializeComponent must come first, because Initialize reads the menus and the
			// width of the text box that it creates.
			InitializeComponent();
			Initialize();
		}

		void Initialize()
		{
			UpdatePortNames();

			// Uses the designer width: 582 pixels gives 63 characters per line.
			charactersPerLine = (int)Math.Floor(input_richTextBox.Width / PIXELS_PER_CHARACTER);
		}
		/// <summary>
		/// Closes any open port and waits for that close to finish. It then opens a new port from
		/// the current settings and starts the receiver that matches the buffer mode. Returns true
		/// on success. On any exception it shows a message, leaves port null and returns false.
		/// </summary>
		bool OpenPort(string portName)
		{
			try
			{
				if (port != null)
				{
					ClosePort();
					// The last receiver and its close end before the flags are reset below.
					while (port != null)
						Application.DoEvents();
				}

				// Clears the text waiting to be sent.
				output_textBox.Text = "";
				stopReceiving = false;
				stoppedReceiving = false;

				// Port parameters are read only here. The settings menu is disabled while a port
				// is open, so changes take effect at the next open.
				port = new SerialPort(portName, settings.BaudRate, settings.Parity, settings.DataBits, settings.StopBits);
				port.ReadTimeout = READ_TIMEOUT;
				port.Open();
				Thread receiver = null;
				// bufferSize is set before the thread starts, because the receiver sizes its array
				// from it on entry.
				if (settings.UseAutomaticBuffer)
				{
					bufferSize = AUTOMATIC_BUFFER_SIZE;
					receiver = new Thread(new ThreadStart(ReceiveDataAutoBuffer));
				}
				else
				{
					bufferSize = settings.ManualBufferSize;
					receiver = new Thread(new ThreadStart(ReceiveDataManualBuffer));
				}
				// A background thread does not keep the process alive once the form has closed.
				receiver.IsBackground = true;
				receiver.Start();

				// Set only after Open succeeded, so a failed open leaves ClosePort with nothing to
				// do.
				currentPort = portName;
				// While a port is open, loading settings and changing port or buffer settings are
				// blocked. Close and Send are enabled.
				loadToolStripMenuItem.Enabled = false;
				settingsToolStripMenuItem.Enabled = false;
				bufferToolStripMenuItem.Enabled = false;
				closeToolStripMenuItem.Enabled = true;
				send_button.Enabled = true;

				return true;
			}
			catch (Exception ex)
			{
				// Without this, the next OpenPort would call ClosePort, which returns at once
				// because currentPort is still empty, and would then wait forever for port to
				// become null.
				port = null;
				MessageBox.Show("An error occurred when opening the port: " + ex.Message);
			}

			return false; ;
		}
		/// <summary>
		/// Signals the receiver to stop and hands the closing to a background thread so the UI does
		/// not block. It then records LastPort and restores the menus. It returns before the port
		/// is actually closed.
		/// </summary>
		void ClosePort()
		{
			try
			{
				// Only an open port is closed. A second close while one is under way would start
				// a close thread that acts on the port opened next, and would blank LastPort.
				if (currentPort == "")
					return;

				// The flag is set before the close thread starts. That thread waits until the
				// receiver acknowledges it through stoppedReceiving.
				stopReceiving = true;
				Thread closeThread = new Thread(new ThreadStart(AsyncClosePort));
				closeThread.IsBackground = true;
				closeThread.Start();

				// LastPort feeds the Reopen item and is saved with the settings at FormClosing.
				settings.LastPort = currentPort;
				currentPort = "";

				loadToolStripMenuItem.Enabled = true;
				closeToolStripMenuItem.Enabled = false;
				send_button.Enabled = false;
				settingsToolStripMenuItem.Enabled = true;
				bufferToolStripMenuItem.Enabled = true;

				reopenLastToolStripMenuItem.Enabled = true;
				reopenLastToolStripMenuItem.Text = "Re&open " + settings.LastPort;

				// The loop variable shadows the port field. It unchecks every item in the port
				// list.
				foreach (ToolStripMenuItem port in openToolStripMenuItem.DropDownItems)
				{
					port.Checked = false;
				}
			}
			catch (Exception e)
			{
				MessageBox.Show("An error occurred when closing the port: " + e.Message);
			}
		}
		/// <summary>
		/// Runs on its own thread. It polls every 10 ms until the receiver has stopped, and Read
		/// returning after READ_TIMEOUT lets the receiver see the stop flag even when no data
		/// arrives. It then closes the port.
		/// </summary>
		void AsyncClosePort()
		{
			try
			{
				if (port == null)
					return;

				while (!stoppedReceiving)
					Thread.Sleep(10);

				port.Close();
			}
			catch (ThreadAbortException)
			{
				// The abort that ends this thread at shutdown is no error.
			}
			catch (Exception e)
			{
				MessageBox.Show("An error occurred when closing the port (async): " + e.Message);
			}
			// Reached after errors too, so the wait loop in OpenPort always ends once this thread
			// finishes.
			port = null;
		}
		/// <summary>
		/// Rebuilds the Open submenu from the system's port names. ArrayList.Sort compares strings,
		/// so COM10 sorts before COM2. The Open menu stays disabled when no port exists.
		/// </summary>
		void UpdatePortNames()
		{
			try
			{
				string[] ports = SerialPort.GetPortNames(); //system.io.ports
				ArrayList array = new ArrayList(ports);
				array.Sort();
				ports = (string[])array.ToArray(typeof(string));

				foreach (ToolStripMenuItem item in openToolStripMenuItem.DropDownItems)
				{
					// Handlers are detached from the old items before Clear, so the discarded
					// items no longer call PortChanged.
					item.Click -= new EventHandler(PortChanged);
				}
				openToolStripMenuItem.DropDownItems.Clear();
				openToolStripMenuItem.Enabled = false;
				foreach (string label in ports)
				{
					ToolStripMenuItem item = new ToolStripMenuItem();
					item.Text = label;
					item.CheckOnClick = true;
					// Keeps the check on the open port when the list is refreshed while it is in
					// use.
					if (label == currentPort)
						item.Checked = true;
					item.Click += new EventHandler(PortChanged);
					openToolStripMenuItem.DropDownItems.Add(item);
				}
				if (ports.Length > 0)
				{
					openToolStripMenuItem.Enabled = true;
				}
			}
			catch (Exception e)
			{
				MessageBox.Show("An error occurred when refreshing the ports: " + e.Message);
			}
		}
		/// <summary>
		/// Runs on the UI thread. It appends text in the color for its direction and first clears
		/// the window when the limit is exceeded. It does nothing when DoNotUpdateWindow is set.
		/// </summary>
		void AddData(string data, DataType type)
		{
			if (settings.DoNotUpdateWindow)
				return;

			// Initialize and SizeChanged set charactersPerLine from the box width, which is zero
			// while the window is minimized; then only the line count is tested. The second test
			// estimates wrapped lines: 31600 characters at 63 per line is 501, which clears the
			// window when the limit is 500.
			if (input_richTextBox.Lines.Length > settings.WindowHistoryLines || (charactersPerLine > 0 && (characterCount / charactersPerLine) > settings.WindowHistoryLines))
			{
				ClearInputWindow();
			}

			// SelectionColor is set before AppendText so the appended text takes that color. Any
			// other DataType keeps the last color set.
			switch (type)
			{
				case DataType.Input:
					input_richTextBox.SelectionColor = settings.InputColor;
					break;
				case DataType.Output:
					input_richTextBox.SelectionColor = settings.OutputColor;
					break;
			}

			input_richTextBox.AppendText(data);
			// The count keeps growing until ClearInputWindow resets it.
			characterCount += data.Length;

			if (settings.KeepFocusOnWindow)
				input_richTextBox.ScrollToCaret();
		}
		/// <summary>
		/// Called on the receiver thread for each chunk. It records the bytes, refreshes the
		/// history label on every 100th chunk, decodes by the current format and marshals the text
		/// to AddData. The empty catch drops a chunk on any exception and lets the receiver keep
		/// reading.
		/// </summary>
		void ProcessData(byte[] data)
		{
			try
			{
				inputPacketCount++;

				if (settings.RecordBinaryHistory)
				{
					// Each byte is boxed into the history, after any bytes already sent or
					// received.
					history.AddRange(data);

					// The label shows the count as of the last multiple of 100 chunks, so it can
					// trail the real count.
					if (inputPacketCount % 100 == 0)
					{
						if (InvokeRequired)
							Invoke(new VoidDelegate(UpdateBinaryHistoryLength));
						else
							UpdateBinaryHistoryLength();
					}
				}

				if (!settings.DoNotUpdateWindow)
				{
					// Stays empty for a format not handled below.
					string text = "";

					switch (settings.Format)
					{
						case TextFormat.ASCII:
							// ASCII decoding turns every byte above 0x7F into '?'.
							text = Encoding.ASCII.GetString(data);
							break;
						case TextFormat.UTF8:
							// A multibyte character split across two chunks decodes as replacement
							// characters, because each chunk is decoded on its own.
							text = Encoding.UTF8.GetString(data);
							break;
						case TextFormat.Hex:
							text = BytesToHexString(data);
							break;
					}

					// Invoke blocks the receiver until the UI thread has appended the text, so
					// reading never runs ahead of the display.
					if (InvokeRequired)
						Invoke(new AddDataDelegate(AddData), text, DataType.Input);
					else
						AddData(text, DataType.Input);
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// Must run on the UI thread. Resetting characterCount restarts the wrapped-line estimate.
		/// </summary>
		void ClearInputWindow()
		{
			input_richTextBox.Text = "";
			characterCount = 0;
		}
		/// <summary>
		/// Shows the number of bytes in the history, received and sent together.
		/// </summary>
		void UpdateBinaryHistoryLength()
		{
			historyLengthToolStripMenuItem.Text = HISTORY_LENGTH_TEXT + history.Count.ToString();
		}

		/// <summary>
		/// Assigns settings only after Deserialize succeeds, so a missing or broken file leaves the
		/// previous settings in place and returns false. Form Load ignores the result, and the
		/// defaults of new Settings() then apply.
		/// </summary>
		bool LoadSettings(string filename)
		{
			StreamReader reader = null;

			try
			{
				XmlSerializer xmlSerializer = new XmlSerializer(typeof(Settings));
				reader = new StreamReader(filename);
				settings = (Settings)xmlSerializer.Deserialize(reader);
				reader.Close();

				ApplySettingsToGUI();
				return true;
			}
			catch
			{
				if (reader != null)
					reader.Close();
			}
			return false;
		}
		/// <summary>
		/// Returns false when serialization or the file write fails. The loaded settings are left
		/// unchanged.
		/// </summary>
		bool SaveSettings(string filename)
		{
			StreamWriter writer = null;

			try
			{
				XmlSerializer xmlSerializer = new XmlSerializer(typeof(Settings));
				// A failed write stays buffered, so each Close would fail again. using closes the
				// file once, and the Close below then does nothing.
				using (writer = new StreamWriter(filename))
				{
					xmlSerializer.Serialize(writer, settings);
					writer.Close();
				}
				return true;
			}
			catch
			{
				if (writer != null)
					writer.Close();
			}
			return false;
		}
		/// <summary>
		/// For each group, checks exactly the item whose text equals the setting's string form and
		/// unchecks the rest. If no item matches, such as a baud rate missing from the list, none
		/// is checked. Enum names like "None" and "One" match the item texts.
		/// </summary>
		void ApplySettingsToGUI()
		{
			try
			{
				// "Reopen last port" entry
				if (settings.LastPort != "")
				{
					reopenLastToolStripMenuItem.Text = "Re&open " + settings.LastPort;
					reopenLastToolStripMenuItem.Enabled = true;
				}

				// ---- Baudrate (ensure exclusive) ----
				foreach (ToolStripMenuItem mi in baudrateToolStripMenuItem.DropDownItems)
				{
					var isMatch = mi.Text == settings.BaudRate.ToString();
					mi.Checked = isMatch;   // set true only for the selected
				}

				// ---- Data bits (ensure exclusive) ----
				foreach (ToolStripMenuItem mi in dataBitsToolStripMenuItem.DropDownItems)
				{
					var isMatch = mi.Text == settings.DataBits.ToString();
					mi.Checked = isMatch;
				}

				// ---- Parity (ensure exclusive) ----
				foreach (ToolStripMenuItem mi in parityToolStripMenuItem.DropDownItems)
				{
					var isMatch = mi.Text == settings.Parity.ToString();
					mi.Checked = isMatch;
				}

				// ---- Stop bits (ensure exclusive) ----
				foreach (ToolStripMenuItem mi in stopBitsToolStripMenuItem.DropDownItems)
				{
					var isMatch = mi.Text == settings.StopBits.ToString();
					mi.Checked = isMatch;
				}

				// ---- Text format (ensure exclusive) ----
				foreach (ToolStripMenuItem mi in formatToolStripMenuItem.DropDownItems)
				{
					var isMatch = mi.Text == settings.Format.ToString();
					mi.Checked = isMatch;
				}

				// ---- Other simple toggles / colors ----
				input_richTextBox.BackColor = settings.BackgroundColor;

				recordBinaryHistoryToolStripMenuItem.Checked = settings.RecordBinaryHistory;
				historyLengthToolStripMenuItem.Visible = settings.RecordBinaryHistory;

				doNotUpdateWindowToolStripMenuItem.Checked = settings.DoNotUpdateWindow;
				keepFocusOnWindowToolStripMenuItem.Checked = settings.KeepFocusOnWindow;

				// ---- Window history lines (ensure exclusive) ----
				foreach (ToolStripMenuItem mi in windowHistoryLinesToolStripMenuItem.DropDownItems)
				{
					// 5000 has no numeric item, so only "Maximum" can match it. Every other value
					// is compared as text, so a value with no item leaves the group unchecked.
					var isMaximumMatch = (mi.Text == "Maximum" && settings.WindowHistoryLines == MAX_WINDOW_HISTORY);
					var isNumericMatch = (mi.Text == settings.WindowHistoryLines.ToString()); // covers 25/50/100/500/1000
					var isMatch = isMaximumMatch || isNumericMatch;

					mi.Checked = isMatch;
				}

				// ---- Buffer mode / size (ensure exclusive) ----
				// Automatic
				automaticToolStripMenuItem.Checked = settings.UseAutomaticBuffer;

				// Manual sizes
				foreach (ToolStripMenuItem mi in manualToolStripMenuItem.DropDownItems)
				{
					var isMatch = (mi.Text == settings.ManualBufferSize.ToString());
					mi.Checked = isMatch;
				}
			}
			catch (Exception e)
			{
				MessageBox.Show("An error occurred when applying the settings to the GUI: " + e.Message);
			}
		}
		/// <summary>
		/// Reachable only while no port is open, because OpenPort disables this item.
		/// </summary>
		private void loadToolStripMenuItem_Click(object sender, EventArgs e)
		{
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.Filter = "Settings files (*.xml)|*.xml";

			if (dialog.ShowDialog() == DialogResult.OK && !LoadSettings(dialog.FileName))
				MessageBox.Show("An error occurred when loading the configuration from " + dialog.FileName);
		}
		private void saveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SaveFileDialog dialog = new SaveFileDialog();
			dialog.AddExtension = true;
			dialog.Filter = "Settings files (*.xml)|*.xml";

			if (dialog.ShowDialog() == DialogResult.OK && !SaveSettings(dialog.FileName))
				MessageBox.Show("An error occurred when saving the configuration to " + dialog.FileName);
		}
		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The port is closed before the form. FormClosing then saves the settings, including
			// the LastPort that ClosePort just recorded.
			ClosePort();
			Close();
		}
		private void closeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ClosePort();
		}
		private void reopenLastToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// LastPort is set whenever a port is closed or loaded settings name one.
			if (settings.LastPort != "")
				OpenPort(settings.LastPort);
		}
		private void refreshPortListToolStripMenuItem_Click(object sender, EventArgs e)
		{
			UpdatePortNames();
		}
		/// <summary>
		/// Opens the port named by the clicked item, including the port already open, which
		/// OpenPort closes and reopens. On failure the item is unchecked. On success every other
		/// port item is unchecked.
		/// </summary>
		private void PortChanged(object sender, EventArgs e)
		{
			try
			{
				ToolStripMenuItem item = (ToolStripMenuItem)sender;
				if (!OpenPort(item.Text))
				{
					item.Checked = false;
				}
				else
				{
					foreach (ToolStripMenuItem port in openToolStripMenuItem.DropDownItems)
					{
						if (port != sender)
							port.Checked = false;
					}
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// The item text is parsed as an integer, and a parse error is shown as a message. The new
		/// rate is used at the next OpenPort.
		/// </summary>
		private void BaudRateChanged(object sender, EventArgs e)
		{
			try
			{
				// Cast sender to the clicked menu item
				var item = (ToolStripMenuItem)sender;

				// Update settings from text
				settings.BaudRate = Convert.ToInt32(item.Text);

				// Enforce exclusivity: uncheck all siblings except this one
				foreach (ToolStripMenuItem it in baudrateToolStripMenuItem.DropDownItems)
				{
					if (it != sender)
						it.Checked = false;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void DataBitsChanged(object sender, EventArgs e)
		{
			try
			{
				var item = (ToolStripMenuItem)sender;

				// Data bits take effect at the next open, as the settings menu is locked while a
				// port is open.
				settings.DataBits = Convert.ToInt32(item.Text);

				// Enforce exclusivity within this group
				foreach (ToolStripMenuItem it in dataBitsToolStripMenuItem.DropDownItems)
				{
					if (it != sender)
						it.Checked = false;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void ParityChanged(object sender, EventArgs e)
		{
			try
			{
				var item = (ToolStripMenuItem)sender;

				// Enum.Parse needs the item text to equal a Parity member name, such as "Even" or
				// "Mark".
				settings.Parity = (Parity)Enum.Parse(typeof(Parity), item.Text);

				// Enforce exclusivity within this group
				foreach (ToolStripMenuItem it in parityToolStripMenuItem.DropDownItems)
				{
					if (it != sender)
						it.Checked = false;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void StopBitsChanged(object sender, EventArgs e)
		{
			try
			{
				var item = (ToolStripMenuItem)sender;

				// The item text must equal a StopBits member name. The "None" item has no Click
				// handler.
				settings.StopBits = (StopBits)Enum.Parse(typeof(StopBits), item.Text);

				// Enforce exclusivity within this group
				foreach (ToolStripMenuItem it in stopBitsToolStripMenuItem.DropDownItems)
				{
					if (it != sender)
						it.Checked = false;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Also attached to the top-level Format menu, whose text "&amp;Format" fails Enum.Parse;
		/// the empty catch absorbs that. A change takes effect at once for both incoming decoding
		/// and outgoing encoding.
		/// </summary>
		private void FormatChanged(object sender, EventArgs e)
		{
			try
			{
				var item = (ToolStripMenuItem)sender;

				// Map the clicked menu text into your TextFormat enum
				settings.Format = (TextFormat)Enum.Parse(typeof(TextFormat), item.Text);

				// Enforce exclusivity within this group (uncheck others)
				foreach (ToolStripMenuItem it in formatToolStripMenuItem.DropDownItems)
				{
					if (it != sender)
						it.Checked = false;
				}
			}
			catch
			{
				// Intentionally empty to avoid disrupting the UI on errors
			}
		}
		/// <summary>
		/// The count is read when the menu opens, so the state shown does not follow bytes that
		/// arrive while it is open.
		/// </summary>
		private void windowToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
		{
			// Enable/disable binary-history actions based on whether anything has been recorded
			bool hasBinaryHistory = (history.Count > 0);

			exportBinaryHistoryToolStripMenuItem.Enabled = hasBinaryHistory;
			clearBinaryHistoryToolStripMenuItem.Enabled = hasBinaryHistory;
		}
		private void clearHistoryToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// If called from a non-UI thread, marshal the UI clear to the UI thread
			if (InvokeRequired)
			{
				Invoke(new VoidDelegate(ClearInputWindow));
				return;
			}

			ClearInputWindow();
		}
		/// <summary>
		/// The history label keeps its old count until the next refresh on a multiple of 100
		/// chunks.
		/// </summary>
		private void clearBinaryHistoryToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Just drop the recorded bytes; no other shared state to lock here
			history.Clear();
		}
		/// <summary>
		/// Turning recording off keeps the bytes already recorded. Turning it on adds to them.
		/// </summary>
		private void recordBinaryHistoryToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Persist the toggle and show/hide the binary history length label
			settings.RecordBinaryHistory = recordBinaryHistoryToolStripMenuItem.Checked;
			historyLengthToolStripMenuItem.Visible = settings.RecordBinaryHistory;
		}
		/// <summary>
		/// The window is cleared whichever way the option is toggled.
		/// </summary>
		private void doNotUpdateWindowToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Clear any current content and save the "do not update window" preference
			ClearInputWindow();
			settings.DoNotUpdateWindow = doNotUpdateWindowToolStripMenuItem.Checked;
		}
		private void keepFocusOnWindowToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Save the "keep focus on window" preference
			settings.KeepFocusOnWindow = keepFocusOnWindowToolStripMenuItem.Checked;
		}
		/// <summary>
		/// Converts the history to a byte array and writes it on the UI thread.
		/// BinaryWriter.Write(byte[]) writes the bytes with no length prefix.
		/// </summary>
		private void rawBinaryToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				SaveFileDialog dialog = new SaveFileDialog();
				dialog.Filter = "Binary Data files (*.dat)|*.dat";
				dialog.AddExtension = true;

				if (dialog.ShowDialog() == DialogResult.OK)
				{
					using (FileStream fileStream = new FileStream(dialog.FileName, FileMode.Create))
					{
						BinaryWriter binaryWriter = new BinaryWriter(fileStream);

						binaryWriter.Write((byte[])history.ToArray(typeof(byte)));

						binaryWriter.Close();
						fileStream.Close();
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("An error occurred when trying to export the binary history as raw binary: " + ex.Message);
			}
		}
		/// <summary>
		/// The history is copied on the UI thread, then converted and written on a background
		/// thread. The receiver can keep adding bytes while the file is written.
		/// </summary>
		private void utf8TextToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				SaveFileDialog dialog = new SaveFileDialog();
				dialog.Filter = "Text files (*.txt)|*.txt";
				dialog.AddExtension = true;

				if (dialog.ShowDialog() == DialogResult.OK)
				{
					Thread exportThread = new Thread(new ParameterizedThreadStart(ExportBinaryData));
					exportThread.IsBackground = true;
					exportThread.Start(new object[] { (byte[])history.ToArray(typeof(byte)), TextFormat.UTF8, dialog.FileName }); ;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("An error occurred when trying to export the binary history as UTF8 text: " + ex.Message);
			}
		}
		/// <summary>
		/// Same as the UTF8 export, with ASCII decoding, where bytes above 0x7F become '?'.
		/// </summary>
		private void aSCIITextToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				SaveFileDialog dialog = new SaveFileDialog();
				dialog.Filter = "Text files (*.txt)|*.txt";
				dialog.AddExtension = true;

				if (dialog.ShowDialog() == DialogResult.OK)
				{
					Thread exportThread = new Thread(new ParameterizedThreadStart(ExportBinaryData));
					exportThread.IsBackground = true;
					exportThread.Start(new object[] { (byte[])history.ToArray(typeof(byte)), TextFormat.ASCII, dialog.FileName }); ;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("An error occurred when trying to export the binary history as ASCII text: " + ex.Message);
			}
		}
		/// <summary>
		/// Same as the other text exports. Each byte becomes two hex digits and a space.
		/// </summary>
		private void hexTextToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				SaveFileDialog dialog = new SaveFileDialog();
				dialog.Filter = "Text files (*.txt)|*.txt";
				dialog.AddExtension = true;

				if (dialog.ShowDialog() == DialogResult.OK)
				{
					Thread exportThread = new Thread(new ParameterizedThreadStart(ExportBinaryData));
					exportThread.IsBackground = true;
					exportThread.Start(new object[] { (byte[])history.ToArray(typeof(byte)), TextFormat.Hex, dialog.FileName });
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("An error occurred when trying to export the binary history as Hex text: " + ex.Message);
			}
		}
		/// <summary>
		/// Expects an object array holding the bytes, the TextFormat and the file name, in that
		/// order. StreamWriter(string) writes UTF-8. Errors are shown from this background thread.
		/// </summary>
		void ExportBinaryData(object parameter)
		{
			try
			{
				object[] array = (object[])parameter;
				byte[] data = (byte[])array[0];
				TextFormat format = (TextFormat)array[1];
				string filename = (string)array[2];

				string text = GetStringFromBytes(data, format);
				using (StreamWriter writer = new StreamWriter(filename))
				{
					writer.Write(text);
					writer.Close();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("An error occurred when trying to export the binary history: " + ex.Message);
			}
		}
		/// <summary>
		/// Saves the window text as plain text, so the input and output colors are lost.
		/// </summary>
		private void exportWindowHistoryToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				SaveFileDialog dialog = new SaveFileDialog();
				dialog.Filter = "Text files (*.txt)|*.txt";
				dialog.AddExtension = true;

				if (dialog.ShowDialog() == DialogResult.OK)
				{
					input_richTextBox.SaveFile(dialog.FileName, RichTextBoxStreamType.PlainText);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("An error occurred when trying to export the window history: " + ex.Message);
			}
		}
		private void saveHistoryToolStripMenuItem_Click(object sender, EventArgs e)
		{

		}
		/// <summary>
		/// "Maximum" maps to MAX_WINDOW_HISTORY and other texts are parsed as numbers. The new
		/// limit is checked at the next AddData.
		/// </summary>
		private void WindowHistoryLinesChanged(object sender, EventArgs e)
		{
			try
			{
				ToolStripMenuItem item = (ToolStripMenuItem)sender;

				if (item.Text == "Maximum")
				{
					settings.WindowHistoryLines = MAX_WINDOW_HISTORY;
				}
				else
				{
					settings.WindowHistoryLines = Convert.ToInt32(item.Text);
				}
				foreach (ToolStripMenuItem menu in windowHistoryLinesToolStripMenuItem.DropDownItems)
				{
					if (menu != sender)
						menu.Checked = false;
				}
			}
			catch
			{
			}
		}
		private void inputColorToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Prepare the color picker for the highlight used to display RECEIVED (input) text
			ColorDialog dialog = new ColorDialog();
			dialog.FullOpen = true;
			dialog.Color = settings.InputColor;

			// If the user confirmed, save the new input highlight color
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				// Only text appended later takes the new color. Text already shown keeps its
				// color.
				settings.InputColor = dialog.Color;
			}
		}
		private void outputColorToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Prepare the color picker for the highlight used to display SENT (output) text
			ColorDialog dialog = new ColorDialog();
			dialog.FullOpen = true;
			dialog.Color = settings.OutputColor;

			// If the user confirmed, save the new output highlight color
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				settings.OutputColor = dialog.Color;
			}
		}
		private void backgroundColorToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Prepare the color picker for the window background
			ColorDialog dialog = new ColorDialog();
			dialog.FullOpen = true;
			dialog.Color = settings.BackgroundColor;

			// If the user confirmed, save the new background color and apply it immediately
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				// The background applies to the whole box at once.
				settings.BackgroundColor = dialog.Color;
				input_richTextBox.BackColor = settings.BackgroundColor;
			}
		}

		/// <summary>
		/// Reachable only while no port is open, so the new mode is used at the next OpenPort.
		/// Unchecking Automatic selects the 128-byte manual size.
		/// </summary>
		private void automaticToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Save the preference for using an automatic (variable-size) buffer
			settings.UseAutomaticBuffer = automaticToolStripMenuItem.Checked;

			if (settings.UseAutomaticBuffer)
			{
				// When automatic is chosen, clear the manual size and uncheck manual options
				settings.ManualBufferSize = 0;
				foreach (ToolStripMenuItem item in manualToolStripMenuItem.DropDownItems)
				{
					item.Checked = false;
				}
			}
			else
			{
				// When manual is chosen, default to the predefined manual size and select that menu item
				settings.ManualBufferSize = MANUAL_BUFFER_SIZE;
				foreach (ToolStripMenuItem item in manualToolStripMenuItem.DropDownItems)
				{
					if (item.Text == MANUAL_BUFFER_SIZE.ToString())
						item.Checked = true;
					else
						item.Checked = false;
				}
			}
		}
		/// <summary>
		/// CheckOnClick has already flipped the item when this runs. A checked item switches to
		/// manual mode with that size. Unchecking the selected size switches back to automatic mode
		/// and keeps ManualBufferSize.
		/// </summary>
		private void ManualBufferClick(object sender, EventArgs e)
		{
			try
			{
				// Treat as a radio-button set for manual buffer sizes
				var item = (ToolStripMenuItem)sender;

				if (item.Checked)
				{
					// Turn off automatic mode and record the selected manual buffer size
					settings.UseAutomaticBuffer = automaticToolStripMenuItem.Checked = false;
					settings.ManualBufferSize = Convert.ToInt32(item.Text);

					// Enforce exclusivity: uncheck all other manual options
					foreach (ToolStripMenuItem menu in manualToolStripMenuItem.DropDownItems)
					{
						if (menu != sender)
							menu.Checked = false;
					}
				}
				else
				{
					// If the user unchecks the current manual option, revert to automatic mode
					settings.UseAutomaticBuffer = automaticToolStripMenuItem.Checked = true;
				}
			}
			catch
			{
				// Keep UI responsive; ignore parse/format hiccups silently
			}
		}
		/// <summary>
		/// Delivers packets of exactly bufferSize bytes. With size 16, reads of 10 and then 6 bytes
		/// form one packet. A copy is passed because the same array is filled again for the next
		/// packet. Any exception other than a timeout ends the loop through the outer catch.
		/// </summary>
		void ReceiveDataManualBuffer()
		{
			try
			{
				byte[] data = new byte[bufferSize];
				int recieved = 0;
				int result = 0;
				while (!stopReceiving)
				{
					try
					{
						result = 0;
						// Attempt to read
						do
						{
							result = port.Read(data, recieved, bufferSize - recieved);
							recieved += result;
						} while (recieved < bufferSize);

						ProcessData((byte[])data.Clone());
						// A packet cut by a read timeout is kept and filled on the next pass.
						recieved = 0;
					}
					catch (TimeoutException)
					{
					}
				}
			}
			catch
			{
				stopReceiving = true;
			}

			stoppedReceiving = true;
		}
		/// <summary>
		/// Each Read returns whatever has arrived, up to bufferSize. A 37-byte read is copied into
		/// a 37-byte array, so chunk boundaries follow arrival timing. A new array is made for
		/// every read, so no copy is needed before ProcessData.
		/// </summary>
		void ReceiveDataAutoBuffer()
		{
			try
			{
				byte[] data = null;
				int recieved = 0;
				while (!stopReceiving)
				{
					try
					{
						data = new byte[bufferSize];
						recieved = port.Read(data, 0, bufferSize);
						if (recieved < bufferSize)
						{
							byte[] trim = new byte[recieved];
							for (int i = 0; i < recieved; i++)
							{
								trim[i] = data[i];
							}
							data = trim;
						}
						ProcessData(data);
					}
					catch (TimeoutException)
					{
					}
				}
			}
			catch
			{
				stopReceiving = true;
			}

			stoppedReceiving = true;
		}
		/// <summary>
		/// Also called from the Enter key with null arguments. Turns the typed text into bytes for
		/// the current format, sends them when a port is open, and clears the box.
		/// </summary>
		private void send_button_Click(object sender, EventArgs e)
		{
			try
			{
				// Guard: if button is in "Send" mode but no port has been opened, do nothing
				if (send_button.Text == "Send" && port == null)
				{
					return;
				}

				// Guard: empty input means nothing to send
				if (output_textBox.Text == "")
				{
					return;
				}

				// Prepare variables for the byte payload and a display string for the window
				byte[] sendData = null;
				string outputText = output_textBox.Text;

				// Translate the user input per the currently selected gui mode
				// ASCII: raw ASCII encoding of the textbox
				// UTF8: UTF-8 encoding of the textbox
				// Hex: parse 2-hex-digit tokens, skipping spaces
				switch (settings.Format)
				{
					case TextFormat.ASCII:
						sendData = Encoding.ASCII.GetBytes(output_textBox.Text);
						break;
					case TextFormat.UTF8:
						sendData = Encoding.UTF8.GetBytes(output_textBox.Text);
						break;
					case TextFormat.Hex:
						// Hex mode: parse 2-digit hex tokens. Reset display string to builds a neat "xx xx yy ..." line for the window.
						outputText = "";
						ArrayList byteList = new ArrayList();
						// Spaces are removed before pairing: "0A 1 FF" becomes "0A1FF", which
						// parses as "0A", "1F" and the lone "F", giving 0x0A, 0x1F and 0x0F,
						// displayed as "0a 1f 0f ". A pair that is not valid hex is skipped.
						string text = output_textBox.Text.Replace(" ", "");
						for (int i = 0; i < text.Length; i += 2)
						{
							byte b;
							if (Byte.TryParse(text.Substring(i, Math.Min(2, text.Length - i)),
							  System.Globalization.NumberStyles.HexNumber, null, out b))
							{
								byteList.Add(b);
								outputText += b.ToString("x2") + " ";
							}
						}
						sendData = (byte[])byteList.ToArray(typeof(byte));
						break;
				}

				// If the UI button is showing "Send" (port open), transmit and log. Otherwise just clear the input box.
				if (send_button.Text == "Send")
				{
					WriteData(sendData, outputText);
				}

				// Finally, clear the input field so the user can type the next message
				output_textBox.Text = "";
			}
			catch (Exception ex)
			{
				MessageBox.Show("An error occurred when sending the data: " + ex.Message);
			}
		}
		/// <summary>
		/// Writes on the UI thread. Sent bytes go into the same history as received bytes, in the
		/// order they are handled, and are shown in the output color. If Write throws, nothing is
		/// recorded or shown.
		/// </summary>
		void WriteData(byte[] data, string outputText)
		{
			try
			{
				// Send the bytes out the serial port
				port.Write(data, 0, data.Length);

				// If enabled, record binary that we sent into the Binary History
				if (settings.RecordBinaryHistory)
				{
					history.AddRange(data);
				}

				if (!settings.DoNotUpdateWindow)
				{
					if (InvokeRequired)
						Invoke(new AddDataDelegate(AddData), outputText, DataType.Output);
					else
						AddData(outputText, DataType.Output);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("An error occurred when writing the data: " + ex.Message);
			}
		}
		/// <summary>
		/// Decodes with the format selected at the time of the call.
		/// </summary>
		string GetStringFromBytes(byte[] data)
		{
			switch (settings.Format)
			{
				case TextFormat.ASCII:
					return Encoding.ASCII.GetString(data);
				case TextFormat.UTF8:
					return Encoding.UTF8.GetString(data);
				case TextFormat.Hex:
					return BytesToHexString(data);
			}
			return "";
		}
		/// <summary>
		/// Decodes with a format fixed by the caller, so an export keeps the format chosen when it
		/// started.
		/// </summary>
		string GetStringFromBytes(byte[] data, TextFormat format)
		{
			switch (format)
			{
				case TextFormat.ASCII:
					return Encoding.ASCII.GetString(data);
				case TextFormat.UTF8:
					return Encoding.UTF8.GetString(data);
				case TextFormat.Hex:
					return BytesToHexString(data);
			}
			return "";
		}
		/// <summary>
		/// Writes two lowercase digits and a space for each byte: {0x3C, 0x05} gives "3c 05 ". An
		/// empty array gives an empty string.
		/// </summary>
		string BytesToHexString(byte[] data)
		{
			StringBuilder stringBuilder = new StringBuilder();
			foreach (byte b in data)
			{
				stringBuilder.Append(HEX_DIGIT[(b & MASK_LEFT) >> 4]);
				stringBuilder.Append(HEX_DIGIT[b & MASK_RIGHT]);
				stringBuilder.Append(" ");
			}
			return stringBuilder.ToString();
		}
		/// <summary>
		/// The designer attaches this handler to KeyDown, where SuppressKeyPress can still stop the
		/// key from reaching the multiline box.
		/// </summary>
		private void output_textBox_KeyUp(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Enter:
					send_button_Click(null, null);
					// The Enter that sent is not typed into the emptied box.
					e.SuppressKeyPress = true;
					break;
			}
		}
		private void Monitor_Form_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The result is ignored, so a failed save at exit goes unreported.
			SaveSettings(Application.StartupPath + "\\" + DEFAULT_SETTINGS_FILE);
		}
		/// <summary>
		/// Runs after the constructor, so the menus built by the designer are re-checked from the
		/// loaded file.
		/// </summary>
		private void Monitor_Form_Load(object sender, EventArgs e)
		{
			LoadSettings(Application.StartupPath + "\\" + DEFAULT_SETTINGS_FILE);
		}

		private void Monitor_Form_SizeChanged(object sender, EventArgs e)
		{
			// The box fills its panel, so resizing the form changes its width. A minimized form
			// gives zero, which AddData checks for.
			charactersPerLine = (int)Math.Floor(input_richTextBox.Width / PIXELS_PER_CHARACTER);
		}

		protected override void Dispose(bool disposing)
		{
			// components holds the ToolTip, so disposing it also releases the tooltip.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the menus and controls. Handlers parse the item texts as numbers or enum names,
		/// so each text must match what its handler and ApplySettingsToGUI expect. The initial
		/// checks stay until ApplySettingsToGUI runs.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.menuStrip = new MenuStrip();
			this.fileToolStripMenuItem = new ToolStripMenuItem();
			this.loadToolStripMenuItem = new ToolStripMenuItem();
			this.saveToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator3 = new ToolStripSeparator();
			this.exitToolStripMenuItem = new ToolStripMenuItem();
			this.connectionToolStripMenuItem = new ToolStripMenuItem();
			this.openToolStripMenuItem = new ToolStripMenuItem();
			this.closeToolStripMenuItem = new ToolStripMenuItem();
			this.reopenLastToolStripMenuItem = new ToolStripMenuItem();
			this.refreshPortListToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.settingsToolStripMenuItem = new ToolStripMenuItem();
			this.baudrateToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripMenuItem2 = new ToolStripMenuItem();
			this.toolStripMenuItem3 = new ToolStripMenuItem();
			this.toolStripMenuItem4 = new ToolStripMenuItem();
			this.toolStripMenuItem5 = new ToolStripMenuItem();
			this.toolStripMenuItem6 = new ToolStripMenuItem();
			this.toolStripMenuItem7 = new ToolStripMenuItem();
			this.toolStripMenuItem8 = new ToolStripMenuItem();
			this.toolStripMenuItem9 = new ToolStripMenuItem();
			this.toolStripMenuItem10 = new ToolStripMenuItem();
			this.toolStripMenuItem11 = new ToolStripMenuItem();
			this.toolStripMenuItem12 = new ToolStripMenuItem();
			this.toolStripMenuItem13 = new ToolStripMenuItem();
			this.toolStripMenuItem14 = new ToolStripMenuItem();
			this.dataBitsToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripMenuItem15 = new ToolStripMenuItem();
			this.toolStripMenuItem16 = new ToolStripMenuItem();
			this.toolStripMenuItem17 = new ToolStripMenuItem();
			this.toolStripMenuItem18 = new ToolStripMenuItem();
			this.parityToolStripMenuItem = new ToolStripMenuItem();
			this.evenToolStripMenuItem = new ToolStripMenuItem();
			this.oddToolStripMenuItem = new ToolStripMenuItem();
			this.noneToolStripMenuItem = new ToolStripMenuItem();
			this.markToolStripMenuItem = new ToolStripMenuItem();
			this.spaceToolStripMenuItem = new ToolStripMenuItem();
			this.stopBitsToolStripMenuItem = new ToolStripMenuItem();
			this.noneToolStripMenuItem1 = new ToolStripMenuItem();
			this.toolStripMenuItem19 = new ToolStripMenuItem();
			this.toolStripMenuItem20 = new ToolStripMenuItem();
			this.toolStripMenuItem21 = new ToolStripMenuItem();
			this.formatToolStripMenuItem = new ToolStripMenuItem();
			this.aSCIIToolStripMenuItem = new ToolStripMenuItem();
			this.uTF8ToolStripMenuItem = new ToolStripMenuItem();
			this.hexToolStripMenuItem = new ToolStripMenuItem();
			this.windowToolStripMenuItem = new ToolStripMenuItem();
			this.clearBufferToolStripMenuItem = new ToolStripMenuItem();
			this.exportWindowHistoryToolStripMenuItem = new ToolStripMenuItem();
			this.windowHistoryLinesToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripMenuItem29 = new ToolStripMenuItem();
			this.toolStripMenuItem26 = new ToolStripMenuItem();
			this.toolStripMenuItem22 = new ToolStripMenuItem();
			this.toolStripMenuItem28 = new ToolStripMenuItem();
			this.toolStripMenuItem23 = new ToolStripMenuItem();
			this.maximumToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator5 = new ToolStripSeparator();
			this.recordBinaryHistoryToolStripMenuItem = new ToolStripMenuItem();
			this.clearBinaryHistoryToolStripMenuItem = new ToolStripMenuItem();
			this.exportBinaryHistoryToolStripMenuItem = new ToolStripMenuItem();
			this.rawBinaryToolStripMenuItem = new ToolStripMenuItem();
			this.aSCIITextToolStripMenuItem = new ToolStripMenuItem();
			this.utf8TextToolStripMenuItem = new ToolStripMenuItem();
			this.hexTextToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.inputColorToolStripMenuItem = new ToolStripMenuItem();
			this.outputColorToolStripMenuItem = new ToolStripMenuItem();
			this.backgroundColorToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator4 = new ToolStripSeparator();
			this.doNotUpdateWindowToolStripMenuItem = new ToolStripMenuItem();
			this.keepFocusOnWindowToolStripMenuItem = new ToolStripMenuItem();
			this.bufferToolStripMenuItem = new ToolStripMenuItem();
			this.automaticToolStripMenuItem = new ToolStripMenuItem();
			this.manualToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripMenuItem27 = new ToolStripMenuItem();
			this.toolStripMenuItem30 = new ToolStripMenuItem();
			this.toolStripMenuItem31 = new ToolStripMenuItem();
			this.toolStripMenuItem32 = new ToolStripMenuItem();
			this.toolStripMenuItem33 = new ToolStripMenuItem();
			this.toolStripMenuItem34 = new ToolStripMenuItem();
			this.toolStripMenuItem35 = new ToolStripMenuItem();
			this.toolStripMenuItem36 = new ToolStripMenuItem();
			this.historyLengthToolStripMenuItem = new ToolStripMenuItem();
			this.top_splitContainer = new SplitContainer();
			this.input_richTextBox = new RichTextBox();
			this.bottom_splitContainer = new SplitContainer();
			this.output_textBox = new TextBox();
			this.send_button = new Button();
			this.toolTip = new ToolTip(this.components);
			this.menuStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.top_splitContainer)).BeginInit();
			this.top_splitContainer.Panel1.SuspendLayout();
			this.top_splitContainer.Panel2.SuspendLayout();
			this.top_splitContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bottom_splitContainer)).BeginInit();
			this.bottom_splitContainer.Panel1.SuspendLayout();
			this.bottom_splitContainer.Panel2.SuspendLayout();
			this.bottom_splitContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip
			// 
			this.menuStrip.Items.AddRange(new ToolStripItem[] {
				this.fileToolStripMenuItem,
				this.connectionToolStripMenuItem,
				this.formatToolStripMenuItem,
				this.windowToolStripMenuItem,
				this.bufferToolStripMenuItem,
				this.historyLengthToolStripMenuItem});
			this.menuStrip.Location = new Point(0, 0);
			this.menuStrip.Name = "menuStrip";
			this.menuStrip.Size = new Size(582, 24);
			this.menuStrip.TabIndex = 1;
			this.menuStrip.Text = "Main Menu";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.loadToolStripMenuItem,
				this.saveToolStripMenuItem,
				this.toolStripSeparator3,
				this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new Size(37, 20);
			this.fileToolStripMenuItem.Text = "&File";
			// 
			// loadToolStripMenuItem
			// 
			this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
			this.loadToolStripMenuItem.Size = new Size(177, 22);
			this.loadToolStripMenuItem.Text = "&Load Configuration";
			this.loadToolStripMenuItem.Click += new EventHandler(this.loadToolStripMenuItem_Click);
			// 
			// saveToolStripMenuItem
			// 
			this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
			this.saveToolStripMenuItem.Size = new Size(177, 22);
			this.saveToolStripMenuItem.Text = "&Save Configuration";
			this.saveToolStripMenuItem.Click += new EventHandler(this.saveToolStripMenuItem_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new Size(174, 6);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.X)));
			this.exitToolStripMenuItem.Size = new Size(177, 22);
			this.exitToolStripMenuItem.Text = "E&xit";
			this.exitToolStripMenuItem.Click += new EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// connectionToolStripMenuItem
			// 
			this.connectionToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.openToolStripMenuItem,
				this.closeToolStripMenuItem,
				this.reopenLastToolStripMenuItem,
				this.refreshPortListToolStripMenuItem,
				this.toolStripSeparator2,
				this.settingsToolStripMenuItem});
			this.connectionToolStripMenuItem.Name = "connectionToolStripMenuItem";
			this.connectionToolStripMenuItem.Size = new Size(81, 20);
			this.connectionToolStripMenuItem.Text = "&Connection";
			// 
			// openToolStripMenuItem
			// 
			this.openToolStripMenuItem.Enabled = false;
			this.openToolStripMenuItem.Name = "openToolStripMenuItem";
			this.openToolStripMenuItem.Size = new Size(238, 22);
			this.openToolStripMenuItem.Text = "&Open";
			// 
			// closeToolStripMenuItem
			// 
			this.closeToolStripMenuItem.Enabled = false;
			this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
			this.closeToolStripMenuItem.ShortcutKeys = ((Keys)(((Keys.Control | Keys.Shift) | Keys.C)));
			this.closeToolStripMenuItem.Size = new Size(238, 22);
			this.closeToolStripMenuItem.Text = "&Close";
			this.closeToolStripMenuItem.Click += new EventHandler(this.closeToolStripMenuItem_Click);
			// 
			// reopenLastToolStripMenuItem
			// 
			this.reopenLastToolStripMenuItem.Enabled = false;
			this.reopenLastToolStripMenuItem.Name = "reopenLastToolStripMenuItem";
			this.reopenLastToolStripMenuItem.ShortcutKeys = ((Keys)(((Keys.Control | Keys.Shift) | Keys.O)));
			this.reopenLastToolStripMenuItem.Size = new Size(238, 22);
			this.reopenLastToolStripMenuItem.Text = "Reopen &Last Port";
			this.reopenLastToolStripMenuItem.Click += new EventHandler(this.reopenLastToolStripMenuItem_Click);
			// 
			// refreshPortListToolStripMenuItem
			// 
			this.refreshPortListToolStripMenuItem.Name = "refreshPortListToolStripMenuItem";
			this.refreshPortListToolStripMenuItem.Size = new Size(238, 22);
			this.refreshPortListToolStripMenuItem.Text = "&Refresh Port List";
			this.refreshPortListToolStripMenuItem.Click += new EventHandler(this.refreshPortListToolStripMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new Size(235, 6);
			// 
			// settingsToolStripMenuItem
			// 
			this.settingsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.baudrateToolStripMenuItem,
				this.dataBitsToolStripMenuItem,
				this.parityToolStripMenuItem,
				this.stopBitsToolStripMenuItem});
			this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
			this.settingsToolStripMenuItem.Size = new Size(238, 22);
			this.settingsToolStripMenuItem.Text = "&Settings";
			// 
			// baudrateToolStripMenuItem
			// 
			this.baudrateToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.toolStripMenuItem2,
				this.toolStripMenuItem3,
				this.toolStripMenuItem4,
				this.toolStripMenuItem5,
				this.toolStripMenuItem6,
				this.toolStripMenuItem7,
				this.toolStripMenuItem8,
				this.toolStripMenuItem9,
				this.toolStripMenuItem10,
				this.toolStripMenuItem11,
				this.toolStripMenuItem12,
				this.toolStripMenuItem13,
				this.toolStripMenuItem14});
			this.baudrateToolStripMenuItem.Name = "baudrateToolStripMenuItem";
			this.baudrateToolStripMenuItem.Size = new Size(121, 22);
			this.baudrateToolStripMenuItem.Text = "&Baudrate";
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.CheckOnClick = true;
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new Size(110, 22);
			this.toolStripMenuItem2.Text = "110";
			this.toolStripMenuItem2.Click += new EventHandler(this.BaudRateChanged);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.CheckOnClick = true;
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new Size(110, 22);
			this.toolStripMenuItem3.Text = "300";
			this.toolStripMenuItem3.Click += new EventHandler(this.BaudRateChanged);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.CheckOnClick = true;
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new Size(110, 22);
			this.toolStripMenuItem4.Text = "1200";
			this.toolStripMenuItem4.Click += new EventHandler(this.BaudRateChanged);
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.CheckOnClick = true;
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Size = new Size(110, 22);
			this.toolStripMenuItem5.Text = "2400";
			this.toolStripMenuItem5.Click += new EventHandler(this.BaudRateChanged);
			// 
			// toolStripMenuItem6
			// 
			this.toolStripMenuItem6.CheckOnClick = true;
			this.toolStripMenuItem6.Name = "toolStripMenuItem6";
			this.toolStripMenuItem6.Size = new Size(110, 22);
			this.toolStripMenuItem6.Text = "4800";
			this.toolStripMenuItem6.Click += new EventHandler(this.BaudRateChanged);
			// 
			// toolStripMenuItem7
			// 
			this.toolStripMenuItem7.CheckOnClick = true;
			this.toolStripMenuItem7.Name = "toolStripMenuItem7";
			this.toolStripMenuItem7.Size = new Size(110, 22);
			this.toolStripMenuItem7.Text = "9600";
			this.toolStripMenuItem7.Click += new EventHandler(this.BaudRateChanged);
			// 
			// toolStripMenuItem8
			// 
			this.toolStripMenuItem8.CheckOnClick = true;
			this.toolStripMenuItem8.Name = "toolStripMenuItem8";
			this.toolStripMenuItem8.Size = new Size(110, 22);
			this.toolStripMenuItem8.Text = "19200";
			this.toolStripMenuItem8.Click += new EventHandler(this.BaudRateChanged);
			// 
			// toolStripMenuItem9
			// 
			this.toolStripMenuItem9.CheckOnClick = true;
			this.toolStripMenuItem9.Name = "toolStripMenuItem9";
			this.toolStripMenuItem9.Size = new Size(110, 22);
			this.toolStripMenuItem9.Text = "38400";
			this.toolStripMenuItem9.Click += new EventHandler(this.BaudRateChanged);
			// 
			// toolStripMenuItem10
			// 
			this.toolStripMenuItem10.CheckOnClick = true;
			this.toolStripMenuItem10.Name = "toolStripMenuItem10";
			this.toolStripMenuItem10.Size = new Size(110, 22);
			this.toolStripMenuItem10.Text = "57600";
			this.toolStripMenuItem10.Click += new EventHandler(this.BaudRateChanged);
			// 
			// toolStripMenuItem11
			// 
			this.toolStripMenuItem11.Checked = true;
			this.toolStripMenuItem11.CheckOnClick = true;
			this.toolStripMenuItem11.CheckState = CheckState.Checked;
			this.toolStripMenuItem11.Name = "toolStripMenuItem11";
			this.toolStripMenuItem11.Size = new Size(110, 22);
			this.toolStripMenuItem11.Text = "115200";
			this.toolStripMenuItem11.Click += new EventHandler(this.BaudRateChanged);
			// 
			// toolStripMenuItem12
			// 
			this.toolStripMenuItem12.CheckOnClick = true;
			this.toolStripMenuItem12.Name = "toolStripMenuItem12";
			this.toolStripMenuItem12.Size = new Size(110, 22);
			this.toolStripMenuItem12.Text = "230400";
			this.toolStripMenuItem12.Click += new EventHandler(this.BaudRateChanged);
			// 
			// toolStripMenuItem13
			// 
			this.toolStripMenuItem13.CheckOnClick = true;
			this.toolStripMenuItem13.Name = "toolStripMenuItem13";
			this.toolStripMenuItem13.Size = new Size(110, 22);
			this.toolStripMenuItem13.Text = "460800";
			this.toolStripMenuItem13.Click += new EventHandler(this.BaudRateChanged);
			// 
			// toolStripMenuItem14
			// 
			this.toolStripMenuItem14.CheckOnClick = true;
			this.toolStripMenuItem14.Name = "toolStripMenuItem14";
			this.toolStripMenuItem14.Size = new Size(110, 22);
			this.toolStripMenuItem14.Text = "921600";
			this.toolStripMenuItem14.Click += new EventHandler(this.BaudRateChanged);
			// 
			// dataBitsToolStripMenuItem
			// 
			this.dataBitsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.toolStripMenuItem15,
				this.toolStripMenuItem16,
				this.toolStripMenuItem17,
				this.toolStripMenuItem18});
			this.dataBitsToolStripMenuItem.Name = "dataBitsToolStripMenuItem";
			this.dataBitsToolStripMenuItem.Size = new Size(121, 22);
			this.dataBitsToolStripMenuItem.Text = "&Data Bits";
			// 
			// toolStripMenuItem15
			// 
			this.toolStripMenuItem15.CheckOnClick = true;
			this.toolStripMenuItem15.Name = "toolStripMenuItem15";
			this.toolStripMenuItem15.Size = new Size(80, 22);
			this.toolStripMenuItem15.Text = "5";
			this.toolStripMenuItem15.Click += new EventHandler(this.DataBitsChanged);
			// 
			// toolStripMenuItem16
			// 
			this.toolStripMenuItem16.CheckOnClick = true;
			this.toolStripMenuItem16.Name = "toolStripMenuItem16";
			this.toolStripMenuItem16.Size = new Size(80, 22);
			this.toolStripMenuItem16.Text = "6";
			this.toolStripMenuItem16.Click += new EventHandler(this.DataBitsChanged);
			// 
			// toolStripMenuItem17
			// 
			this.toolStripMenuItem17.CheckOnClick = true;
			this.toolStripMenuItem17.Name = "toolStripMenuItem17";
			this.toolStripMenuItem17.Size = new Size(80, 22);
			this.toolStripMenuItem17.Text = "7";
			this.toolStripMenuItem17.Click += new EventHandler(this.DataBitsChanged);
			// 
			// toolStripMenuItem18
			// 
			this.toolStripMenuItem18.Checked = true;
			this.toolStripMenuItem18.CheckOnClick = true;
			this.toolStripMenuItem18.CheckState = CheckState.Checked;
			this.toolStripMenuItem18.Name = "toolStripMenuItem18";
			this.toolStripMenuItem18.Size = new Size(80, 22);
			this.toolStripMenuItem18.Text = "8";
			this.toolStripMenuItem18.Click += new EventHandler(this.DataBitsChanged);
			// 
			// parityToolStripMenuItem
			// 
			this.parityToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.evenToolStripMenuItem,
				this.oddToolStripMenuItem,
				this.noneToolStripMenuItem,
				this.markToolStripMenuItem,
				this.spaceToolStripMenuItem});
			this.parityToolStripMenuItem.Name = "parityToolStripMenuItem";
			this.parityToolStripMenuItem.Size = new Size(121, 22);
			this.parityToolStripMenuItem.Text = "&Parity";
			// 
			// evenToolStripMenuItem
			// 
			this.evenToolStripMenuItem.CheckOnClick = true;
			this.evenToolStripMenuItem.Name = "evenToolStripMenuItem";
			this.evenToolStripMenuItem.Size = new Size(105, 22);
			this.evenToolStripMenuItem.Text = "Even";
			this.evenToolStripMenuItem.Click += new EventHandler(this.ParityChanged);
			// 
			// oddToolStripMenuItem
			// 
			this.oddToolStripMenuItem.CheckOnClick = true;
			this.oddToolStripMenuItem.Name = "oddToolStripMenuItem";
			this.oddToolStripMenuItem.Size = new Size(105, 22);
			this.oddToolStripMenuItem.Text = "Odd";
			this.oddToolStripMenuItem.Click += new EventHandler(this.ParityChanged);
			// 
			// noneToolStripMenuItem
			// 
			this.noneToolStripMenuItem.Checked = true;
			this.noneToolStripMenuItem.CheckOnClick = true;
			this.noneToolStripMenuItem.CheckState = CheckState.Checked;
			this.noneToolStripMenuItem.Name = "noneToolStripMenuItem";
			this.noneToolStripMenuItem.Size = new Size(105, 22);
			this.noneToolStripMenuItem.Text = "None";
			this.noneToolStripMenuItem.Click += new EventHandler(this.ParityChanged);
			// 
			// markToolStripMenuItem
			// 
			this.markToolStripMenuItem.CheckOnClick = true;
			this.markToolStripMenuItem.Name = "markToolStripMenuItem";
			this.markToolStripMenuItem.Size = new Size(105, 22);
			this.markToolStripMenuItem.Text = "Mark";
			this.markToolStripMenuItem.Click += new EventHandler(this.ParityChanged);
			// 
			// spaceToolStripMenuItem
			// 
			this.spaceToolStripMenuItem.CheckOnClick = true;
			this.spaceToolStripMenuItem.Name = "spaceToolStripMenuItem";
			this.spaceToolStripMenuItem.Size = new Size(105, 22);
			this.spaceToolStripMenuItem.Text = "Space";
			this.spaceToolStripMenuItem.Click += new EventHandler(this.ParityChanged);
			// 
			// stopBitsToolStripMenuItem
			// 
			this.stopBitsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.noneToolStripMenuItem1,
				this.toolStripMenuItem19,
				this.toolStripMenuItem20,
				this.toolStripMenuItem21});
			this.stopBitsToolStripMenuItem.Name = "stopBitsToolStripMenuItem";
			this.stopBitsToolStripMenuItem.Size = new Size(121, 22);
			this.stopBitsToolStripMenuItem.Text = "&Stop Bits";
			// 
			// noneToolStripMenuItem1
			// 
			this.noneToolStripMenuItem1.Name = "noneToolStripMenuItem1";
			this.noneToolStripMenuItem1.Size = new Size(145, 22);
			this.noneToolStripMenuItem1.Text = "None";
			// 
			// toolStripMenuItem19
			// 
			this.toolStripMenuItem19.Checked = true;
			this.toolStripMenuItem19.CheckOnClick = true;
			this.toolStripMenuItem19.CheckState = CheckState.Checked;
			this.toolStripMenuItem19.Name = "toolStripMenuItem19";
			this.toolStripMenuItem19.Size = new Size(145, 22);
			this.toolStripMenuItem19.Text = "One";
			this.toolStripMenuItem19.Click += new EventHandler(this.StopBitsChanged);
			// 
			// toolStripMenuItem20
			// 
			this.toolStripMenuItem20.CheckOnClick = true;
			this.toolStripMenuItem20.Name = "toolStripMenuItem20";
			this.toolStripMenuItem20.Size = new Size(145, 22);
			this.toolStripMenuItem20.Text = "OnePointFive";
			this.toolStripMenuItem20.Click += new EventHandler(this.StopBitsChanged);
			// 
			// toolStripMenuItem21
			// 
			this.toolStripMenuItem21.CheckOnClick = true;
			this.toolStripMenuItem21.Name = "toolStripMenuItem21";
			this.toolStripMenuItem21.Size = new Size(145, 22);
			this.toolStripMenuItem21.Text = "Two";
			this.toolStripMenuItem21.Click += new EventHandler(this.StopBitsChanged);
			// 
			// formatToolStripMenuItem
			// 
			this.formatToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.aSCIIToolStripMenuItem,
				this.uTF8ToolStripMenuItem,
				this.hexToolStripMenuItem});
			this.formatToolStripMenuItem.Name = "formatToolStripMenuItem";
			this.formatToolStripMenuItem.Size = new Size(57, 20);
			this.formatToolStripMenuItem.Text = "&Format";
			this.formatToolStripMenuItem.Click += new EventHandler(this.FormatChanged);
			// 
			// aSCIIToolStripMenuItem
			// 
			this.aSCIIToolStripMenuItem.CheckOnClick = true;
			this.aSCIIToolStripMenuItem.Name = "aSCIIToolStripMenuItem";
			this.aSCIIToolStripMenuItem.Size = new Size(102, 22);
			this.aSCIIToolStripMenuItem.Text = "ASCII";
			this.aSCIIToolStripMenuItem.Click += new EventHandler(this.FormatChanged);
			// 
			// uTF8ToolStripMenuItem
			// 
			this.uTF8ToolStripMenuItem.CheckOnClick = true;
			this.uTF8ToolStripMenuItem.Name = "uTF8ToolStripMenuItem";
			this.uTF8ToolStripMenuItem.Size = new Size(102, 22);
			this.uTF8ToolStripMenuItem.Text = "UTF8";
			this.uTF8ToolStripMenuItem.Click += new EventHandler(this.FormatChanged);
			// 
			// hexToolStripMenuItem
			// 
			this.hexToolStripMenuItem.Checked = true;
			this.hexToolStripMenuItem.CheckOnClick = true;
			this.hexToolStripMenuItem.CheckState = CheckState.Checked;
			this.hexToolStripMenuItem.Name = "hexToolStripMenuItem";
			this.hexToolStripMenuItem.Size = new Size(102, 22);
			this.hexToolStripMenuItem.Text = "Hex";
			this.hexToolStripMenuItem.Click += new EventHandler(this.FormatChanged);
			// 
			// windowToolStripMenuItem
			// 
			this.windowToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.clearBufferToolStripMenuItem,
				this.exportWindowHistoryToolStripMenuItem,
				this.windowHistoryLinesToolStripMenuItem,
				this.toolStripSeparator5,
				this.recordBinaryHistoryToolStripMenuItem,
				this.clearBinaryHistoryToolStripMenuItem,
				this.exportBinaryHistoryToolStripMenuItem,
				this.toolStripSeparator1,
				this.inputColorToolStripMenuItem,
				this.outputColorToolStripMenuItem,
				this.backgroundColorToolStripMenuItem,
				this.toolStripSeparator4,
				this.doNotUpdateWindowToolStripMenuItem,
				this.keepFocusOnWindowToolStripMenuItem});
			this.windowToolStripMenuItem.Name = "windowToolStripMenuItem";
			this.windowToolStripMenuItem.Size = new Size(63, 20);
			this.windowToolStripMenuItem.Text = "&Window";
			this.windowToolStripMenuItem.DropDownOpening += new EventHandler(this.windowToolStripMenuItem_DropDownOpening);
			// 
			// clearBufferToolStripMenuItem
			// 
			this.clearBufferToolStripMenuItem.Name = "clearBufferToolStripMenuItem";
			this.clearBufferToolStripMenuItem.ShortcutKeys = ((Keys)(((Keys.Control | Keys.Shift) | Keys.W)));
			this.clearBufferToolStripMenuItem.Size = new Size(266, 22);
			this.clearBufferToolStripMenuItem.Text = "Clear &Window History";
			this.clearBufferToolStripMenuItem.Click += new EventHandler(this.clearHistoryToolStripMenuItem_Click);
			// 
			// exportWindowHistoryToolStripMenuItem
			// 
			this.exportWindowHistoryToolStripMenuItem.Name = "exportWindowHistoryToolStripMenuItem";
			this.exportWindowHistoryToolStripMenuItem.Size = new Size(266, 22);
			this.exportWindowHistoryToolStripMenuItem.Text = "&Export Window History";
			this.exportWindowHistoryToolStripMenuItem.Click += new EventHandler(this.exportWindowHistoryToolStripMenuItem_Click);
			// 
			// windowHistoryLinesToolStripMenuItem
			// 
			this.windowHistoryLinesToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.toolStripMenuItem29,
				this.toolStripMenuItem26,
				this.toolStripMenuItem22,
				this.toolStripMenuItem28,
				this.toolStripMenuItem23,
				this.maximumToolStripMenuItem});
			this.windowHistoryLinesToolStripMenuItem.Name = "windowHistoryLinesToolStripMenuItem";
			this.windowHistoryLinesToolStripMenuItem.Size = new Size(266, 22);
			this.windowHistoryLinesToolStripMenuItem.Text = "Window History &Lines";
			// 
			// toolStripMenuItem29
			// 
			this.toolStripMenuItem29.CheckOnClick = true;
			this.toolStripMenuItem29.Name = "toolStripMenuItem29";
			this.toolStripMenuItem29.Size = new Size(129, 22);
			this.toolStripMenuItem29.Text = "25";
			this.toolStripMenuItem29.Click += new EventHandler(this.WindowHistoryLinesChanged);
			// 
			// toolStripMenuItem26
			// 
			this.toolStripMenuItem26.CheckOnClick = true;
			this.toolStripMenuItem26.Name = "toolStripMenuItem26";
			this.toolStripMenuItem26.Size = new Size(129, 22);
			this.toolStripMenuItem26.Text = "50";
			this.toolStripMenuItem26.Click += new EventHandler(this.WindowHistoryLinesChanged);
			// 
			// toolStripMenuItem22
			// 
			this.toolStripMenuItem22.CheckOnClick = true;
			this.toolStripMenuItem22.Name = "toolStripMenuItem22";
			this.toolStripMenuItem22.Size = new Size(129, 22);
			this.toolStripMenuItem22.Text = "100";
			this.toolStripMenuItem22.Click += new EventHandler(this.WindowHistoryLinesChanged);
			// 
			// toolStripMenuItem28
			// 
			this.toolStripMenuItem28.Checked = true;
			this.toolStripMenuItem28.CheckOnClick = true;
			this.toolStripMenuItem28.CheckState = CheckState.Checked;
			this.toolStripMenuItem28.Name = "toolStripMenuItem28";
			this.toolStripMenuItem28.Size = new Size(129, 22);
			this.toolStripMenuItem28.Text = "500";
			this.toolStripMenuItem28.Click += new EventHandler(this.WindowHistoryLinesChanged);
			// 
			// toolStripMenuItem23
			// 
			this.toolStripMenuItem23.CheckOnClick = true;
			this.toolStripMenuItem23.Name = "toolStripMenuItem23";
			this.toolStripMenuItem23.Size = new Size(129, 22);
			this.toolStripMenuItem23.Text = "1000";
			this.toolStripMenuItem23.Click += new EventHandler(this.WindowHistoryLinesChanged);
			// 
			// maximumToolStripMenuItem
			// 
			this.maximumToolStripMenuItem.CheckOnClick = true;
			this.maximumToolStripMenuItem.Name = "maximumToolStripMenuItem";
			this.maximumToolStripMenuItem.Size = new Size(129, 22);
			this.maximumToolStripMenuItem.Text = "Maximum";
			this.maximumToolStripMenuItem.Click += new EventHandler(this.WindowHistoryLinesChanged);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new Size(263, 6);
			// 
			// recordBinaryHistoryToolStripMenuItem
			// 
			this.recordBinaryHistoryToolStripMenuItem.CheckOnClick = true;
			this.recordBinaryHistoryToolStripMenuItem.Name = "recordBinaryHistoryToolStripMenuItem";
			this.recordBinaryHistoryToolStripMenuItem.Size = new Size(266, 22);
			this.recordBinaryHistoryToolStripMenuItem.Text = "&Record Binary History";
			this.recordBinaryHistoryToolStripMenuItem.Click += new EventHandler(this.recordBinaryHistoryToolStripMenuItem_Click);
			// 
			// clearBinaryHistoryToolStripMenuItem
			// 
			this.clearBinaryHistoryToolStripMenuItem.Name = "clearBinaryHistoryToolStripMenuItem";
			this.clearBinaryHistoryToolStripMenuItem.ShortcutKeys = ((Keys)(((Keys.Control | Keys.Shift) | Keys.B)));
			this.clearBinaryHistoryToolStripMenuItem.Size = new Size(266, 22);
			this.clearBinaryHistoryToolStripMenuItem.Text = "Clear &Binary History";
			this.clearBinaryHistoryToolStripMenuItem.Click += new EventHandler(this.clearBinaryHistoryToolStripMenuItem_Click);
			// 
			// exportBinaryHistoryToolStripMenuItem
			// 
			this.exportBinaryHistoryToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.rawBinaryToolStripMenuItem,
				this.aSCIITextToolStripMenuItem,
				this.utf8TextToolStripMenuItem,
				this.hexTextToolStripMenuItem});
			this.exportBinaryHistoryToolStripMenuItem.Enabled = false;
			this.exportBinaryHistoryToolStripMenuItem.Name = "exportBinaryHistoryToolStripMenuItem";
			this.exportBinaryHistoryToolStripMenuItem.Size = new Size(266, 22);
			this.exportBinaryHistoryToolStripMenuItem.Text = "&Export Binary History As...";
			// 
			// rawBinaryToolStripMenuItem
			// 
			this.rawBinaryToolStripMenuItem.Name = "rawBinaryToolStripMenuItem";
			this.rawBinaryToolStripMenuItem.Size = new Size(132, 22);
			this.rawBinaryToolStripMenuItem.Text = "&Raw Binary";
			this.rawBinaryToolStripMenuItem.Click += new EventHandler(this.rawBinaryToolStripMenuItem_Click);
			// 
			// aSCIITextToolStripMenuItem
			// 
			this.aSCIITextToolStripMenuItem.Name = "aSCIITextToolStripMenuItem";
			this.aSCIITextToolStripMenuItem.Size = new Size(132, 22);
			this.aSCIITextToolStripMenuItem.Text = "&ASCII Text";
			this.aSCIITextToolStripMenuItem.Click += new EventHandler(this.aSCIITextToolStripMenuItem_Click);
			// 
			// utf8TextToolStripMenuItem
			// 
			this.utf8TextToolStripMenuItem.Name = "utf8TextToolStripMenuItem";
			this.utf8TextToolStripMenuItem.Size = new Size(132, 22);
			this.utf8TextToolStripMenuItem.Text = "&UTF8 Text";
			this.utf8TextToolStripMenuItem.Click += new EventHandler(this.utf8TextToolStripMenuItem_Click);
			// 
			// hexTextToolStripMenuItem
			// 
			this.hexTextToolStripMenuItem.Name = "hexTextToolStripMenuItem";
			this.hexTextToolStripMenuItem.Size = new Size(132, 22);
			this.hexTextToolStripMenuItem.Text = "&Hex Text";
			this.hexTextToolStripMenuItem.Click += new EventHandler(this.hexTextToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new Size(263, 6);
			// 
			// inputColorToolStripMenuItem
			// 
			this.inputColorToolStripMenuItem.Name = "inputColorToolStripMenuItem";
			this.inputColorToolStripMenuItem.Size = new Size(266, 22);
			this.inputColorToolStripMenuItem.Text = "&Input Color";
			this.inputColorToolStripMenuItem.Click += new EventHandler(this.inputColorToolStripMenuItem_Click);
			// 
			// outputColorToolStripMenuItem
			// 
			this.outputColorToolStripMenuItem.Name = "outputColorToolStripMenuItem";
			this.outputColorToolStripMenuItem.Size = new Size(266, 22);
			this.outputColorToolStripMenuItem.Text = "&Output Color";
			this.outputColorToolStripMenuItem.Click += new EventHandler(this.outputColorToolStripMenuItem_Click);
			// 
			// backgroundColorToolStripMenuItem
			// 
			this.backgroundColorToolStripMenuItem.Name = "backgroundColorToolStripMenuItem";
			this.backgroundColorToolStripMenuItem.Size = new Size(266, 22);
			this.backgroundColorToolStripMenuItem.Text = "&Background Color";
			this.backgroundColorToolStripMenuItem.Click += new EventHandler(this.backgroundColorToolStripMenuItem_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new Size(263, 6);
			// 
			// doNotUpdateWindowToolStripMenuItem
			// 
			this.doNotUpdateWindowToolStripMenuItem.CheckOnClick = true;
			this.doNotUpdateWindowToolStripMenuItem.Name = "doNotUpdateWindowToolStripMenuItem";
			this.doNotUpdateWindowToolStripMenuItem.Size = new Size(266, 22);
			this.doNotUpdateWindowToolStripMenuItem.Text = "&Do Not Update Window";
			this.doNotUpdateWindowToolStripMenuItem.Click += new EventHandler(this.doNotUpdateWindowToolStripMenuItem_Click);
			// 
			// keepFocusOnWindowToolStripMenuItem
			// 
			this.keepFocusOnWindowToolStripMenuItem.CheckOnClick = true;
			this.keepFocusOnWindowToolStripMenuItem.Name = "keepFocusOnWindowToolStripMenuItem";
			this.keepFocusOnWindowToolStripMenuItem.Size = new Size(266, 22);
			this.keepFocusOnWindowToolStripMenuItem.Text = "&Keep Focus on Window";
			this.keepFocusOnWindowToolStripMenuItem.Click += new EventHandler(this.keepFocusOnWindowToolStripMenuItem_Click);
			// 
			// bufferToolStripMenuItem
			// 
			this.bufferToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.automaticToolStripMenuItem,
				this.manualToolStripMenuItem});
			this.bufferToolStripMenuItem.Name = "bufferToolStripMenuItem";
			this.bufferToolStripMenuItem.Size = new Size(51, 20);
			this.bufferToolStripMenuItem.Text = "&Buffer";
			// 
			// automaticToolStripMenuItem
			// 
			this.automaticToolStripMenuItem.Checked = true;
			this.automaticToolStripMenuItem.CheckOnClick = true;
			this.automaticToolStripMenuItem.CheckState = CheckState.Checked;
			this.automaticToolStripMenuItem.Name = "automaticToolStripMenuItem";
			this.automaticToolStripMenuItem.Size = new Size(130, 22);
			this.automaticToolStripMenuItem.Text = "&Automatic";
			this.automaticToolStripMenuItem.Click += new EventHandler(this.automaticToolStripMenuItem_Click);
			// 
			// manualToolStripMenuItem
			// 
			this.manualToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.toolStripMenuItem27,
				this.toolStripMenuItem30,
				this.toolStripMenuItem31,
				this.toolStripMenuItem32,
				this.toolStripMenuItem33,
				this.toolStripMenuItem34,
				this.toolStripMenuItem35,
				this.toolStripMenuItem36});
			this.manualToolStripMenuItem.Name = "manualToolStripMenuItem";
			this.manualToolStripMenuItem.Size = new Size(130, 22);
			this.manualToolStripMenuItem.Text = "&Manual";
			// 
			// toolStripMenuItem27
			// 
			this.toolStripMenuItem27.CheckOnClick = true;
			this.toolStripMenuItem27.Name = "toolStripMenuItem27";
			this.toolStripMenuItem27.Size = new Size(98, 22);
			this.toolStripMenuItem27.Text = "1";
			this.toolStripMenuItem27.Click += new EventHandler(this.ManualBufferClick);
			// 
			// toolStripMenuItem30
			// 
			this.toolStripMenuItem30.CheckOnClick = true;
			this.toolStripMenuItem30.Name = "toolStripMenuItem30";
			this.toolStripMenuItem30.Size = new Size(98, 22);
			this.toolStripMenuItem30.Text = "16";
			this.toolStripMenuItem30.Click += new EventHandler(this.ManualBufferClick);
			// 
			// toolStripMenuItem31
			// 
			this.toolStripMenuItem31.CheckOnClick = true;
			this.toolStripMenuItem31.Name = "toolStripMenuItem31";
			this.toolStripMenuItem31.Size = new Size(98, 22);
			this.toolStripMenuItem31.Text = "32";
			this.toolStripMenuItem31.Click += new EventHandler(this.ManualBufferClick);
			// 
			// toolStripMenuItem32
			// 
			this.toolStripMenuItem32.CheckOnClick = true;
			this.toolStripMenuItem32.Name = "toolStripMenuItem32";
			this.toolStripMenuItem32.Size = new Size(98, 22);
			this.toolStripMenuItem32.Text = "64";
			this.toolStripMenuItem32.Click += new EventHandler(this.ManualBufferClick);
			// 
			// toolStripMenuItem33
			// 
			this.toolStripMenuItem33.CheckOnClick = true;
			this.toolStripMenuItem33.Name = "toolStripMenuItem33";
			this.toolStripMenuItem33.Size = new Size(98, 22);
			this.toolStripMenuItem33.Text = "128";
			this.toolStripMenuItem33.Click += new EventHandler(this.ManualBufferClick);
			// 
			// toolStripMenuItem34
			// 
			this.toolStripMenuItem34.CheckOnClick = true;
			this.toolStripMenuItem34.Name = "toolStripMenuItem34";
			this.toolStripMenuItem34.Size = new Size(98, 22);
			this.toolStripMenuItem34.Text = "256";
			this.toolStripMenuItem34.Click += new EventHandler(this.ManualBufferClick);
			// 
			// toolStripMenuItem35
			// 
			this.toolStripMenuItem35.CheckOnClick = true;
			this.toolStripMenuItem35.Name = "toolStripMenuItem35";
			this.toolStripMenuItem35.Size = new Size(98, 22);
			this.toolStripMenuItem35.Text = "512";
			this.toolStripMenuItem35.Click += new EventHandler(this.ManualBufferClick);
			// 
			// toolStripMenuItem36
			// 
			this.toolStripMenuItem36.CheckOnClick = true;
			this.toolStripMenuItem36.Name = "toolStripMenuItem36";
			this.toolStripMenuItem36.Size = new Size(98, 22);
			this.toolStripMenuItem36.Text = "1024";
			this.toolStripMenuItem36.Click += new EventHandler(this.ManualBufferClick);
			// 
			// historyLengthToolStripMenuItem
			// 
			this.historyLengthToolStripMenuItem.Enabled = false;
			this.historyLengthToolStripMenuItem.Name = "historyLengthToolStripMenuItem";
			this.historyLengthToolStripMenuItem.Size = new Size(96, 20);
			this.historyLengthToolStripMenuItem.Text = "Binary History:";
			this.historyLengthToolStripMenuItem.Visible = false;
			// 
			// top_splitContainer
			// 
			this.top_splitContainer.Dock = DockStyle.Fill;
			this.top_splitContainer.Location = new Point(0, 24);
			this.top_splitContainer.Name = "top_splitContainer";
			this.top_splitContainer.Orientation = Orientation.Horizontal;
			this.top_splitContainer.Panel1.Controls.Add(this.input_richTextBox);
			this.top_splitContainer.Panel2.Controls.Add(this.bottom_splitContainer);
			this.top_splitContainer.Size = new Size(582, 324);
			this.top_splitContainer.SplitterDistance = 281;
			this.top_splitContainer.TabIndex = 2;
			// 
			// input_richTextBox
			// 
			this.input_richTextBox.BackColor = Color.White;
			this.input_richTextBox.Dock = DockStyle.Fill;
			this.input_richTextBox.Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.input_richTextBox.Location = new Point(0, 0);
			this.input_richTextBox.Name = "input_richTextBox";
			this.input_richTextBox.ReadOnly = true;
			this.input_richTextBox.ScrollBars = RichTextBoxScrollBars.Vertical;
			this.input_richTextBox.Size = new Size(582, 281);
			this.input_richTextBox.TabIndex = 0;
			this.input_richTextBox.Text = "";
			// 
			// bottom_splitContainer
			// 
			this.bottom_splitContainer.Dock = DockStyle.Fill;
			this.bottom_splitContainer.FixedPanel = FixedPanel.Panel2;
			this.bottom_splitContainer.IsSplitterFixed = true;
			this.bottom_splitContainer.Location = new Point(0, 0);
			this.bottom_splitContainer.Name = "bottom_splitContainer";
			this.bottom_splitContainer.Panel1.Controls.Add(this.output_textBox);
			this.bottom_splitContainer.Panel2.Controls.Add(this.send_button);
			this.bottom_splitContainer.Size = new Size(582, 39);
			this.bottom_splitContainer.SplitterDistance = 492;
			this.bottom_splitContainer.TabIndex = 2;
			// 
			// output_textBox
			// 
			this.output_textBox.Dock = DockStyle.Fill;
			this.output_textBox.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.output_textBox.Location = new Point(0, 0);
			this.output_textBox.Multiline = true;
			this.output_textBox.Name = "output_textBox";
			this.output_textBox.Size = new Size(492, 39);
			this.output_textBox.TabIndex = 0;
			this.output_textBox.KeyDown += new KeyEventHandler(this.output_textBox_KeyUp);
			// 
			// send_button
			// 
			this.send_button.Dock = DockStyle.Fill;
			this.send_button.Enabled = false;
			this.send_button.Location = new Point(0, 0);
			this.send_button.Name = "send_button";
			this.send_button.Size = new Size(86, 39);
			this.send_button.TabIndex = 1;
			this.send_button.Text = "Send";
			this.send_button.UseVisualStyleBackColor = true;
			this.send_button.Click += new EventHandler(this.send_button_Click);
			// 
			// Monitor_Form
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.ClientSize = new Size(582, 348);
			this.Controls.Add(this.top_splitContainer);
			this.Controls.Add(this.menuStrip);
			this.MainMenuStrip = this.menuStrip;
			this.Name = "Monitor_Form";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Sample Comm - Serial Port Monitor  sample-vendor.example 2024";
			this.FormClosing += new FormClosingEventHandler(this.Monitor_Form_FormClosing);
			this.Load += new EventHandler(this.Monitor_Form_Load);
			this.SizeChanged += new EventHandler(this.Monitor_Form_SizeChanged);
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			this.top_splitContainer.Panel1.ResumeLayout(false);
			this.top_splitContainer.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.top_splitContainer)).EndInit();
			this.top_splitContainer.ResumeLayout(false);
			this.bottom_splitContainer.Panel1.ResumeLayout(false);
			this.bottom_splitContainer.Panel1.PerformLayout();
			this.bottom_splitContainer.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bottom_splitContainer)).EndInit();
			this.bottom_splitContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// The container that InitializeComponent gives to the ToolTip, disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private MenuStrip menuStrip;
		private ToolStripMenuItem fileToolStripMenuItem;
		private ToolStripMenuItem exitToolStripMenuItem;
		private ToolStripMenuItem connectionToolStripMenuItem;
		private ToolStripMenuItem closeToolStripMenuItem;
		private ToolStripMenuItem openToolStripMenuItem;
		private ToolStripMenuItem formatToolStripMenuItem;
		private ToolStripMenuItem refreshPortListToolStripMenuItem;
		private ToolStripMenuItem aSCIIToolStripMenuItem;
		private ToolStripMenuItem hexToolStripMenuItem;
		private ToolStripMenuItem uTF8ToolStripMenuItem;
		private SplitContainer top_splitContainer;
		private RichTextBox input_richTextBox;
		private Button send_button;
		private TextBox output_textBox;
		private SplitContainer bottom_splitContainer;
		private ToolStripMenuItem reopenLastToolStripMenuItem;
		private ToolStripMenuItem settingsToolStripMenuItem;
		private ToolStripMenuItem baudrateToolStripMenuItem;
		private ToolStripMenuItem parityToolStripMenuItem;
		private ToolStripMenuItem stopBitsToolStripMenuItem;
		/// <summary>
		/// toolStripMenuItem2 to toolStripMenuItem14 hold the baud rates from 110 to 921600, which
		/// BaudRateChanged parses.
		/// </summary>
		private ToolStripMenuItem toolStripMenuItem2;
		private ToolStripMenuItem toolStripMenuItem3;
		private ToolStripMenuItem toolStripMenuItem4;
		private ToolStripMenuItem toolStripMenuItem5;
		private ToolStripMenuItem toolStripMenuItem6;
		private ToolStripMenuItem toolStripMenuItem7;
		private ToolStripMenuItem toolStripMenuItem8;
		private ToolStripMenuItem toolStripMenuItem9;
		private ToolStripMenuItem toolStripMenuItem10;
		private ToolStripMenuItem toolStripMenuItem11;
		private ToolStripMenuItem toolStripMenuItem12;
		private ToolStripMenuItem toolStripMenuItem13;
		private ToolStripMenuItem toolStripMenuItem14;
		private ToolStripMenuItem dataBitsToolStripMenuItem;
		private ToolStripMenuItem toolStripMenuItem15;
		private ToolStripMenuItem toolStripMenuItem16;
		private ToolStripMenuItem toolStripMenuItem17;
		private ToolStripMenuItem toolStripMenuItem18;
		private ToolStripMenuItem evenToolStripMenuItem;
		private ToolStripMenuItem oddToolStripMenuItem;
		private ToolStripMenuItem noneToolStripMenuItem;
		private ToolStripMenuItem markToolStripMenuItem;
		private ToolStripMenuItem spaceToolStripMenuItem;
		private ToolStripMenuItem toolStripMenuItem19;
		private ToolStripMenuItem toolStripMenuItem20;
		private ToolStripMenuItem toolStripMenuItem21;
		/// <summary>
		/// This stop-bits item has no Click handler, so StopBits.None is never set from the menu.
		/// </summary>
		private ToolStripMenuItem noneToolStripMenuItem1;
		private ToolStripMenuItem windowToolStripMenuItem;
		private ToolStripMenuItem clearBufferToolStripMenuItem;
		private ToolStripMenuItem loadToolStripMenuItem;
		private ToolStripMenuItem saveToolStripMenuItem;
		private ToolStripMenuItem exportBinaryHistoryToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem inputColorToolStripMenuItem;
		private ToolStripMenuItem outputColorToolStripMenuItem;
		private ToolStripMenuItem backgroundColorToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripMenuItem rawBinaryToolStripMenuItem;
		private ToolStripMenuItem utf8TextToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem recordBinaryHistoryToolStripMenuItem;
		private ToolStripMenuItem clearBinaryHistoryToolStripMenuItem;
		private ToolStripMenuItem windowHistoryLinesToolStripMenuItem;
		private ToolStripMenuItem toolStripMenuItem22;
		private ToolStripMenuItem toolStripMenuItem23;
		private ToolStripMenuItem maximumToolStripMenuItem;
		private ToolStripMenuItem toolStripMenuItem26;
		private ToolStripMenuItem toolStripMenuItem28;
		private ToolStripMenuItem toolStripMenuItem29;
		private ToolTip toolTip;
		private ToolStripMenuItem doNotUpdateWindowToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripMenuItem keepFocusOnWindowToolStripMenuItem;
		/// <summary>
		/// Hidden and disabled while recording is off, so it acts only as a label for the history
		/// length.
		/// </summary>
		private ToolStripMenuItem historyLengthToolStripMenuItem;
		private ToolStripMenuItem bufferToolStripMenuItem;
		private ToolStripMenuItem automaticToolStripMenuItem;
		private ToolStripMenuItem manualToolStripMenuItem;
		/// <summary>
		/// toolStripMenuItem27 and toolStripMenuItem30 to toolStripMenuItem36 hold the manual sizes
		/// from 1 to 1024, which ManualBufferClick parses.
		/// </summary>
		private ToolStripMenuItem toolStripMenuItem27;
		private ToolStripMenuItem toolStripMenuItem30;
		private ToolStripMenuItem toolStripMenuItem31;
		private ToolStripMenuItem toolStripMenuItem32;
		private ToolStripMenuItem toolStripMenuItem33;
		private ToolStripMenuItem toolStripMenuItem34;
		private ToolStripMenuItem toolStripMenuItem35;
		private ToolStripMenuItem toolStripMenuItem36;
		private ToolStripSeparator toolStripSeparator5;
		private ToolStripMenuItem aSCIITextToolStripMenuItem;
		private ToolStripMenuItem hexTextToolStripMenuItem;
		private ToolStripMenuItem exportWindowHistoryToolStripMenuItem;
	}
}
