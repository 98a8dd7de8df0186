using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Monitor.Tests
{
	/// <summary>
	/// One test for each job of shared/jobs.md, driven through the form's own menus and controls.
	/// </summary>
	public class JobTests : FormTest
	{
		static byte[] Ascii(string text)
		{
			return Encoding.ASCII.GetBytes(text);
		}

		[Fact]
		public void StartLoadsTheSettingsSavedOnClosing()
		{
			Click("formatToolStripMenuItem", "ASCII");
			// This is what the Input Color dialog sets.
			Settings.InputColor = Color.Red;
			form.Close();
			Assert.True(File.Exists(DefaultFile));

			form = Start();
			Assert.Equal(TextFormat.ASCII, Settings.Format);
			Assert.Equal("ASCII", Ticked("formatToolStripMenuItem"));
			Assert.Equal(Color.Red, Settings.InputColor);
		}

		[Fact]
		public void OpenCloseAndReopenThePort()
		{
			OpenStandIn();
			var port = Port;
			Item("closeToolStripMenuItem").PerformClick();
			Until(() => !port.IsOpen, 1);
			Until(() => Port == null);
			Assert.Equal("Re&open " + PortName, Item("reopenLastToolStripMenuItem").Text);

			Item("reopenLastToolStripMenuItem").PerformClick();
			Assert.True(Port.IsOpen);
			DeviceSends(1, 2);
			Until(() => Window.Text == "01 02 ");
			DeviceSends(3);
			Until(() => Window.Text == "01 02 03 ");
		}

		[Fact]
		public void ManualBufferHandsOnPacketsOfExactlyItsSize()
		{
			Click("manualToolStripMenuItem", "16");
			Assert.Equal("16", Ticked("manualToolStripMenuItem"));
			Assert.False(Item("automaticToolStripMenuItem").Checked);
			Click("formatToolStripMenuItem", "ASCII");
			OpenStandIn();
			DeviceSends(Ascii("0123456789"));
			// A pause past the read timeout does not lose the part that came.
			Pump(300);
			Assert.Equal("", Window.Text);
			DeviceSends(Ascii("ABCDEFGHIJ"));
			Until(() => Window.Text == "0123456789ABCDEF");
			Pump(300);
			Assert.Equal("0123456789ABCDEF", Window.Text);
		}

		[Fact]
		public void EnterSendsEachMessageExactlyAsTyped()
		{
			OpenStandIn();
			Click("formatToolStripMenuItem", "ASCII");
			Type("hi\r");
			Assert.Equal("", Box.Text);
			Type("there\r");
			Assert.Equal("", Box.Text);
			Assert.Equal(Ascii("hithere"), DeviceReceives(7));

			Click("formatToolStripMenuItem", "Hex");
			Type("hello\r");
			Type("4a4B zz\r");
			Assert.Equal(new byte[] { 0x4a, 0x4b }, DeviceReceives(2));
			Assert.Equal("", Box.Text);
			Assert.Equal(0, DeviceWaiting());
		}
	}
}
