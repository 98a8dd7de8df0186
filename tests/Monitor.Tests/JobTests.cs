/*
 * Drives a shown Monitor_Form end to end through its own menu items and controls, while the
 * FormTest helpers open the port and play the serial device at the far end of the line. Each test
 * starts from default settings, because the base constructor deletes default.xml first. Most tests
 * keep the same order: set menus, call OpenStandIn, then send from the device or from the form.
 * Because received data reaches the window asynchronously, results are polled with Until. Private
 * fields and methods are read by reflection through their names, so renaming any of them in
 * Monitor_Form breaks these tests.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Monitor.Tests
{
	/// <summary>
	/// One test for each job of shared/jobs.md, driven through the form's own menus and controls.
	/// </summary>
	public class JobTests : FormTest
	{
		[Fact]
		public void StartLoadsTheSettingsSavedOnClosing()
		{
			Click("formatToolStripMenuItem", "ASCII");
			// This is what the Input Color dialog sets.
			Settings.InputColor = Color.Red;
			// Closing writes default.xml, which the next Start reads back; both the Settings value
			// and the ticked Format item are checked, so the menus must follow the loaded settings
			// as well.
			form.Close();
			Assert.True(File.Exists(DefaultFile));

			form = Start();
			Assert.Equal(TextFormat.ASCII, Settings.Format);
			Assert.Equal("ASCII", Ticked("formatToolStripMenuItem"));
			Assert.Equal(Color.Red, Settings.InputColor);
		}

		[Fact]
		public void PortListIsSortedAndRefreshKeepsTheOpenPortTicked()
		{
			// The test expects one item per port name, in the order OrderBy gives with the default
			// string comparer.
			string[] names = Item("openToolStripMenuItem").DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToArray();
			Assert.Contains(PortName, names);
			Assert.Equal(names.OrderBy(n => n), names);

			OpenStandIn();
			Item("refreshPortListToolStripMenuItem").PerformClick();
			// Ticked joins every ticked text, so after the refresh rebuilds the list, exactly one
			// item must be ticked: the open port's.
			Assert.Equal(PortName, Ticked("openToolStripMenuItem"));
		}

		[Fact]
		public void OpenCloseAndReopenThePort()
		{
			OpenStandIn();
			var first = Port;
			// Opening a port from the list while one is open closes that one first.
			OpenStandIn();
			// OpenStandIn asserts that the new port is open, and the earlier SerialPort object
			// must have been closed rather than left holding the line.
			Assert.False(first.IsOpen);
			var port = Port;
			Item("closeToolStripMenuItem").PerformClick();
			// Both are polled because the test does not assume the SerialPort closes at the same
			// moment the port field becomes null; the first wait has a one-second bound instead of
			// five.
			Until(() => !port.IsOpen, 1);
			Until(() => Port == null);
			// The ampersand marks the menu mnemonic, so the text is Re&open followed by the last
			// port's name.
			Assert.Equal("Re&open " + PortName, Item("reopenLastToolStripMenuItem").Text);

			Item("reopenLastToolStripMenuItem").PerformClick();
			Assert.True(Port.IsOpen);
			DeviceSends(1, 2);
			// In the default Hex format each byte shows as two lowercase digits and a space, so
			// bytes 1 and 2 show as "01 02 ", and later bytes append to that.
			Until(() => Window.Text == "01 02 ");
			DeviceSends(3);
			Until(() => Window.Text == "01 02 03 ");

			// Reopen soon after Close, at each point of the close, opens the port with no error box.
			for (int pause = 0; pause < 12; pause++)
			{
				// Pauses of 0 to 11 ms between Close and Reopen land at different points of the
				// close; each round clears the window and waits for byte 4, so the reopened port
				// must really be reading.
				Item("closeToolStripMenuItem").PerformClick();
				Thread.Sleep(pause);
				Item("reopenLastToolStripMenuItem").PerformClick();
				Pump(300);
				Window.Text = "";
				DeviceSends(4);
				Until(() => Window.Text == "04 ");
			}
			// Only the main form may be open, so no error box was left from any round.
			Assert.Single(Application.OpenForms);
			Assert.Equal("Re&open " + PortName, Item("reopenLastToolStripMenuItem").Text);
		}

		[Fact]
		public void ReceivedBytesShowInTheFormatAndInputColour()
		{
			OpenStandIn();
			DeviceSends(0x01, 0xab);
			Until(() => Window.Text == "01 ab ");
			// The first two characters, "01", are received text, so their selection colour must be
			// the input colour.
			Window.Select(0, 2);
			Assert.Equal(Settings.InputColor.ToArgb(), Window.SelectionColor.ToArgb());

			// A minimized window leaves the box no width.
			Window.Dock = DockStyle.None;
			// With docking off and zero width, growing the form by one pixel makes it lay out
			// again; the next byte must still be appended, so a zero-width box must not stop
			// display.
			Window.Width = 0;
			form.Width++;
			DeviceSends(0x02);
			Until(() => Window.Text == "01 ab 02 ");
		}

		[Fact]
		public void SendEncodesTheBoxByTheFormatAndEchoesIt()
		{
			OpenStandIn();
			Click("formatToolStripMenuItem", "ASCII");
			Send("hi");
			// ASCII sends one byte per character with nothing added, the box is emptied, and the
			// sent text is echoed into the window as typed.
			Assert.Equal(Ascii("hi"), DeviceReceives(2));
			Assert.Equal("", Box.Text);
			Until(() => Window.Text == "hi");

			Click("formatToolStripMenuItem", "UTF8");
			Send("\u00e9");
			// UTF8 encodes é as the two bytes c3 a9.
			Assert.Equal(new byte[] { 0xc3, 0xa9 }, DeviceReceives(2));
		}

		[Fact]
		public void EnterSendsEachMessageExactlyAsTyped()
		{
			OpenStandIn();
			Click("formatToolStripMenuItem", "ASCII");
			// Each Enter arrives as the character '\r'; it sends the box and empties it without
			// sending the carriage return, so exactly the seven bytes of "hithere" reach the
			// device.
			Type("hi\r");
			Assert.Equal("", Box.Text);
			Type("there\r");
			Assert.Equal("", Box.Text);
			Assert.Equal(Ascii("hithere"), DeviceReceives(7));

			Click("formatToolStripMenuItem", "Hex");
			Type("hello\r");
			Type("4a4B zz\r");
			// The test expects "hello" to send nothing and "4a4B zz" to send 4a 4b whatever the
			// letter case, with no further byte waiting at the device afterwards.
			Assert.Equal(new byte[] { 0x4a, 0x4b }, DeviceReceives(2));
			Assert.Equal("", Box.Text);
			Assert.Equal(0, DeviceWaiting());
		}

		[Fact]
		public void ConnectionSettingsTickOneEachAndSetTheNextOpen()
		{
			Click("baudrateToolStripMenuItem", "9600");
			Click("dataBitsToolStripMenuItem", "7");
			Click("parityToolStripMenuItem", "Even");
			Click("stopBitsToolStripMenuItem", "Two");
			// Each Click picks one item by its text, and Ticked must then return only that text,
			// so choosing an item must untick its siblings.
			Assert.Equal("9600", Ticked("baudrateToolStripMenuItem"));
			Assert.Equal("7", Ticked("dataBitsToolStripMenuItem"));
			Assert.Equal("Even", Ticked("parityToolStripMenuItem"));
			Assert.Equal("Two", Ticked("stopBitsToolStripMenuItem"));

			OpenStandIn();
			// Reopen keeps the speed, so a serial line must keep 7 data bits and Even parity too.
			Item("closeToolStripMenuItem").PerformClick();
			Until(() => Port == null);
			// From here on, an error box on reopen closes itself, so the asserts below fail
			// instead of the test hanging.
			CloseBoxes();
			Item("reopenLastToolStripMenuItem").PerformClick();
			Assert.True(Port != null && Port.IsOpen);
			// Reopen must apply all four line settings, checked on the SerialPort itself, and a
			// byte must still arrive and show as 41.
			Assert.Equal(9600, Port.BaudRate);
			Assert.Equal(7, Port.DataBits);
			Assert.Equal(System.IO.Ports.Parity.Even, Port.Parity);
			Assert.Equal(System.IO.Ports.StopBits.Two, Port.StopBits);
			DeviceSends(Ascii("A"));
			Until(() => Window.Text == "41 ");
		}

		[Fact]
		public void FormatMenuTicksOneAndShowsInIt()
		{
			OpenStandIn();
			Click("formatToolStripMenuItem", "ASCII");
			Assert.Equal("ASCII", Ticked("formatToolStripMenuItem"));
			DeviceSends(Ascii("AB"));
			// In ASCII and UTF8, received text shows with no separators; below, the two bytes c3
			// a9 must join "AB" as the one character é.
			Until(() => Window.Text == "AB");

			Click("formatToolStripMenuItem", "UTF8");
			Assert.Equal("UTF8", Ticked("formatToolStripMenuItem"));
			DeviceSends(0xc3, 0xa9);
			Until(() => Window.Text == "AB\u00e9");
		}

		[Fact]
		public void WindowHistoryClearsPastItsLinesAndExports()
		{
			Click("windowHistoryLinesToolStripMenuItem", "25");
			Assert.Equal("25", Ticked("windowHistoryLinesToolStripMenuItem"));
			Click("formatToolStripMenuItem", "ASCII");
			OpenStandIn();
			DeviceSends(Ascii(string.Concat(Enumerable.Repeat("line\n", 25))));
			// Twenty-five "line\n" give 26 Lines entries, the last one empty, which the limit of
			// 25 still allows; the next data clears the window before it is shown, so only "next"
			// remains.
			Until(() => Window.Lines.Length == 26);
			DeviceSends(Ascii("next"));
			Until(() => Window.Text == "next");

			string file = Path.GetTempFileName();
			// This is what Export Window History does with the file that its dialog names.
			Window.SaveFile(file, RichTextBoxStreamType.PlainText);
			// TrimEnd drops any trailing whitespace in the saved file.
			Assert.Equal("next", File.ReadAllText(file).TrimEnd());
			File.Delete(file);

			Item("clearBufferToolStripMenuItem").PerformClick();
			Assert.Equal("", Window.Text);
		}

		[Fact]
		public void BinaryHistoryRecordsCountsAndClears()
		{
			Item("recordBinaryHistoryToolStripMenuItem").PerformClick();
			Assert.True(Item("historyLengthToolStripMenuItem").Visible);
			// With recording on, the history length item is visible, and a manual buffer of 1
			// hands on packets of a single byte.
			Click("manualToolStripMenuItem", "1");
			OpenStandIn();
			DeviceSends(new byte[100]);
			// All 100 zero bytes must be counted in the item's text.
			Until(() => Item("historyLengthToolStripMenuItem").Text == "History Length: 100");

			// The export and clear items are read with the Window menu dropped down; after Clear
			// Binary History, both must be disabled.
			Item("windowToolStripMenuItem").ShowDropDown();
			Assert.True(Item("exportBinaryHistoryToolStripMenuItem").Enabled);
			Item("windowToolStripMenuItem").HideDropDown();
			Item("clearBinaryHistoryToolStripMenuItem").PerformClick();
			Item("windowToolStripMenuItem").ShowDropDown();
			Assert.False(Item("exportBinaryHistoryToolStripMenuItem").Enabled);
			Assert.False(Item("clearBinaryHistoryToolStripMenuItem").Enabled);
			Item("windowToolStripMenuItem").HideDropDown();

			// While bytes arrive, what is sent is recorded too, and each export copies the history whole.
			Item("doNotUpdateWindowToolStripMenuItem").PerformClick();
			// This is the same ArrayList the form records into. The device thread writes 1000
			// packets of 20 zero bytes while this thread sends "00", one zero byte in Hex, up to
			// 2000 times, and copies the list between sends, so recording and copying overlap.
			System.Collections.ArrayList history = Get<System.Collections.ArrayList>("history");
			Thread device = new Thread(() =>
			{
				for (int i = 0; i < 1000; i++)
				{
					DeviceSends(new byte[20]);
					Thread.Sleep(1);
				}
			});
			device.Start();
			int sent = 0;
			for (; device.IsAlive && sent < 2000; sent++)
			{
				Send("00");
				history.ToArray(typeof(byte));
				Application.DoEvents();
			}
			// The history must reach 20000 received bytes plus one byte per send, all zero, with
			// none lost or doubled.
			Until(() => history.Count >= 20000 + sent);
			Assert.Equal(new byte[20000 + sent], (byte[])history.ToArray(typeof(byte)));
		}

		[Fact]
		public void ColoursTakeWhatTheDialogsSet()
		{
			// These are what the three colour dialogs set.
			Settings.InputColor = Color.Red;
			Settings.OutputColor = Color.Green;
			Settings.BackgroundColor = Color.Navy;
			// ApplySettingsToGUI is invoked by reflection so that the new background reaches the
			// window before the check.
			Call("ApplySettingsToGUI");
			Assert.Equal(Color.Navy, Window.BackColor);

			OpenStandIn();
			DeviceSends(0x01);
			Until(() => Window.Text == "01 ");
			Send("02");
			Until(() => Window.Text == "01 02 ");
			// Characters 0 and 1 are the received "01", in the input colour; characters 3 and 4
			// are the sent "02", in the output colour.
			Window.Select(0, 2);
			Assert.Equal(Color.Red.ToArgb(), Window.SelectionColor.ToArgb());
			Window.Select(3, 2);
			Assert.Equal(Color.Green.ToArgb(), Window.SelectionColor.ToArgb());
		}

		[Fact]
		public void DoNotUpdateWindowAppendsNothingAndKeepFocusIsSet()
		{
			Item("recordBinaryHistoryToolStripMenuItem").PerformClick();
			OpenStandIn();
			DeviceSends(0x01);
			Until(() => Window.Text == "01 ");
			Item("doNotUpdateWindowToolStripMenuItem").PerformClick();
			// Turning the option on empties the window at once. Recording was turned on first, so
			// a history count of 2 shows that the second byte arrived while the window stayed
			// empty.
			Assert.Equal("", Window.Text);
			DeviceSends(0x02);
			Until(() => Get<System.Collections.ArrayList>("history").Count == 2);
			Pump(200);
			Assert.Equal("", Window.Text);

			Item("keepFocusOnWindowToolStripMenuItem").PerformClick();
			// Only the setting is checked here, not where focus goes.
			Assert.True(Settings.KeepFocusOnWindow);
		}

		[Fact]
		public void ManualBufferHandsOnPacketsOfExactlyItsSize()
		{
			Click("manualToolStripMenuItem", "16");
			Assert.Equal("16", Ticked("manualToolStripMenuItem"));
			// Choosing a manual size unticks Automatic.
			Assert.False(Item("automaticToolStripMenuItem").Checked);
			Click("formatToolStripMenuItem", "ASCII");
			OpenStandIn();
			DeviceSends(Ascii("0123456789"));
			// A pause past the read timeout does not lose the part that came.
			Pump(300);
			// Ten bytes are fewer than 16, so nothing shows yet. The next ten fill the packet, so
			// the window shows exactly up to F, and GHIJ stay held as four bytes of the next
			// packet.
			Assert.Equal("", Window.Text);
			DeviceSends(Ascii("ABCDEFGHIJ"));
			Until(() => Window.Text == "0123456789ABCDEF");
			Pump(300);
			Assert.Equal("0123456789ABCDEF", Window.Text);
		}

		[Fact]
		public void ConfigurationRoundTripsEverySetting()
		{
			Click("baudrateToolStripMenuItem", "9600");
			Click("dataBitsToolStripMenuItem", "7");
			Click("parityToolStripMenuItem", "Odd");
			Click("stopBitsToolStripMenuItem", "OnePointFive");
			Click("formatToolStripMenuItem", "UTF8");
			Click("windowHistoryLinesToolStripMenuItem", "Maximum");
			Click("manualToolStripMenuItem", "64");
			Item("recordBinaryHistoryToolStripMenuItem").PerformClick();
			Item("doNotUpdateWindowToolStripMenuItem").PerformClick();
			Item("keepFocusOnWindowToolStripMenuItem").PerformClick();
			Settings.LastPort = "/dev/ttyUSB7";
			Settings.InputColor = Color.FromArgb(10, 20, 30);
			Settings.OutputColor = Color.Orange;
			Settings.BackgroundColor = Color.Black;
			string file = Path.GetTempFileName();
			// SaveSettings and LoadSettings are called by reflection with a temporary file, and
			// each reports success as a bool.
			Assert.True((bool)Call("SaveSettings", file));
			// The saved object is kept so that every public field can be compared after the new
			// form loads the file; this includes the XmlIgnore colours, which must come back
			// through their HTML string properties.
			Settings saved = Settings;

			form.Dispose();
			form = Start();
			Assert.True((bool)Call("LoadSettings", file));
			File.Delete(file);
			foreach (var field in typeof(Settings).GetFields())
				Assert.Equal(field.GetValue(saved), field.GetValue(Settings));
			// Maximum is stored as 5000 lines.
			Assert.Equal(5000, Settings.WindowHistoryLines);
			Assert.Equal("Maximum", Ticked("windowHistoryLinesToolStripMenuItem"));
			Assert.Equal("9600", Ticked("baudrateToolStripMenuItem"));
			Assert.Equal("7", Ticked("dataBitsToolStripMenuItem"));
			Assert.Equal("Odd", Ticked("parityToolStripMenuItem"));
			Assert.Equal("OnePointFive", Ticked("stopBitsToolStripMenuItem"));
			Assert.Equal("UTF8", Ticked("formatToolStripMenuItem"));
			Assert.Equal("64", Ticked("manualToolStripMenuItem"));
			Assert.False(Item("automaticToolStripMenuItem").Checked);
			Assert.True(Item("recordBinaryHistoryToolStripMenuItem").Checked);
			Assert.True(Item("doNotUpdateWindowToolStripMenuItem").Checked);
			Assert.True(Item("keepFocusOnWindowToolStripMenuItem").Checked);
			// The reopen item shows the loaded LastPort without any port having been opened.
			Assert.Equal("Re&open /dev/ttyUSB7", Item("reopenLastToolStripMenuItem").Text);
			Assert.Equal(Color.Black, Window.BackColor);
		}

		[Fact]
		public void ExitClosesThePortAndKeepsTheLastPort()
		{
			OpenStandIn();
			var port = Port;
			// Exit must dispose the form, close the port, and write default.xml with the open port
			// as LastPort.
			Item("exitToolStripMenuItem").PerformClick();
			Assert.True(form.IsDisposed);
			Until(() => !port.IsOpen, 1);
			Assert.Contains("<LastPort>" + PortName + "</LastPort>", File.ReadAllText(DefaultFile));

			form = Start();
			// A new form that exits without opening a port still writes the LastPort it loaded.
			Item("exitToolStripMenuItem").PerformClick();
			Assert.Contains("<LastPort>" + PortName + "</LastPort>", File.ReadAllText(DefaultFile));
		}
	}
}
