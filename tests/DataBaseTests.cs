/*
 * Checks that DataBase round-trips values through config.ini as hex text and reads missing, cut or
 * malformed entries as empty; each test starts and ends without the file.
 */
using System;
using System.IO;
using usb930Demo;
using Xunit;

public class DataBaseTests : IDisposable
{
    static readonly string ini = Path.Combine(System.Windows.Forms.Application.StartupPath, "config.ini");

    public DataBaseTests() { File.Delete(ini); }

    public void Dispose() { File.Delete(ini); }

    [Fact]
    public void SavedValuesReadBackAndTheFileHoldsHex()
    {
        DataBase.SaveToini("Port", "Name", "COM3");
        DataBase.SaveToini("Port", "Baud", "9600");
        DataBase.SaveToini("User", "Name", "温度 ü");
        // Saving an existing key again must replace its value, not add a second entry.
        DataBase.SaveToini("Port", "Name", "COM4");
        Assert.Equal("COM4", DataBase.GetFromini("Port", "Name"));
        Assert.Equal("9600", DataBase.GetFromini("Port", "Baud"));
        Assert.Equal("温度 ü", DataBase.GetFromini("User", "Name"));
        string text = File.ReadAllText(ini);
        Assert.Contains("Name=434F4D34", text);
        Assert.DoesNotContain("COM", text);
    }

    [Fact]
    public void MissingCutAndOddLengthValuesReadAsEmpty()
    {
        DataBase.SaveToini("Port", "Name", "COM3");
        Assert.Equal("", DataBase.GetFromini("Port", "Parity"));
        Assert.Equal("", DataBase.GetFromini("Modem", "Name"));
        // A 4001-character value is expected to come back empty rather than partly read.
        DataBase.SaveToini("Port", "Long", new string('a', 4000) + "b");
        Assert.Equal("", DataBase.GetFromini("Port", "Long"));
        // Three hex digits cannot form whole bytes, so the result is expected to be empty.
        Assert.Equal("", DataBase.Tostring("434"));
    }
}
