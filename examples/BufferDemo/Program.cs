using System;
using System.Drawing;
using clLFS;

/// <summary>
/// Example of the clLFS library: writes a value of each type into a CBuffer, reads them back with
/// the Next* calls and prints them, then prints GetString().
/// </summary>
internal static class Program
{
    private static void Main()
    {
        CBuffer _buffer = new CBuffer();
        _buffer.AddTag("Strip");
        _buffer.AddString("Sample 42");
        _buffer.AddInteger(1234);
        _buffer.AddDouble(3.5);
        _buffer.AddBoolean(true);
        _buffer.AddDate(new DateTime(2026, 12, 14, 10, 30, 0));
        _buffer.AddByte(200);
        _buffer.AddColor(Color.FromArgb(255, 10, 20, 30));
        _buffer.AddData(new byte[] { 1, 2, 3 });

        _buffer.ResetPos();
        Console.WriteLine("Tag:     " + _buffer.NextTag());
        Console.WriteLine("String:  " + _buffer.NextString());
        Console.WriteLine("Integer: " + _buffer.NextInteger());
        Console.WriteLine("Double:  " + _buffer.NextDouble());
        Console.WriteLine("Boolean: " + _buffer.NextBoolean());
        Console.WriteLine("Date:    " + _buffer.NextDate().ToString("yyyy-MM-dd HH:mm:ss"));
        Console.WriteLine("Byte:    " + _buffer.NextByte());
        Console.WriteLine("Color:   " + _buffer.NextColor());
        Console.WriteLine("Data:    " + BitConverter.ToString(_buffer.NextData()));
        Console.WriteLine("GetString:");
        Console.WriteLine(_buffer.GetString());
    }
}
