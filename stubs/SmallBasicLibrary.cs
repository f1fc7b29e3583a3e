// Stand-in for the Small Basic library, which no package registry serves: only the members that
// src/_SmallBasicProgram.cs calls, done on the console.
using System;
using System.Globalization;

namespace Microsoft.SmallBasic.Library
{
    public struct Primitive
    {
        readonly string text;

        Primitive(string text) { this.text = text; }

        public static implicit operator Primitive(string text) => new Primitive(text);
        public static implicit operator Primitive(double number) => new Primitive(number.ToString(CultureInfo.InvariantCulture));

        // Text that is no number counts as 0.
        double Number => double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var number) ? number : 0;

        public static Primitive operator <(Primitive left, Primitive right) => left.Number < right.Number ? "True" : "False";
        public static Primitive operator >(Primitive left, Primitive right) => left.Number > right.Number ? "True" : "False";
        public static bool ConvertToBoolean(Primitive value) => value.text == "True";
        public override string ToString() => text;
    }

    public static class TextWindow
    {
        public static Primitive ForegroundColor { set => Console.ForegroundColor = Enum.Parse<ConsoleColor>(value.ToString(), true); }
        public static Primitive BackgroundColor { set => Console.BackgroundColor = Enum.Parse<ConsoleColor>(value.ToString(), true); }
        public static void WriteLine(Primitive text) => Console.WriteLine(text.ToString());
        public static Primitive Read() => Console.ReadLine();

        // With input or output redirected there is no window to keep open.
        public static void PauseIfVisible()
        {
            if (Console.IsInputRedirected || Console.IsOutputRedirected) return;
            Console.WriteLine("Press any key to continue...");
            Console.ReadKey(true);
        }
    }
}

namespace Microsoft.SmallBasic.Library.Internal
{
    public static class SmallBasicApplication
    {
        public static void BeginProgram() { }
        public static void EndProgram() => Console.ResetColor();
    }
}
