using System.Drawing;
using System.IO.Ports;
using System.Xml.Serialization;

namespace Monitor
{
	/// <summary>
	/// This tells AddData whether text was received from the device or sent to it.
	/// </summary>
	public enum DataType
	{
		Input,
		Output
	}

	/// <summary>
	/// These names are matched against the Format menu texts, so they must stay as the menu spells
	/// them.
	/// </summary>
	public enum TextFormat
	{
		ASCII,
		UTF8,
		Hex
	}

	/// <summary>
	/// These are the settings that Monitor_Form persists as XML. The defaults are what the menus
	/// tick at start.
	/// </summary>
	public class Settings
	{
		public int BaudRate = 115200;
		public int DataBits = 8;
		public Parity Parity = Parity.None;
		public StopBits StopBits = StopBits.One;
		public TextFormat Format = TextFormat.Hex;
		public string LastPort = "";
		public bool UseAutomaticBuffer = true;
		public int ManualBufferSize = 0;
		public bool RecordBinaryHistory = false;
		public bool DoNotUpdateWindow = false;
		public bool KeepFocusOnWindow = false;
		public int WindowHistoryLines = 500;
		[XmlIgnore]
		public Color InputColor = Color.Black;
		[XmlIgnore]
		public Color OutputColor = Color.Blue;
		[XmlIgnore]
		public Color BackgroundColor = Color.White;

		/// <summary>
		/// XmlSerializer cannot store a Color, so each colour is saved under its own name as an
		/// HTML colour string, such as "White" or "#1e90ff".
		/// </summary>
		[XmlElement("InputColor")]
		public string InputColorHtml
		{
			get { return ColorTranslator.ToHtml(InputColor); }
			set { InputColor = ColorTranslator.FromHtml(value); }
		}
		[XmlElement("OutputColor")]
		public string OutputColorHtml
		{
			get { return ColorTranslator.ToHtml(OutputColor); }
			set { OutputColor = ColorTranslator.FromHtml(value); }
		}
		[XmlElement("BackgroundColor")]
		public string BackgroundColorHtml
		{
			get { return ColorTranslator.ToHtml(BackgroundColor); }
			set { BackgroundColor = ColorTranslator.FromHtml(value); }
		}
	}
}
