/*
 * Drives MainForm and About through their controls with xUnit, checking default formats, formats
 * remembered in the current user's registry, conversions between encodings and byte notations,
 * errors on malformed input, format guessing and the About labels. NewForm can wipe the settings
 * key before showing a fresh form, Find looks up controls by name, and CallPrivate calls
 * non-public instance methods by reflection. Every form reads the same key, so parallel runs are
 * switched off for the assembly.
 */
using System;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using TelsaTra;
using Xunit;

// The forms share one registry key, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MainFormTests
{
    /// <summary>
    /// Subkey of HKEY_CURRENT_USER that holds the SourceFormat and DestFormat values the tests read
    /// and write.
    /// </summary>
    const string KeyName = "SOFTWARE\\Jaldavik Software\\EncodeDecode";

    /// <summary>
    /// Passing false keeps values an earlier form saved, so a test can check what a new form
    /// restores; DeleteSubKeyTree with false does not throw when the key is absent.
    /// </summary>
    static MainForm NewForm(bool clearSettings = true)
    {
        if (clearSettings)
            Registry.CurrentUser.DeleteSubKeyTree(KeyName, false);
        var form = new MainForm();
        form.Show();
        return form;
    }

    /// <summary>
    /// Searches nested controls too and takes the first match; an unknown name throws
    /// IndexOutOfRangeException on the empty result.
    /// </summary>
    static T Find<T>(Form form, string name) where T : Control
    {
        return (T)form.Controls.Find(name, true)[0];
    }

    /// <summary>
    /// Invoke wraps whatever the method throws in TargetInvocationException; unwrapping it lets
    /// Assert.Throws see the real exception type and message.
    /// </summary>
    static object CallPrivate(object target, string method, params object[] args)
    {
        try
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }
        catch (TargetInvocationException ex)
        {
            throw ex.InnerException;
        }
    }

    [Fact]
    public void StartsWithTitleAndDefaultFormats()
    {
        using (var form = NewForm())
        {
            Assert.Equal("TelsaTra  1.0.0", form.Text);
            Assert.Equal("ISO-8859-15", Find<ComboBox>(form, "comboSourceFormat").SelectedItem);
            Assert.Equal("HEX-BYTES", Find<ComboBox>(form, "comboDestFormat").SelectedItem);
            Assert.Equal("String coded as ISO-8859-15", Find<Label>(form, "labelSource").Text);
            Assert.Equal("Hexadecimal coded byte sequence (2 digits per byte, separated by spaces)", Find<Label>(form, "labelDest").Text);
        }
    }

    /// <summary>
    /// A new form must restore the previous form's choices, and values the form does not accept
    /// must give way to the defaults.
    /// </summary>
    [Fact]
    public void RemembersChosenFormatsAndFallsBackOnUnknownOnes()
    {
        using (var form = NewForm())
        {
            Find<ComboBox>(form, "comboSourceFormat").SelectedItem = "UTF16";
            Find<ComboBox>(form, "comboDestFormat").SelectedItem = "MD5";
        }
        using (var form = NewForm(false))
        {
            Assert.Equal("UTF16", Find<ComboBox>(form, "comboSourceFormat").SelectedItem);
            Assert.Equal("MD5", Find<ComboBox>(form, "comboDestFormat").SelectedItem);
            Assert.Equal("MD5 Code (16 hexadecimal coded bytes)", Find<Label>(form, "labelDest").Text);
        }

        // Writes the values straight into the key, bypassing the combo boxes, so only the form's
        // own loading logic decides what is shown.
        using (var key = Registry.CurrentUser.CreateSubKey(KeyName))
        {
            key.SetValue("SourceFormat", "FILE");
            key.SetValue("DestFormat", "ROT13");
        }
        using (var form = NewForm(false))
        {
            Assert.Equal("ISO-8859-15", Find<ComboBox>(form, "comboSourceFormat").SelectedItem);
            Assert.Equal("HEX-BYTES", Find<ComboBox>(form, "comboDestFormat").SelectedItem);
        }
    }

    /// <summary>
    /// Known encodings give the expected bytes: the euro sign is A4 in ISO-8859-15 but E2 82 AC in
    /// UTF8, and MD5 of abc is the standard test vector. DEC-BYTES input may mix commas, semicolons
    /// and spaces, even empty runs as in 1,,2.
    /// </summary>
    [Theory]
    [InlineData("ISO-8859-15", "€", "HEX-BYTES", "A4")]
    [InlineData("UTF8", "€", "HEX-BYTES", "E2 82 AC")]
    [InlineData("UTF16", "A", "HEX-BYTES", "41 00")]
    [InlineData("HEX-BYTES", "0a 1B", "DEC-BYTES", "010 027")]
    [InlineData("DEC-BYTES", "1,,2; 3", "HEX-BYTES", "01 02 03")]
    [InlineData("DEC-BYTES", "300 7", "HEX-BYTES", "00 07")]
    [InlineData("BASE-64", "SGk=", "UTF8", "Hi")]
    [InlineData("UTF8", "Hi", "BASE-64", "SGk=")]
    [InlineData("ISO-8859-15", "abc", "MD5", "90 01 50 98 3C D2 4F B0 D6 96 3F 7D 28 E1 7F 72")]
    [InlineData("UTF8", "Grüße €", "UTF16", "Grüße €")]
    public void EncodeConvertsBetweenFormats(string sourceFormat, string source, string destFormat, string expected)
    {
        using (var form = NewForm())
        {
            Find<ComboBox>(form, "comboSourceFormat").SelectedItem = sourceFormat;
            Find<ComboBox>(form, "comboDestFormat").SelectedItem = destFormat;
            Find<TextBox>(form, "textSource").Text = source;

            // PerformClick raises Click synchronously, so textDest already holds the result on the
            // next line.
            Find<Button>(form, "buttonEncode").PerformClick();

            Assert.Equal(expected, Find<TextBox>(form, "textDest").Text);
        }
    }

    [Fact]
    public void EncodeRejectsMalformedInputWithoutTouchingTheDestination()
    {
        using (var form = NewForm())
        {
            var source = Find<TextBox>(form, "textSource");
            Find<ComboBox>(form, "comboSourceFormat").SelectedItem = "HEX-BYTES";
            // A non-hex digit, an odd digit count and empty input must all throw exactly
            // System.Exception with the same message.
            foreach (var bad in new[] { "0G", "ABC", "" })
            {
                source.Text = bad;
                Assert.Equal("Invalid HEX bytes string", Assert.Throws<Exception>(() => CallPrivate(form, "Encode")).Message);
            }

            Find<ComboBox>(form, "comboSourceFormat").SelectedItem = "BASE-64";
            // Base64 missing its padding must fail with FormatException.
            source.Text = "SGk";
            Assert.Throws<FormatException>(() => CallPrivate(form, "Encode"));

            Assert.Equal("", Find<TextBox>(form, "textDest").Text);
        }
    }

    [Fact]
    public void ReadStringFileGuessesTheFormat()
    {
        using (var form = NewForm())
        {
            // GetProbableFormat receives raw bytes: pure Base64 text gives BASE-64, valid UTF-8
            // with multibyte characters gives UTF8, and ISO-8859-15 bytes that are not valid UTF-8
            // give ISO-8859-15.
            Assert.Equal("BASE-64", CallPrivate(form, "GetProbableFormat", Encoding.ASCII.GetBytes("SGVsbG8=")));
            Assert.Equal("UTF8", CallPrivate(form, "GetProbableFormat", Encoding.UTF8.GetBytes("Grüße €")));
            Assert.Equal("ISO-8859-15", CallPrivate(form, "GetProbableFormat", Encoding.GetEncoding("ISO-8859-15").GetBytes("Grüße")));
        }
    }

    [Fact]
    public void AboutShowsTheAssemblyAttributes()
    {
        using (var about = new About())
        {
            about.Show();
            Assert.Equal("TelsaTra", Find<Label>(about, "labelProductName").Text);
            // The constructor adds the "Version " prefix to the plain version string.
            Assert.Equal("Version 1.0.0", Find<Label>(about, "labelVersion").Text);
            Assert.Equal("Copyright © 2026 Jaldavik Software", Find<Label>(about, "labelCopyright").Text);
            Assert.Equal("Jaldavik Software", Find<Label>(about, "labelCompany").Text);
            Assert.Equal("Converts text between encodings and byte notations", Find<Label>(about, "labelDescription").Text);
        }
    }
}
