/*
 * Runs Form1 against a throwaway configuration folder and checks it by reading its non-public
 * controls through reflection. The constructor creates a randomly named folder under the temp path
 * and sets XDG_CONFIG_HOME to it before building and showing the form. Dispose deletes that folder
 * recursively. Since xUnit makes a new instance for each test, every test starts with no licence
 * file.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TaldeNor;
using Xunit;

/// <summary>
/// What the activation window does, through Form1 as the program creates it, with the config folder
/// (XDG_CONFIG_HOME) in a fresh temporary folder.
/// </summary>
public class Form1Tests : IDisposable
{
    private readonly string config = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    private readonly Form1 form;

    public Form1Tests()
    {
        Directory.CreateDirectory(config);
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
        form = new Form1();
        form.Show();
    }

    public void Dispose()
    {
        if (!form.IsDisposed)
        {
            form.Dispose();
        }
        Directory.Delete(config, true);
    }

    private T Field<T>(string name)
    {
        // Only non-public instance fields are searched: a wrong name makes GetField return null so
        // GetValue throws, and a wrong T throws InvalidCastException.
        return (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
    }

    private string LicenceFile => Path.Combine(config, "TaldeNor.lic");

    [Fact]
    public void ShowsTheAddressOfTheFirstEthernetInterface()
    {
        // Keeps interfaces whose type file reads 1, takes the one with the lowest ifindex and
        // upper-cases its address; if none is found, the all-zero address is expected.
        string expected = Directory.GetDirectories("/sys/class/net")
            .Where(dir => File.ReadAllText(Path.Combine(dir, "type")).Trim() == "1")
            .OrderBy(dir => int.Parse(File.ReadAllText(Path.Combine(dir, "ifindex")).Trim()))
            .Select(dir => File.ReadAllText(Path.Combine(dir, "address")).Trim().ToUpperInvariant())
            .DefaultIfEmpty("00:00:00:00:00:00")
            .First();
        Assert.Equal(expected, Field<Label>("EtherID").Text);
    }

    [Fact]
    public void ActivateIsEnabledOnlyWhileACodeIsTyped()
    {
        TextBox box = Field<TextBox>("LicenseBox1");
        Button activate = Field<Button>("processButton");
        Assert.False(activate.Enabled);
        box.Text = "ABCD-1234";
        Assert.True(activate.Enabled);
        box.Text = "";
        Assert.False(activate.Enabled);
    }

    [Fact]
    public void ClearEmptiesTheBoxAndDisablesActivate()
    {
        TextBox box = Field<TextBox>("LicenseBox1");
        box.Text = "ABCD-1234";
        Field<Button>("clearButton").PerformClick();
        Assert.Equal("", box.Text);
        Assert.False(Field<Button>("processButton").Enabled);
    }

    [Fact]
    public void ActivateStoresTheCodeAsTypedAndNamesTheFile()
    {
        Field<TextBox>("LicenseBox1").Text = "ABCD-1234";
        Field<Button>("processButton").PerformClick();
        Assert.Equal("ABCD-1234", File.ReadAllText(LicenceFile));
        Assert.Equal("The licence code was saved to " + LicenceFile + ".", Field<RichTextBox>("richTextBox1").Text);
    }

    [Fact]
    public void ActivateSaysSoWhenTheFileCannotBeWritten()
    {
        // A directory occupying the licence file's path makes writing the file fail.
        Directory.CreateDirectory(LicenceFile);
        Field<TextBox>("LicenseBox1").Text = "ABCD-1234";
        Field<Button>("processButton").PerformClick();
        Assert.Equal("The licence code could not be saved to " + LicenceFile + ".", Field<RichTextBox>("richTextBox1").Text);
    }

    [Fact]
    public void ClosingTheWindowReleasesItCleanly()
    {
        // Close on a shown modeless form disposes it; the second Dispose checks that disposing
        // again leaves the form disposed without raising anything.
        form.Close();
        Assert.True(form.IsDisposed);
        form.Dispose();
        Assert.True(form.IsDisposed);
    }
}
