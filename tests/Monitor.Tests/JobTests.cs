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
	}
}
