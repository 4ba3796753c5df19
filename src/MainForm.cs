/*
 * Runs the main window, which converts text between string encodings, hex or decimal byte lists,
 * Base64 and an MD5 digest. Encode first turns the source text into a byte array according to the
 * source format, then renders those bytes in the destination format. Exceptions from either step
 * reach the Encode button handler and are shown in an error box. The chosen formats and the last
 * opened file path live in a per-user registry key opened at startup. The file buttons fill the
 * source box and switch the source format to match what they loaded.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Windows;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.IO;
using System.Text.RegularExpressions;

namespace TelsaTra
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// These are static so the static message box helpers can use the product name as their
        /// caption; they are set once in InitMainForm.
        /// </summary>
        static string appName, appVersion, appCopyright;
        /// <summary>
        /// Per-user registry key holding SourceFormat, DestFormat and SourceFile; it is opened in
        /// InitMainForm and used by every handler that reads or stores settings.
        /// </summary>
        RegistryKey regKey;

        public MainForm()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it attaches handlers to, and selects items
            // in, the combo boxes created there.
            InitMainForm();
        }

        void InitMainForm()
        {
            appName = AssemblyInfoHelper.GetAssemblyProductName();
            appVersion = AssemblyInfoHelper.GetAssemblyVersion();
            appCopyright = AssemblyInfoHelper.GetAssemblyCopyright();

            this.Text = appName + "  " + appVersion;

            regKey = Registry.CurrentUser.CreateSubKey("SOFTWARE\\Jaldavik Software\\EncodeDecode");

            // Handlers are attached before the saved selections are restored below. Restoring a
            // selection therefore already fills the description labels and writes the values back
            // to the registry.
            comboSourceFormat.SelectedIndexChanged += new System.EventHandler(this.SourceFormatChanged);
            comboDestFormat.SelectedIndexChanged += new System.EventHandler(this.DestFormatChanged);

            // A stored value that is not one of the combo's items leaves SelectedItem null, and
            // the check below then replaces it with the default.
            comboSourceFormat.SelectedItem = regKey.GetValue("SourceFormat", "ISO-8859-15").ToString();
            if (comboSourceFormat.SelectedItem == null)
            {
                comboSourceFormat.SelectedItem = "ISO-8859-15";
            }

            comboDestFormat.SelectedItem = regKey.GetValue("DestFormat", "HEX-BYTES").ToString();
            if (comboDestFormat.SelectedItem == null)
            {
                comboDestFormat.SelectedItem = "HEX-BYTES";
            }

            EnableControls();
        }

        void SourceFormatChanged(object sender, EventArgs e)
        {
            string sourceFormat = comboSourceFormat.SelectedItem.ToString();
            // Saving on every change makes the next start reopen with the same source format.
            regKey.SetValue("SourceFormat", sourceFormat, RegistryValueKind.String);

            labelSource.Text = GetFormatDescription(sourceFormat);

            EnableControls();
        }
        void DestFormatChanged(object sender, EventArgs e)
        {
            string destFormat = comboDestFormat.SelectedItem.ToString();
            regKey.SetValue("DestFormat", destFormat, RegistryValueKind.String);

            labelDest.Text = GetFormatDescription(destFormat);

            EnableControls();
        }
        void EnableControls()
        {
        }

        /// <summary>
        /// Maps a format id from the combo boxes to the text shown beside it; an unknown id gives
        /// an empty label.
        /// </summary>
        string GetFormatDescription(string id)
        {
            switch (id)
            {
                case "ISO-8859-15":
                    return "String coded as ISO-8859-15";
                case "UTF8":
                    return "String coded as UTF8";
                case "UTF16":
                    return "String coded as UTF16 (Unicode)";
                case "HEX-BYTES":
                    return "Hexadecimal coded byte sequence (2 digits per byte, separated by spaces)";
                case "DEC-BYTES":
                    return "Decimal coded byte sequence (Values 0-255 per byte, separated by spaces)";
                case "BASE-64":
                    return "Base64 string coding a content";
                case "MD5":
                    return "MD5 Code (16 hexadecimal coded bytes)";
            }
            return "";
        }

        /// <summary>
        /// Each helper formats s with String.Format using pars, so literal braces in s must be
        /// doubled. The caption is the product name read at startup.
        /// </summary>
        public static DialogResult InfoBox(string s, params object[] pars)
        {
            return MessageBox.Show(String.Format(s, pars), appName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        public static DialogResult ErrorBox(string s, params object[] pars)
        {
            return MessageBox.Show(String.Format(s, pars), appName, 
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        public static DialogResult QuestBox(string s, params object[] pars)
        {
            return MessageBox.Show(String.Format(s, pars), appName, 
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
        public static DialogResult QuestBoxWithCancel(string s, params object[] pars)
        {
            return MessageBox.Show(String.Format(s, pars), appName, 
                MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Question);
        }

        private void buttonEncode_Click(object sender, EventArgs e)
        {
            try
            {
                Encode();
            }
            catch (Exception ex)
            {
                // The message is passed as an argument to "{0}" so that braces inside it are not
                // read as format items.
                ErrorBox("{0}", ex.Message);
            }
        }

        void Encode()
        {
            // Vorformatierung:

            string sourceFormat = comboSourceFormat.SelectedItem.ToString();
            string destFormat = comboDestFormat.SelectedItem.ToString();

            // When neither side is a byte format, both are string encodings of the same .NET text,
            // so the text is copied unchanged; ISO-8859-15 to UTF8, for example, yields identical
            // text.
            if (!IsByteFormat(sourceFormat) && !IsByteFormat(destFormat))
            {
                // Kein Format betrifft Bytesequenzen, dann kann man kodieren
                textDest.Text = textSource.Text;
                return;
            }

            byte[] bytes;

            // Stage one turns the source into bytes. For "Grüße" as UTF8 this gives 47 72 C3 BC C3
            // 9F 65.
            switch (sourceFormat)
            {
                case "ISO-8859-15":
                    bytes = System.Text.Encoding.GetEncoding("ISO-8859-15").GetBytes(textSource.Text);
                    break;
                case "UTF8":
                    bytes = System.Text.Encoding.UTF8.GetBytes(textSource.Text);
                    break;
                case "UTF16":
                    bytes = System.Text.Encoding.Unicode.GetBytes(textSource.Text);
                    break;
                case "BASE-64":
                    bytes = Convert.FromBase64String(textSource.Text);
                    break;
                case "HEX-BYTES":
                    bytes = HexStringToByteArray(textSource.Text);
                    break;
                case "DEC-BYTES":
                    bytes = DecStringToByteArray(textSource.Text);
                    break;
                case "FILE":
                    // Treats the source text as a file path and reads that file's raw bytes.
                    bytes = File.ReadAllBytes(textSource.Text);
                    break;
                default:
                    throw new Exception(String.Format("Invalid source format {0}", sourceFormat));
            }

            // Stage two renders the bytes. UTF8 and UTF16 decoding put replacement characters in
            // place of invalid sequences rather than throwing.
            switch (destFormat)
            {
                case "ISO-8859-15":
                    textDest.Text = System.Text.Encoding.GetEncoding("ISO-8859-15").GetString(bytes);
                    break;
                case "UTF8":
                    textDest.Text = System.Text.Encoding.UTF8.GetString(bytes);
                    break;
                case "UTF16":
                    textDest.Text = System.Text.Encoding.Unicode.GetString(bytes);
                    break;
                case "BASE-64":
                    textDest.Text = Convert.ToBase64String(bytes);
                    break;
                case "HEX-BYTES":
                    textDest.Text = ByteArrayToHexString(bytes);
                    break;
                case "DEC-BYTES":
                    textDest.Text = ByteArrayToDecString(bytes);
                    break;
                case "MD5":
                    // The 16-byte digest is shown in the same spaced hex form as HEX-BYTES.
                    byte[] hash = MD5.Create().ComputeHash(bytes);
                    textDest.Text = ByteArrayToHexString(hash);
                    break;
                default:
                    throw new Exception(String.Format("Invalid destination format {0}", destFormat));
            }
        }
        /// <summary>
        /// These formats stand for raw bytes or a file rather than characters. Any one of them on
        /// either side makes Encode take the two-stage byte path.
        /// </summary>
        bool IsByteFormat(string format)
        {
            if (format == "BASE-64")
                return true;
            if(format=="HEX-BYTES")
                return true;
            if(format=="DEC-BYTES")
                return true;
            if(format=="MD5")
                return true;
            if(format=="FILE")
                return true;
            return false;

        }
        byte[] HexStringToByteArray(string s)
        {
            // Spaces are removed, so "0a ff" and "0AFF" both become { 0x0A, 0xFF }. The pattern
            // then requires at least one byte and an even digit count, so an empty string or "0AF"
            // throws.
            s = s.Replace(" ", string.Empty);
            s = s.ToUpper();
            if (!System.Text.RegularExpressions.Regex.IsMatch(s, "^([0-9A-F]{2})+$"))
            {
                throw new Exception("Invalid HEX bytes string");
            }

            char[] a = s.ToCharArray();

            int n = a.Length / 2;
            byte[] bytes = new byte[n];

            for (int i = 0; i < n; i++)
            {
                byte x = HexCharToBin(a[2 * i]);
                byte y = HexCharToBin(a[2 * i + 1]);

                // The first digit is the high nibble: "C" then "3" gives 12 << 4 | 3 = 0xC3.
                bytes[i] = (byte)(x << 4 | y);
            }
            return bytes;
        }
        string ByteArrayToHexString(byte[] bytes)
        {
            string result = "";

            foreach (byte b in bytes)
            {
                // Each nibble is formatted separately so that a leading zero is kept: 10 gives
                // "0A", not "A". Trim drops the trailing space, and an empty array gives an empty
                // string.
                result += String.Format("{0:X}{1:X} ", b >> 4, b & 0x0F);
            }
            return result.Trim();
        }

        byte HexCharToBin(char c)
        {
            return Convert.ToByte(c.ToString(), 16);
        }

        byte[] DecStringToByteArray(string s)
        {
            char[] separators = {' ', ',', ';', '.'};
            // Space, comma, semicolon or period may separate numbers, and repeated separators are
            // ignored, so "1,,2; 3" gives three bytes.
            string[] numbers = s.Split(separators, System.StringSplitOptions.RemoveEmptyEntries);

            int n = numbers.Length;

            byte[] a = new byte[n];
            for (int i = 0; i < n; i++)
            {
                a[i] = ToByte(numbers[i]);
            }
            return a;
        }
        string ByteArrayToDecString(byte[] bytes)
        {
            string result = "";

            foreach (byte b in bytes)
            {
                // Each byte is zero-padded to three digits, so 7 becomes "007".
                result += String.Format("{0:d3} ", b);
            }
            return result.Trim();
        }

        byte ToByte(string decstring)
        {
            int n = StringToInt(decstring);
            // Out-of-range and unparsable values are stored as 0 (StringToInt returns 0 for text
            // it cannot parse). So "300" or "x" becomes a zero byte instead of an error.
            if (n < 0 || n > 255)
                n = 0;
            return (byte)n;
        }

        public static int StringToInt(string s)
        {
            int result;
            if (!Int32.TryParse(s, out result))
                return 0;
            return result;
        }

        private void comboSourceFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void selectFileButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog f = new System.Windows.Forms.OpenFileDialog();
            f.Title = "Select source file";
            f.Filter = "All files|*.*";
            // The last chosen path, stored as SourceFile, is the starting file name; the two read
            // buttons share this value.
            f.FileName = regKey.GetValue("SourceFile", "C:\\*.*").ToString();
            if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            textSource.Text = f.FileName;
            regKey.SetValue("SourceFile", textSource.Text, RegistryValueKind.String);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {

        }

        private void ReadByteFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog f = new System.Windows.Forms.OpenFileDialog();
            f.Title = "Select file name";
            f.Filter = "All files|*.*";
            f.FileName = regKey.GetValue("SourceFile", "C:\\*.*").ToString();
            if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            regKey.SetValue("SourceFile", f.FileName, RegistryValueKind.String);

            byte[] bytes = File.ReadAllBytes(f.FileName);
            // The file content is shown as spaced hex, and setting the format to HEX-BYTES makes
            // the next Encode parse it back into the same bytes. The switch also fires
            // SourceFormatChanged, which saves it.
            textSource.Text = ByteArrayToHexString(bytes);

            comboSourceFormat.SelectedItem = "HEX-BYTES";
        }

        private void ReadStringFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog f = new System.Windows.Forms.OpenFileDialog();
            f.Title = "Select file name";
            f.Filter = "All files|*.*";
            f.FileName = regKey.GetValue("SourceFile", "C:\\*.*").ToString();
            if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            regKey.SetValue("SourceFile", f.FileName, RegistryValueKind.String);

            byte[] bytes = File.ReadAllBytes(f.FileName);

            // The detected format decides the decoding: only UTF8 uses the UTF-8 decoder. BASE-64
            // and ISO-8859-15 content is decoded as ISO-8859-15.
            string format = GetProbableFormat(bytes);

            if (format == "UTF8")
            {
                textSource.Text = System.Text.Encoding.UTF8.GetString(bytes);
            }
            else
            {
                textSource.Text = System.Text.Encoding.GetEncoding("ISO-8859-15").GetString(bytes);
            }

            comboSourceFormat.SelectedItem = format;
        }
        string GetProbableFormat(byte[] bytes)
        {
            // Base64 is tested first because valid Base64 text is plain ASCII and would also pass
            // the UTF-8 test. An empty file decodes as empty Base64 and is reported as BASE-64.
            if (IsBase64(bytes))
                return "BASE-64";

            if (IsUtf8(bytes))
                return "UTF8";

            return "ISO-8859-15";
        }
        bool IsUtf8(byte[] bytes)
        {
            // A strict decoder throws on any byte sequence that is not valid UTF-8.
            try
            {
                new UTF8Encoding(false, true).GetString(bytes);
            }
            catch
            {
                return false;
            }
            return true;
        }
        bool IsBase64(byte[] bytes)
        {
            // The whole file, decoded as UTF-8 text, must parse completely as Base64.
            // Convert.FromBase64String ignores whitespace such as line breaks, so wrapped Base64
            // files also qualify.
            string s = System.Text.Encoding.UTF8.GetString(bytes);
            try
            {
                Convert.FromBase64String(s);
            }
            catch
            {
                return false;
            }
            return true;
        }

        private void comboSourceFormat_SelectedIndexChanged_1(object sender, EventArgs e)
        {

        }

        private void ButtonAbout_Click(object sender, EventArgs e)
        {
            var f = new About();
            // The About dialog is shown modally with this form as owner, so the main window is
            // blocked until the dialog closes.
            f.ShowDialog(this);
        }

    }
}
