/*
 * Tests the parsing, limit and error rules behind the jobs with the same FormTest helpers: hex
 * parsing of the send box, the wrapped-line estimate that clears the window, buffer ticks that
 * exclude each other, empty sends, a settings file of the wrong shape, and the three export
 * formats of binary history.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Monitor.Tests
{
	/// <summary>
	/// Tests of the rules, branches and error paths that the jobs rest on.
	/// </summary>
	public class RuleTests : FormTest
	{
		[Fact]
		public void HexSendTakesPairsAcrossSpacesAndDropsWhatIsNotHex()
		{
			OpenStandIn();
			// Spaces are skipped before digits are paired, so "1 2 3" gives 12, and the lone
			// trailing 3 becomes 03; "zz4A" drops both z's and sends 4a, echoed in lowercase.
			Send("1 2 3");
			Assert.Equal(new byte[] { 0x12, 0x03 }, DeviceReceives(2));
			Until(() => Window.Text == "12 03 ");
			Send("zz4A");
			Assert.Equal(new byte[] { 0x4a }, DeviceReceives(1));
			Until(() => Window.Text == "12 03 4a ");
		}

		[Fact]
		public void WindowClearsPastItsEstimatedWrappedLines()
		{
			Click("windowHistoryLinesToolStripMenuItem", "Maximum");
			Assert.Equal(5000, Settings.WindowHistoryLines);
			Click("windowHistoryLinesToolStripMenuItem", "25");
			Click("formatToolStripMenuItem", "ASCII");
			// charactersPerLine is read from the form. Text of 26 estimated lines plus one
			// character stays on screen, and only the next data, z, clears the window and is then
			// shown alone, so the limit is judged when new data comes.
			int perLine = Get<int>("charactersPerLine");
			OpenStandIn();
			DeviceSends(Ascii(new string('x', 25 * perLine)));
			Until(() => Window.TextLength == 25 * perLine);
			// 25 estimated lines do not pass the limit of 25.
			DeviceSends((byte)'y');
			Until(() => Window.TextLength == 25 * perLine + 1);
			DeviceSends(Ascii(new string('x', perLine)));
			Until(() => Window.TextLength == 26 * perLine + 1);
			DeviceSends((byte)'z');
			Until(() => Window.Text == "z");
		}

		[Fact]
		public void AutomaticAndManualBufferTicksExcludeEachOther()
		{
			// Unticking Automatic ticks a manual size of 128; ticking Automatic again sets
			// ManualBufferSize back to 0 and unticks every manual size.
			Item("automaticToolStripMenuItem").PerformClick();
			Assert.False(Settings.UseAutomaticBuffer);
			Assert.Equal("128", Ticked("manualToolStripMenuItem"));
			Click("manualToolStripMenuItem", "32");
			Assert.Equal("32", Ticked("manualToolStripMenuItem"));
			Assert.Equal(32, Settings.ManualBufferSize);
			Item("automaticToolStripMenuItem").PerformClick();
			Assert.True(Settings.UseAutomaticBuffer);
			Assert.Equal(0, Settings.ManualBufferSize);
			Assert.Equal("", Ticked("manualToolStripMenuItem"));
		}

		[Fact]
		public void EmptyBoxSendsNothingAndABadSettingsFileChangesNothing()
		{
			OpenStandIn();
			// An empty box sends and echoes nothing, whether through Send or through Enter.
			Send("");
			Type("\r");
			Pump(200);
			Assert.Equal(0, DeviceWaiting());
			Assert.Equal("", Window.Text);

			Settings.BaudRate = 9600;
			Settings before = Settings;
			string file = Path.GetTempFileName();
			File.WriteAllText(file, "<NotSettings><BaudRate>300</BaudRate></NotSettings>");
			// A root element other than Settings makes LoadSettings return false and keeps the
			// same Settings object, so the 300 in the file never reaches BaudRate.
			Assert.False((bool)Call("LoadSettings", file));
			File.Delete(file);
			Assert.Same(before, Settings);
			Assert.Equal(9600, Settings.BaudRate);
		}

		[Fact]
		public void BinaryHistoryExportsEachFormatOfWhatWasReceivedAndSent()
		{
			Item("recordBinaryHistoryToolStripMenuItem").PerformClick();
			OpenStandIn();
			DeviceSends(0xc3, 0xa9);
			Until(() => Window.Text == "c3 a9 ");
			Send("41");
			// Received and sent bytes are recorded together, in the order they came and went.
			byte[] history = (byte[])Get<System.Collections.ArrayList>("history").ToArray(typeof(byte));
			Assert.Equal(new byte[] { 0xc3, 0xa9, 0x41 }, history);

			// The arguments are wrapped once more so that Call finds an ExportBinaryData taking
			// one object[].
			string file = Path.GetTempFileName();
			// This is what each Export Binary History As handler starts with the file its dialog names.
			Call("ExportBinaryData", new object[] { new object[] { history, TextFormat.ASCII, file } });
			// ASCII decodes each byte above 7f as '?', so c3 a9 41 exports as "??A"; UTF8 decodes
			// c3 a9 as é; Hex writes two lowercase digits and a space per byte.
			Assert.Equal("??A", File.ReadAllText(file));
			Call("ExportBinaryData", new object[] { new object[] { history, TextFormat.UTF8, file } });
			Assert.Equal("\u00e9A", File.ReadAllText(file));
			Call("ExportBinaryData", new object[] { new object[] { history, TextFormat.Hex, file } });
			Assert.Equal("c3 a9 41 ", File.ReadAllText(file));
			File.Delete(file);
		}
	}
}
