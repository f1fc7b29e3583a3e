/// <summary>
/// Starts the _SmallBasicProgram.
/// </summary>
sealed class Program
{
    static void Main()
    {
        _SmallBasicProgram._Main();
    }
}
